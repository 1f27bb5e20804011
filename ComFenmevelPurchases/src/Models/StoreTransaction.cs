/*
 * Exposes a Java purchase-transaction object to managed code as a thin peer: every constructor,
 * property and method forwards over JNI to the Java class registered for this type, and no
 * transaction value is stored in a managed field. All calls go through the shared static _members
 * table, keyed by a Java method name plus its JNI signature string. Constructors and Copy turn
 * managed strings and lists into temporary JNI local references, pack fifteen arguments in Java
 * parameter order, call Java, then free those references and keep the passed wrappers alive in a
 * finally block. Getters and ComponentN methods take the returned local reference over and convert
 * it to a string, list or wrapper. IParcelable is implemented by forwarding to the Java parcel
 * methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/StoreTransaction", DoNotGenerateAcw=true)]
	public sealed partial class StoreTransaction : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Binds this type to its Java class by JNI name, using the same name string as the
		/// Register attribute on the class. Method IDs are looked up and cached through this one
		/// static instance, so every member below depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/StoreTransaction", typeof (StoreTransaction));

		/// <summary>
		/// Raw JNI handle of the Java class, for internal callers that need the class reference
		/// rather than an instance. It is read from _members on each access rather than kept in a
		/// field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table above, so base-class calls resolve
		/// against this Java class. The attributes hide it from the debugger view and from editor
		/// completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class this peer reports to the base runtime as the class it is bound to. It returns
		/// the same handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type _members was created with, which is
		/// StoreTransaction itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned by a getter or by Copy
		/// through GetObject. No Java constructor runs here. transfer tells the base whether this
		/// wrapper takes over the given reference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		internal StoreTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/constructor[@name='StoreTransaction' and count(parameter)=15 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.fenmevel.purchases.ProductType'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.fenmevel.purchases.models.PurchaseState'] and parameter[7][@type='java.lang.Boolean'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='org.json.JSONObject'] and parameter[10][@type='com.fenmevel.purchases.PresentedOfferingContext'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='com.fenmevel.purchases.models.PurchaseType'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='com.fenmevel.purchases.ReplacementMode']"]
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Lcom/fenmevel/purchases/ProductType;JLjava/lang/String;Lcom/fenmevel/purchases/models/PurchaseState;Ljava/lang/Boolean;Ljava/lang/String;Lorg/json/JSONObject;Lcom/fenmevel/purchases/PresentedOfferingContext;Ljava/lang/String;Lcom/fenmevel/purchases/models/PurchaseType;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/ReplacementMode;)V", "")]
		public unsafe StoreTransaction (string? orderId, global::System.Collections.Generic.IList<string?>? productIds, global::Com.Fenmevel.Purchases.ProductType? type, long purchaseTime, string? purchaseToken, global::Com.Fenmevel.Purchases.Models.PurchaseState? purchaseState, global::Java.Lang.Boolean? isAutoRenewing, string? signature, global::Org.Json.JSONObject? originalJson, global::Com.Fenmevel.Purchases.PresentedOfferingContext? presentedOfferingContext, string? storeUserID, global::Com.Fenmevel.Purchases.Models.PurchaseType? purchaseType, string? marketplace, string? subscriptionOptionId, global::Com.Fenmevel.Purchases.IReplacementMode? replacementMode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above leaves the handle at zero, so execution normally continues and
			// creates a new Java object. A non-zero handle means a Java instance is already
			// attached to this peer, and building a second one here must be avoided.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each managed string is turned into a JNI local reference to a new Java string. This
			// constructor owns these references and releases each one in the finally block once
			// the Java call has used it.
			var native_orderId = global::Android.Runtime.JNIEnv.NewString (orderId);
			// The managed list is converted to a local reference to a Java list of the same
			// strings. That reference is also owned here and deleted in the finally block.
			var native_productIds = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (productIds);
			var native_purchaseToken = global::Android.Runtime.JNIEnv.NewString (purchaseToken);
			var native_signature = global::Android.Runtime.JNIEnv.NewString (signature);
			var native_storeUserID = global::Android.Runtime.JNIEnv.NewString (storeUserID);
			var native_marketplace = global::Android.Runtime.JNIEnv.NewString (marketplace);
			var native_subscriptionOptionId = global::Android.Runtime.JNIEnv.NewString (subscriptionOptionId);
			// The try starts only after all local references exist. The finally block can then
			// delete every one of them whether the Java constructor returns or throws.
			try {
				// Fifteen argument slots on the stack, one per Java parameter. Slot i holds
				// parameter i+1, so the order must follow the JNI signature string exactly. For
				// example, purchaseTime is the fourth parameter and the only primitive (J), so it
				// sits in slot 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				__args [0] = new JniArgumentValue (native_orderId);
				__args [1] = new JniArgumentValue (native_productIds);
				// Wrapper arguments pass their existing Java handle directly. A null wrapper
				// becomes IntPtr.Zero, which Java receives as a null reference: type == null sends
				// null as the ProductType argument.
				__args [2] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Passed by value as a Java long with no conversion or range check. Any long,
				// including zero or a negative value, reaches Java unchanged.
				__args [3] = new JniArgumentValue (purchaseTime);
				__args [4] = new JniArgumentValue (native_purchaseToken);
				__args [5] = new JniArgumentValue ((purchaseState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseState).Handle);
				// isAutoRenewing is a boxed Java Boolean rather than a bool. null, true and false
				// are therefore three distinct values the Java side can receive.
				__args [6] = new JniArgumentValue ((isAutoRenewing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isAutoRenewing).Handle);
				__args [7] = new JniArgumentValue (native_signature);
				__args [8] = new JniArgumentValue ((originalJson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) originalJson).Handle);
				// This slot carries a PresentedOfferingContext wrapper. The deprecated
				// constructors put a string identifier in the same position, and that type
				// difference is what separates their JNI signatures from this one.
				__args [9] = new JniArgumentValue ((presentedOfferingContext == null) ? IntPtr.Zero : presentedOfferingContext.Handle);
				__args [10] = new JniArgumentValue (native_storeUserID);
				__args [11] = new JniArgumentValue ((purchaseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseType).Handle);
				__args [12] = new JniArgumentValue (native_marketplace);
				__args [13] = new JniArgumentValue (native_subscriptionOptionId);
				// replacementMode has an interface type, so it is cast to Java.Lang.Object to
				// reach its Handle. An implementation that does not derive from Java.Lang.Object
				// makes that cast throw InvalidCastException.
				__args [14] = new JniArgumentValue ((replacementMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) replacementMode).Handle);
				// StartCreateInstance begins creating the Java object through the Java constructor
				// whose descriptor matches this string, passing the fifteen slots and this
				// object's runtime type. The descriptor must be character-for-character the same
				// as the one in the Register attribute and in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Lcom/fenmevel/purchases/ProductType;JLjava/lang/String;Lcom/fenmevel/purchases/models/PurchaseState;Ljava/lang/Boolean;Ljava/lang/String;Lorg/json/JSONObject;Lcom/fenmevel/purchases/PresentedOfferingContext;Ljava/lang/String;Lcom/fenmevel/purchases/models/PurchaseType;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/ReplacementMode;)V", ((object) this).GetType (), __args);
				// The new Java object's local reference is handed to this wrapper with
				// TransferLocalRef, so the wrapper owns it from here on. The handle has to be
				// attached between the start and finish steps.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same descriptor and the same argument slots. The
				// slots and local references are still valid because the finally block has not run
				// yet.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Lcom/fenmevel/purchases/ProductType;JLjava/lang/String;Lcom/fenmevel/purchases/models/PurchaseState;Ljava/lang/Boolean;Ljava/lang/String;Lorg/json/JSONObject;Lcom/fenmevel/purchases/PresentedOfferingContext;Ljava/lang/String;Lcom/fenmevel/purchases/models/PurchaseType;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/ReplacementMode;)V", this, __args);
			} finally {
				// JNI local reference tables are limited per native frame, so each reference is
				// deleted as soon as the call is done. Deleting a local reference does not free a
				// Java string the new Java object kept hold of.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_orderId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productIds);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_purchaseToken);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_signature);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_storeUserID);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_marketplace);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionOptionId);
				// Wrapper arguments went to Java only as raw handles, which the garbage collector
				// does not track. KeepAlive keeps each wrapper, and therefore its Java reference,
				// reachable until after the Java call. Strings are not listed because their Java
				// copies are the local references deleted above.
				global::System.GC.KeepAlive (productIds);
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (purchaseState);
				global::System.GC.KeepAlive (isAutoRenewing);
				global::System.GC.KeepAlive (originalJson);
				global::System.GC.KeepAlive (presentedOfferingContext);
				global::System.GC.KeepAlive (purchaseType);
				global::System.GC.KeepAlive (replacementMode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/constructor[@name='StoreTransaction' and count(parameter)=15 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.fenmevel.purchases.ProductType'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.fenmevel.purchases.models.PurchaseState'] and parameter[7][@type='java.lang.Boolean'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='org.json.JSONObject'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='com.fenmevel.purchases.models.PurchaseType'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='com.fenmevel.purchases.ProrationMode']"]
		[global::System.Obsolete ("deprecated")]
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Lcom/fenmevel/purchases/ProductType;JLjava/lang/String;Lcom/fenmevel/purchases/models/PurchaseState;Ljava/lang/Boolean;Ljava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/models/PurchaseType;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/ProrationMode;)V", "")]
		public unsafe StoreTransaction (string? orderId, global::System.Collections.Generic.IList<string?>? productIds, global::Com.Fenmevel.Purchases.ProductType? type, long purchaseTime, string? purchaseToken, global::Com.Fenmevel.Purchases.Models.PurchaseState? purchaseState, global::Java.Lang.Boolean? isAutoRenewing, string? signature, global::Org.Json.JSONObject? originalJson, string? presentedOfferingIdentifier, string? storeUserID, global::Com.Fenmevel.Purchases.Models.PurchaseType? purchaseType, string? marketplace, string? subscriptionOptionId, global::Com.Fenmevel.Purchases.IProrationMode? prorationMode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the primary constructor: return early if a Java instance is already
			// attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var native_orderId = global::Android.Runtime.JNIEnv.NewString (orderId);
			var native_productIds = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (productIds);
			var native_purchaseToken = global::Android.Runtime.JNIEnv.NewString (purchaseToken);
			var native_signature = global::Android.Runtime.JNIEnv.NewString (signature);
			// Unlike the primary constructor, the offering arrives here as a plain string. It
			// therefore gets its own local reference and its own DeleteLocalRef below, and no
			// KeepAlive.
			var native_presentedOfferingIdentifier = global::Android.Runtime.JNIEnv.NewString (presentedOfferingIdentifier);
			var native_storeUserID = global::Android.Runtime.JNIEnv.NewString (storeUserID);
			var native_marketplace = global::Android.Runtime.JNIEnv.NewString (marketplace);
			var native_subscriptionOptionId = global::Android.Runtime.JNIEnv.NewString (subscriptionOptionId);
			try {
				// Slot layout matches the primary constructor except in two places. Slot 9 holds
				// the offering identifier string, and slot 14 holds a ProrationMode instead of a
				// ReplacementMode.
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				__args [0] = new JniArgumentValue (native_orderId);
				__args [1] = new JniArgumentValue (native_productIds);
				__args [2] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (purchaseTime);
				__args [4] = new JniArgumentValue (native_purchaseToken);
				__args [5] = new JniArgumentValue ((purchaseState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseState).Handle);
				__args [6] = new JniArgumentValue ((isAutoRenewing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isAutoRenewing).Handle);
				__args [7] = new JniArgumentValue (native_signature);
				__args [8] = new JniArgumentValue ((originalJson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) originalJson).Handle);
				__args [9] = new JniArgumentValue (native_presentedOfferingIdentifier);
				__args [10] = new JniArgumentValue (native_storeUserID);
				__args [11] = new JniArgumentValue ((purchaseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseType).Handle);
				__args [12] = new JniArgumentValue (native_marketplace);
				__args [13] = new JniArgumentValue (native_subscriptionOptionId);
				// prorationMode follows the same cast rule as replacementMode in the primary
				// constructor. A null value is sent to Java as null.
				__args [14] = new JniArgumentValue ((prorationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prorationMode).Handle);
				// This descriptor differs from the primary constructor's in the tenth and
				// fifteenth parameter types, and that difference is how JNI selects this Java
				// constructor. The string must stay in step with the Register attribute above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Lcom/fenmevel/purchases/ProductType;JLjava/lang/String;Lcom/fenmevel/purchases/models/PurchaseState;Ljava/lang/Boolean;Ljava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/models/PurchaseType;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/ProrationMode;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Lcom/fenmevel/purchases/ProductType;JLjava/lang/String;Lcom/fenmevel/purchases/models/PurchaseState;Ljava/lang/Boolean;Ljava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/models/PurchaseType;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/ProrationMode;)V", this, __args);
			} finally {
				// Eight local references are released here instead of seven, because the offering
				// identifier is a string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_orderId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productIds);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_purchaseToken);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_signature);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_presentedOfferingIdentifier);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_storeUserID);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_marketplace);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionOptionId);
				// presentedOfferingIdentifier is absent from the KeepAlive list because it was
				// passed as a local reference, which is deleted above, rather than as a wrapper.
				global::System.GC.KeepAlive (productIds);
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (purchaseState);
				global::System.GC.KeepAlive (isAutoRenewing);
				global::System.GC.KeepAlive (originalJson);
				global::System.GC.KeepAlive (purchaseType);
				global::System.GC.KeepAlive (prorationMode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/constructor[@name='StoreTransaction' and count(parameter)=15 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.fenmevel.purchases.ProductType'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.fenmevel.purchases.models.PurchaseState'] and parameter[7][@type='java.lang.Boolean'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='org.json.JSONObject'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='com.fenmevel.purchases.models.PurchaseType'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='com.fenmevel.purchases.ReplacementMode']"]
		[global::System.Obsolete ("deprecated")]
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Lcom/fenmevel/purchases/ProductType;JLjava/lang/String;Lcom/fenmevel/purchases/models/PurchaseState;Ljava/lang/Boolean;Ljava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/models/PurchaseType;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/ReplacementMode;)V", "")]
		public unsafe StoreTransaction (string? orderId, global::System.Collections.Generic.IList<string?>? productIds, global::Com.Fenmevel.Purchases.ProductType? type, long purchaseTime, string? purchaseToken, global::Com.Fenmevel.Purchases.Models.PurchaseState? purchaseState, global::Java.Lang.Boolean? isAutoRenewing, string? signature, global::Org.Json.JSONObject? originalJson, string? presentedOfferingIdentifier, string? storeUserID, global::Com.Fenmevel.Purchases.Models.PurchaseType? purchaseType, string? marketplace, string? subscriptionOptionId, global::Com.Fenmevel.Purchases.IReplacementMode? replacementMode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This overload pairs the string offering identifier with a ReplacementMode. It shares
			// the same guard and the same start, attach and finish sequence as the other two
			// constructors.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var native_orderId = global::Android.Runtime.JNIEnv.NewString (orderId);
			var native_productIds = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (productIds);
			var native_purchaseToken = global::Android.Runtime.JNIEnv.NewString (purchaseToken);
			var native_signature = global::Android.Runtime.JNIEnv.NewString (signature);
			// Converted and released exactly as in the ProrationMode overload, with ownership
			// ending in the finally block.
			var native_presentedOfferingIdentifier = global::Android.Runtime.JNIEnv.NewString (presentedOfferingIdentifier);
			var native_storeUserID = global::Android.Runtime.JNIEnv.NewString (storeUserID);
			var native_marketplace = global::Android.Runtime.JNIEnv.NewString (marketplace);
			var native_subscriptionOptionId = global::Android.Runtime.JNIEnv.NewString (subscriptionOptionId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				__args [0] = new JniArgumentValue (native_orderId);
				__args [1] = new JniArgumentValue (native_productIds);
				__args [2] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (purchaseTime);
				__args [4] = new JniArgumentValue (native_purchaseToken);
				__args [5] = new JniArgumentValue ((purchaseState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseState).Handle);
				__args [6] = new JniArgumentValue ((isAutoRenewing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isAutoRenewing).Handle);
				__args [7] = new JniArgumentValue (native_signature);
				__args [8] = new JniArgumentValue ((originalJson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) originalJson).Handle);
				__args [9] = new JniArgumentValue (native_presentedOfferingIdentifier);
				__args [10] = new JniArgumentValue (native_storeUserID);
				__args [11] = new JniArgumentValue ((purchaseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseType).Handle);
				__args [12] = new JniArgumentValue (native_marketplace);
				__args [13] = new JniArgumentValue (native_subscriptionOptionId);
				// This is the only slot that differs from the ProrationMode overload: it carries a
				// ReplacementMode handle, and null is sent as a Java null.
				__args [14] = new JniArgumentValue ((replacementMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) replacementMode).Handle);
				// The descriptor ends in ReplacementMode instead of ProrationMode. Combined with
				// the string in the tenth position, it names a third Java constructor, distinct
				// from both others.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Lcom/fenmevel/purchases/ProductType;JLjava/lang/String;Lcom/fenmevel/purchases/models/PurchaseState;Ljava/lang/Boolean;Ljava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/models/PurchaseType;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/ReplacementMode;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Lcom/fenmevel/purchases/ProductType;JLjava/lang/String;Lcom/fenmevel/purchases/models/PurchaseState;Ljava/lang/Boolean;Ljava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/models/PurchaseType;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/ReplacementMode;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_orderId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productIds);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_purchaseToken);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_signature);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_presentedOfferingIdentifier);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_storeUserID);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_marketplace);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionOptionId);
				// Same lifetime rule as above: each wrapper stays reachable until the Java
				// constructor has returned.
				global::System.GC.KeepAlive (productIds);
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (purchaseState);
				global::System.GC.KeepAlive (isAutoRenewing);
				global::System.GC.KeepAlive (originalJson);
				global::System.GC.KeepAlive (purchaseType);
				global::System.GC.KeepAlive (replacementMode);
			}
		}

		/// <summary>
		/// Each getter below calls the named Java getter non-virtually on this object's handle and
		/// converts the returned local reference. No value is cached, so every read crosses JNI and
		/// reflects whatever the Java object returns at that moment.
		/// </summary>
		public unsafe string? Marketplace {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getMarketplace' and count(parameter)=0]"
			[Register ("getMarketplace", "()Ljava/lang/String;", "")]
			get {
				// GetString copies the Java string into a managed string, and TransferLocalRef
				// makes it release the local reference afterward. A Java null comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMarketplace.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? OrderId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getOrderId' and count(parameter)=0]"
			[Register ("getOrderId", "()Ljava/lang/String;", "")]
			get {
				// Same string conversion as Marketplace, applied to the Java getOrderId result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOrderId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Org.Json.JSONObject? OriginalJson {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getOriginalJson' and count(parameter)=0]"
			[Register ("getOriginalJson", "()Lorg/json/JSONObject;", "")]
			get {
				// GetObject wraps the returned JSONObject, reusing a peer already registered for
				// that Java instance or creating one through its handle constructor. A null result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOriginalJson.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.PresentedOfferingContext? PresentedOfferingContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getPresentedOfferingContext' and count(parameter)=0]"
			[Register ("getPresentedOfferingContext", "()Lcom/fenmevel/purchases/PresentedOfferingContext;", "")]
			get {
				// Returns the offering as a wrapper object. Compare PresentedOfferingIdentifier,
				// which calls a separate Java getter that returns a string.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PresentedOfferingContext> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPresentedOfferingContext.()Lcom/fenmevel/purchases/PresentedOfferingContext;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Obsolete string getter that calls getPresentedOfferingIdentifier on the Java side. On
		/// the managed side it shares nothing with PresentedOfferingContext.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public unsafe string? PresentedOfferingIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getPresentedOfferingIdentifier' and count(parameter)=0]"
			[Register ("getPresentedOfferingIdentifier", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPresentedOfferingIdentifier.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IList<string?>? ProductIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getProductIds' and count(parameter)=0]"
			[Register ("getProductIds", "()Ljava/util/List;", "")]
			get {
				// FromJniHandle wraps the returned Java list as an IList<string?> and takes over
				// the local reference. The element type allows null entries.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProductIds.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Obsolete ("deprecated")]
		public unsafe global::Com.Fenmevel.Purchases.IProrationMode? ProrationMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getProrationMode' and count(parameter)=0]"
			[Register ("getProrationMode", "()Lcom/fenmevel/purchases/ProrationMode;", "")]
			get {
				// Obsolete getter typed by interface. GetObject must be able to present the
				// returned Java object as IProrationMode, and a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.IProrationMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProrationMode.()Lcom/fenmevel/purchases/ProrationMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Models.PurchaseState? PurchaseState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getPurchaseState' and count(parameter)=0]"
			[Register ("getPurchaseState", "()Lcom/fenmevel/purchases/models/PurchaseState;", "")]
			get {
				// Returns the Java PurchaseState wrapper, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PurchaseState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPurchaseState.()Lcom/fenmevel/purchases/models/PurchaseState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe long PurchaseTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getPurchaseTime' and count(parameter)=0]"
			[Register ("getPurchaseTime", "()J", "")]
			get {
				// Read as a 64-bit Java long with no unit conversion. The value is exactly what
				// the Java getter returns, and no local reference is involved.
				long __ret = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getPurchaseTime.()J", this, null);
				return __ret;
			}
		}

		public unsafe string? PurchaseToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getPurchaseToken' and count(parameter)=0]"
			[Register ("getPurchaseToken", "()Ljava/lang/String;", "")]
			get {
				// String conversion as for Marketplace, applied to the getPurchaseToken result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPurchaseToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Models.PurchaseType? PurchaseType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getPurchaseType' and count(parameter)=0]"
			[Register ("getPurchaseType", "()Lcom/fenmevel/purchases/models/PurchaseType;", "")]
			get {
				// Returns the PurchaseType wrapper through the same GetObject path used for
				// PurchaseState.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PurchaseType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPurchaseType.()Lcom/fenmevel/purchases/models/PurchaseType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.IReplacementMode? ReplacementMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getReplacementMode' and count(parameter)=0]"
			[Register ("getReplacementMode", "()Lcom/fenmevel/purchases/ReplacementMode;", "")]
			get {
				// Interface-typed getter for the non-obsolete mode type. The Java descriptor names
				// ReplacementMode, not ProrationMode.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.IReplacementMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getReplacementMode.()Lcom/fenmevel/purchases/ReplacementMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Signature {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getSignature' and count(parameter)=0]"
			[Register ("getSignature", "()Ljava/lang/String;", "")]
			get {
				// Copies the Java signature string into a managed string, or returns null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSignature.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Obsolete ("deprecated")]
		public unsafe global::System.Collections.Generic.IList<string?>? Skus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getSkus' and count(parameter)=0]"
			[Register ("getSkus", "()Ljava/util/List;", "")]
			get {
				// Obsolete list getter that calls a separate Java method, getSkus. It is converted
				// the same way as ProductIds.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSkus.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? StoreUserID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getStoreUserID' and count(parameter)=0]"
			[Register ("getStoreUserID", "()Ljava/lang/String;", "")]
			get {
				// String conversion of the Java getStoreUserID result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStoreUserID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? SubscriptionOptionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getSubscriptionOptionId' and count(parameter)=0]"
			[Register ("getSubscriptionOptionId", "()Ljava/lang/String;", "")]
			get {
				// String conversion of the Java getSubscriptionOptionId result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSubscriptionOptionId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.ProductType? Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/fenmevel/purchases/ProductType;", "")]
			get {
				// Named Type, but returns the Java ProductType of this transaction. It is
				// unrelated to System.Type and to GetType().
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.ProductType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Lcom/fenmevel/purchases/ProductType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Component1 through Component15 each call the Java method of that name. Their return
			// types match, position by position, the parameters of the primary constructor and of
			// Copy; for example, Component4 returns a long, like the fourth parameter
			// purchaseTime. Each converts its result the same way the getter of that type does.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Lcom/fenmevel/purchases/PresentedOfferingContext;", "")]
		public unsafe global::Com.Fenmevel.Purchases.PresentedOfferingContext? Component10 ()
		{
			// The return type matches the tenth parameter, the PresentedOfferingContext wrapper,
			// not the string identifier used by the deprecated constructors.
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PresentedOfferingContext> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component10.()Lcom/fenmevel/purchases/PresentedOfferingContext;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Ljava/lang/String;", "")]
		public unsafe string? Component11 ()
		{
			// A string, matching the type of the eleventh parameter, storeUserID.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component11.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component12' and count(parameter)=0]"
		[Register ("component12", "()Lcom/fenmevel/purchases/models/PurchaseType;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Models.PurchaseType? Component12 ()
		{
			// The twelfth position is the PurchaseType wrapper, converted through GetObject.
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PurchaseType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component12.()Lcom/fenmevel/purchases/models/PurchaseType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component13' and count(parameter)=0]"
		[Register ("component13", "()Ljava/lang/String;", "")]
		public unsafe string? Component13 ()
		{
			// The thirteenth and fourteenth positions are both strings, so the type alone does not
			// tell them apart. The Java method called, here component13, decides which value comes
			// back.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component13.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component14' and count(parameter)=0]"
		[Register ("component14", "()Ljava/lang/String;", "")]
		public unsafe string? Component14 ()
		{
			// Fourteenth position, also a string. It is distinguished from Component13 only by the
			// Java method name.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component14.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component15' and count(parameter)=0]"
		[Register ("component15", "()Lcom/fenmevel/purchases/ReplacementMode;", "")]
		public unsafe global::Com.Fenmevel.Purchases.IReplacementMode? Component15 ()
		{
			// The fifteenth position uses ReplacementMode, not the deprecated ProrationMode.
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.IReplacementMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component15.()Lcom/fenmevel/purchases/ReplacementMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string?>? Component2 ()
		{
			// List conversion as in ProductIds, with ownership of the local reference passing to
			// the wrapper.
			return global::Android.Runtime.JavaList<string?>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/fenmevel/purchases/ProductType;", "")]
		public unsafe global::Com.Fenmevel.Purchases.ProductType? Component3 ()
		{
			// Third position: a ProductType wrapper, or null.
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.ProductType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Lcom/fenmevel/purchases/ProductType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()J", "")]
		public unsafe long Component4 ()
		{
			// A primitive long is returned directly, so there is no local reference to release.
			long __ret = _members.InstanceMethods.InvokeNonvirtualInt64Method ("component4.()J", this, null);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			// Fifth position, a string, converted like PurchaseToken.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/fenmevel/purchases/models/PurchaseState;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Models.PurchaseState? Component6 ()
		{
			// Sixth position: a PurchaseState wrapper, or null.
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PurchaseState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Lcom/fenmevel/purchases/models/PurchaseState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/Boolean;", "")]
		public unsafe global::Java.Lang.Boolean? Component7 ()
		{
			// Nullable Java Boolean with the same three states (null, true, false) as
			// IsAutoRenewing.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component7.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string? Component8 ()
		{
			// Eighth position, a string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component8.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Lorg/json/JSONObject;", "")]
		public unsafe global::Org.Json.JSONObject? Component9 ()
		{
			// Ninth position: a JSONObject wrapper, or null.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component9.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='copy' and count(parameter)=15 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.fenmevel.purchases.ProductType'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.fenmevel.purchases.models.PurchaseState'] and parameter[7][@type='java.lang.Boolean'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='org.json.JSONObject'] and parameter[10][@type='com.fenmevel.purchases.PresentedOfferingContext'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='com.fenmevel.purchases.models.PurchaseType'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='com.fenmevel.purchases.ReplacementMode']"]
		[Register ("copy", "(Ljava/lang/String;Ljava/util/List;Lcom/fenmevel/purchases/ProductType;JLjava/lang/String;Lcom/fenmevel/purchases/models/PurchaseState;Ljava/lang/Boolean;Ljava/lang/String;Lorg/json/JSONObject;Lcom/fenmevel/purchases/PresentedOfferingContext;Ljava/lang/String;Lcom/fenmevel/purchases/models/PurchaseType;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/ReplacementMode;)Lcom/fenmevel/purchases/models/StoreTransaction;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Models.StoreTransaction? Copy (string? orderId, global::System.Collections.Generic.IList<string?>? productIds, global::Com.Fenmevel.Purchases.ProductType? type, long purchaseTime, string? purchaseToken, global::Com.Fenmevel.Purchases.Models.PurchaseState? purchaseState, global::Java.Lang.Boolean? isAutoRenewing, string? signature, global::Org.Json.JSONObject? originalJson, global::Com.Fenmevel.Purchases.PresentedOfferingContext? presentedOfferingContext, string? storeUserID, global::Com.Fenmevel.Purchases.Models.PurchaseType? purchaseType, string? marketplace, string? subscriptionOptionId, global::Com.Fenmevel.Purchases.IReplacementMode? replacementMode)
		{
			// Asks Java's copy method for a transaction built from the fifteen values given. Every
			// argument is passed explicitly, so a null here reaches Java as null rather than
			// meaning "keep the current value". There is no handle guard, because this object
			// already has its Java instance.
			var native_orderId = global::Android.Runtime.JNIEnv.NewString (orderId);
			var native_productIds = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (productIds);
			var native_purchaseToken = global::Android.Runtime.JNIEnv.NewString (purchaseToken);
			var native_signature = global::Android.Runtime.JNIEnv.NewString (signature);
			var native_storeUserID = global::Android.Runtime.JNIEnv.NewString (storeUserID);
			var native_marketplace = global::Android.Runtime.JNIEnv.NewString (marketplace);
			var native_subscriptionOptionId = global::Android.Runtime.JNIEnv.NewString (subscriptionOptionId);
			try {
				// Same slot layout and the same null-to-zero rule as the primary constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				__args [0] = new JniArgumentValue (native_orderId);
				__args [1] = new JniArgumentValue (native_productIds);
				__args [2] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (purchaseTime);
				__args [4] = new JniArgumentValue (native_purchaseToken);
				__args [5] = new JniArgumentValue ((purchaseState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseState).Handle);
				__args [6] = new JniArgumentValue ((isAutoRenewing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isAutoRenewing).Handle);
				__args [7] = new JniArgumentValue (native_signature);
				__args [8] = new JniArgumentValue ((originalJson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) originalJson).Handle);
				// As in the primary constructor, this slot holds the PresentedOfferingContext
				// wrapper's handle.
				__args [9] = new JniArgumentValue ((presentedOfferingContext == null) ? IntPtr.Zero : presentedOfferingContext.Handle);
				__args [10] = new JniArgumentValue (native_storeUserID);
				__args [11] = new JniArgumentValue ((purchaseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseType).Handle);
				__args [12] = new JniArgumentValue (native_marketplace);
				__args [13] = new JniArgumentValue (native_subscriptionOptionId);
				__args [14] = new JniArgumentValue ((replacementMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) replacementMode).Handle);
				// Invoked non-virtually on this instance. The current object is left as it is, and
				// __rm carries a local reference to whatever object Java returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/util/List;Lcom/fenmevel/purchases/ProductType;JLjava/lang/String;Lcom/fenmevel/purchases/models/PurchaseState;Ljava/lang/Boolean;Ljava/lang/String;Lorg/json/JSONObject;Lcom/fenmevel/purchases/PresentedOfferingContext;Ljava/lang/String;Lcom/fenmevel/purchases/models/PurchaseType;Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/ReplacementMode;)Lcom/fenmevel/purchases/models/StoreTransaction;", this, __args);
				// GetObject takes over that local reference and wraps it, reusing a registered
				// peer for the same Java object if one exists. A null return gives null. The value
				// is produced before the finally block deletes the argument references.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.StoreTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Seven string and list references are released here, matching the seven created
				// before the try.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_orderId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productIds);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_purchaseToken);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_signature);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_storeUserID);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_marketplace);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionOptionId);
				// Keeps the wrappers whose handles were passed raw reachable until copy has
				// returned.
				global::System.GC.KeepAlive (productIds);
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (purchaseState);
				global::System.GC.KeepAlive (isAutoRenewing);
				global::System.GC.KeepAlive (originalJson);
				global::System.GC.KeepAlive (presentedOfferingContext);
				global::System.GC.KeepAlive (purchaseType);
				global::System.GC.KeepAlive (replacementMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Unlike the other members, this uses InvokeAbstractInt32Method, a virtual call suited
			// to the IParcelable interface method. The Java result is returned unchanged.
			int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='isAutoRenewing' and count(parameter)=0]"
		[Register ("isAutoRenewing", "()Ljava/lang/Boolean;", "")]
		public unsafe global::Java.Lang.Boolean? IsAutoRenewing ()
		{
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("isAutoRenewing.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// The try/finally exists only to keep the parcel wrapper alive through the call. No
			// local references are created here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is sent to Java as a null reference. What happens then is decided
				// by the Java writeToParcel.
				__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				// The flags enum is cast to its int value, so any combination of bits reaches Java
				// unchanged.
				__args [1] = new JniArgumentValue ((int) flags);
				// A virtual invocation, so the writeToParcel of the Java object's actual class
				// runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable while Java writes into it through the raw
				// handle.
				global::System.GC.KeepAlive (@out);
			}
		}
	}
}
