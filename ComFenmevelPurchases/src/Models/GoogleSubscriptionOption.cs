/*
 * Wraps a Java subscription-option object so managed code can build one and read its fields. Its
 * inputs are product, base plan and offer ids, a pricing-phase list, tags, billing ProductDetails,
 * an offer token and an offering context or id. Each constructor turns its arguments into JNI
 * local references and creates the Java object in two steps. It then attaches the resulting handle
 * and deletes the temporary references in a finally block. Each getter, Component method and Copy
 * calls one Java method through the static _members table and wraps the returned reference. The
 * wrapper holds no managed copies of these values, so every read goes back to the Java object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/GoogleSubscriptionOption", DoNotGenerateAcw=true)]
	public sealed class GoogleSubscriptionOption : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Models.ISubscriptionOption {
		/// <summary>
		/// Java class handle resolved by _members, available to other code in the assembly that
		/// needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Convenience")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "Supporting partial class / external peer")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime the same static member table used by every call below, so instance
			// calls resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Convenience")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "Supporting partial class / external peer")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class the runtime treats as the boundary for this type's bound members; it is
			// the class _members was built for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Convenience")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "Supporting partial class / external peer")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass, taken from _members so the two always
			// describe the same binding.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when
		/// GetObject returns a GoogleSubscriptionOption from a Java call.
		/// </summary>
		internal GoogleSubscriptionOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by all instances and calls in this class; its name string must match the Java
		/// class exactly or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/GoogleSubscriptionOption", typeof (GoogleSubscriptionOption));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/constructor[@name='GoogleSubscriptionOption' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;com.fenmevel.purchases.models.PricingPhase&gt;'] and parameter[5][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[6][@type='com.android.billingclient.api.ProductDetails'] and parameter[7][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/android/billingclient/api/ProductDetails;Ljava/lang/String;)V", "")]
		public unsafe GoogleSubscriptionOption (string? productId, string? basePlanId, string? offerId, global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Models.PricingPhase?>? pricingPhases, global::System.Collections.Generic.IList<string?>? tags, global::Android.BillingClient.Api.ProductDetails? productDetails, string? offerToken) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set when the base constructor returns means a Java object
			// is already attached to this wrapper, so creating another would leave two Java
			// objects for one managed one.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a new Java string held as a local reference; these must be
			// released in the finally block below.
			var native_productId = JNIEnv.NewString (productId);
			var native_basePlanId = JNIEnv.NewString (basePlanId);
			var native_offerId = JNIEnv.NewString (offerId);
			// Lists are turned into Java list references before the call; their local references
			// are released in the finally block like the strings.
			var native_pricingPhases = global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Models.PricingPhase>.ToLocalJniHandle ( pricingPhases );
			var native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle ( tags );
			var native_offerToken = JNIEnv.NewString (offerToken);
			try {
				// Seven slots on the stack, one per Java constructor parameter, in the exact order
				// of the JNI signature; reordering them would pass values to the wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_productId);
				__args [1] = new JniArgumentValue (native_basePlanId);
				__args [2] = new JniArgumentValue (native_offerId);
				__args [3] = new JniArgumentValue (native_pricingPhases);
				__args [4] = new JniArgumentValue (native_tags);
				// A null ProductDetails is passed as a null Java reference rather than throwing;
				// otherwise the wrapper's existing Java handle is passed.
				__args [5] = new JniArgumentValue ((productDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) productDetails).Handle);
				__args [6] = new JniArgumentValue (native_offerToken);
				// First step of construction: the Java constructor matching this signature runs
				// with the packed arguments, and a local reference to the new object comes back.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/android/billingclient/api/ProductDetails;Ljava/lang/String;)V", GetType (), __args);
				// The wrapper takes over the local reference as its own handle. This must happen
				// before FinishCreateInstance, which works on this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second step, with the same signature and arguments: completes the tie between
				// the new Java object and this managed instance.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/android/billingclient/api/ProductDetails;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if construction throws, so no local reference created above outlives
				// the constructor; ownership of the new object's own reference already moved in
				// SetHandle.
				JNIEnv.DeleteLocalRef (native_productId);
				JNIEnv.DeleteLocalRef (native_basePlanId);
				JNIEnv.DeleteLocalRef (native_offerId);
				JNIEnv.DeleteLocalRef (native_pricingPhases);
				JNIEnv.DeleteLocalRef (native_tags);
				JNIEnv.DeleteLocalRef (native_offerToken);
				// Strings were turned into independent Java strings up front. The lists and
				// ProductDetails, though, may be backed by Java objects that their managed
				// wrappers own, so those wrappers must stay reachable until the call returns.
				global::System.GC.KeepAlive (pricingPhases);
				global::System.GC.KeepAlive (tags);
				global::System.GC.KeepAlive (productDetails);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/constructor[@name='GoogleSubscriptionOption' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;com.fenmevel.purchases.models.PricingPhase&gt;'] and parameter[5][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[6][@type='com.android.billingclient.api.ProductDetails'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.fenmevel.purchases.PresentedOfferingContext']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/android/billingclient/api/ProductDetails;Ljava/lang/String;Lcom/fenmevel/purchases/PresentedOfferingContext;)V", "")]
		public unsafe GoogleSubscriptionOption (string? productId, string? basePlanId, string? offerId, global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Models.PricingPhase?>? pricingPhases, global::System.Collections.Generic.IList<string?>? tags, global::Android.BillingClient.Api.ProductDetails? productDetails, string? offerToken, global::Com.Fenmevel.Purchases.PresentedOfferingContext? presentedOfferingContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the seven-argument constructor, for a wrapper whose Java object
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			var native_productId = JNIEnv.NewString (productId);
			var native_basePlanId = JNIEnv.NewString (basePlanId);
			var native_offerId = JNIEnv.NewString (offerId);
			var native_pricingPhases = global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Models.PricingPhase>.ToLocalJniHandle ( pricingPhases );
			var native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle ( tags );
			var native_offerToken = JNIEnv.NewString (offerToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_productId);
				__args [1] = new JniArgumentValue (native_basePlanId);
				__args [2] = new JniArgumentValue (native_offerId);
				__args [3] = new JniArgumentValue (native_pricingPhases);
				__args [4] = new JniArgumentValue (native_tags);
				__args [5] = new JniArgumentValue ((productDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) productDetails).Handle);
				__args [6] = new JniArgumentValue (native_offerToken);
				// PresentedOfferingContext is a class with its own Handle, so no cast is needed;
				// null again becomes a null Java reference.
				__args [7] = new JniArgumentValue ((presentedOfferingContext == null) ? IntPtr.Zero : presentedOfferingContext.Handle);
				// This signature ends with a PresentedOfferingContext parameter, which selects the
				// eight-argument Java constructor that takes a context object rather than a
				// string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/android/billingclient/api/ProductDetails;Ljava/lang/String;Lcom/fenmevel/purchases/PresentedOfferingContext;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/android/billingclient/api/ProductDetails;Ljava/lang/String;Lcom/fenmevel/purchases/PresentedOfferingContext;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_productId);
				JNIEnv.DeleteLocalRef (native_basePlanId);
				JNIEnv.DeleteLocalRef (native_offerId);
				JNIEnv.DeleteLocalRef (native_pricingPhases);
				JNIEnv.DeleteLocalRef (native_tags);
				JNIEnv.DeleteLocalRef (native_offerToken);
				global::System.GC.KeepAlive (pricingPhases);
				global::System.GC.KeepAlive (tags);
				global::System.GC.KeepAlive (productDetails);
				// The context wrapper is also kept alive, since its Java object was passed by
				// handle rather than converted.
				global::System.GC.KeepAlive (presentedOfferingContext);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/constructor[@name='GoogleSubscriptionOption' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;com.fenmevel.purchases.models.PricingPhase&gt;'] and parameter[5][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[6][@type='com.android.billingclient.api.ProductDetails'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/android/billingclient/api/ProductDetails;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GoogleSubscriptionOption (string? productId, string? basePlanId, string? offerId, global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Models.PricingPhase?>? pricingPhases, global::System.Collections.Generic.IList<string?>? tags, global::Android.BillingClient.Api.ProductDetails? productDetails, string? offerToken, string? presentedOfferingId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Obsolete variant whose eighth argument is a plain offering id string; the early
			// return works as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			var native_productId = JNIEnv.NewString (productId);
			var native_basePlanId = JNIEnv.NewString (basePlanId);
			var native_offerId = JNIEnv.NewString (offerId);
			var native_pricingPhases = global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Models.PricingPhase>.ToLocalJniHandle ( pricingPhases );
			var native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle ( tags );
			var native_offerToken = JNIEnv.NewString (offerToken);
			// The offering id is converted like the other strings and so needs its own
			// DeleteLocalRef below.
			var native_presentedOfferingId = JNIEnv.NewString (presentedOfferingId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_productId);
				__args [1] = new JniArgumentValue (native_basePlanId);
				__args [2] = new JniArgumentValue (native_offerId);
				__args [3] = new JniArgumentValue (native_pricingPhases);
				__args [4] = new JniArgumentValue (native_tags);
				__args [5] = new JniArgumentValue ((productDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) productDetails).Handle);
				__args [6] = new JniArgumentValue (native_offerToken);
				// The string reference fills the same eighth slot that holds the context object in
				// the other constructor; the signature string is what tells the two Java
				// constructors apart.
				__args [7] = new JniArgumentValue (native_presentedOfferingId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/android/billingclient/api/ProductDetails;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/android/billingclient/api/ProductDetails;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_productId);
				JNIEnv.DeleteLocalRef (native_basePlanId);
				JNIEnv.DeleteLocalRef (native_offerId);
				JNIEnv.DeleteLocalRef (native_pricingPhases);
				JNIEnv.DeleteLocalRef (native_tags);
				JNIEnv.DeleteLocalRef (native_offerToken);
				// Releases the extra string reference added for the offering id.
				JNIEnv.DeleteLocalRef (native_presentedOfferingId);
				global::System.GC.KeepAlive (pricingPhases);
				global::System.GC.KeepAlive (tags);
				// No KeepAlive for presentedOfferingId, because it was converted into a separate
				// Java string before the call.
				global::System.GC.KeepAlive (productDetails);
			}
		}

		public unsafe string? BasePlanId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getBasePlanId' and count(parameter)=0]"
			[Register ("getBasePlanId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBasePlanId.()Ljava/lang/String;";
				// A nonvirtual call runs this Java class's own getBasePlanId directly; no
				// arguments are passed, hence null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString reads the Java string into a managed one and, with TransferLocalRef,
				// releases the returned local reference; a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Models.Period? BillingPeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getBillingPeriod' and count(parameter)=0]"
			[Register ("getBillingPeriod", "()Lcom/fenmevel/purchases/models/Period;", "")]
			get {
				const string __id = "getBillingPeriod.()Lcom/fenmevel/purchases/models/Period;";
				// InvokeAbstractObjectMethod makes a virtual Java call, so the implementation the
				// Java object actually provides answers, as interface-declared getters need.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned reference is wrapped as a Period, and the wrapper takes ownership
				// of it; a null result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Period> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Models.PricingPhase? FreePhase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getFreePhase' and count(parameter)=0]"
			[Register ("getFreePhase", "()Lcom/fenmevel/purchases/models/PricingPhase;", "")]
			get {
				const string __id = "getFreePhase.()Lcom/fenmevel/purchases/models/PricingPhase;";
				// Virtual call whose result is wrapped as a PricingPhase; null when the Java side
				// returns no phase.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PricingPhase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Models.PricingPhase? FullPricePhase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getFullPricePhase' and count(parameter)=0]"
			[Register ("getFullPricePhase", "()Lcom/fenmevel/purchases/models/PricingPhase;", "")]
			get {
				const string __id = "getFullPricePhase.()Lcom/fenmevel/purchases/models/PricingPhase;";
				// Same pattern as FreePhase, calling getFullPricePhase instead.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PricingPhase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				// Reached by a virtual call, unlike ProductId and the other nonvirtual string
				// getters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Models.PricingPhase? IntroPhase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getIntroPhase' and count(parameter)=0]"
			[Register ("getIntroPhase", "()Lcom/fenmevel/purchases/models/PricingPhase;", "")]
			get {
				const string __id = "getIntroPhase.()Lcom/fenmevel/purchases/models/PricingPhase;";
				// Same virtual call and wrapping as the other phase getters, through
				// getIntroPhase.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PricingPhase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsBasePlan {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='isBasePlan' and count(parameter)=0]"
			[Register ("isBasePlan", "()Z", "")]
			get {
				const string __id = "isBasePlan.()Z";
				// A boolean comes back as a primitive, so there is no reference to wrap or
				// release.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe bool IsPrepaid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='isPrepaid' and count(parameter)=0]"
			[Register ("isPrepaid", "()Z", "")]
			get {
				const string __id = "isPrepaid.()Z";
				// Same primitive boolean call, through isPrepaid.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe string? OfferId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getOfferId' and count(parameter)=0]"
			[Register ("getOfferId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOfferId.()Ljava/lang/String;";
				// Nonvirtual call like BasePlanId; the string is read and its reference released.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? OfferToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getOfferToken' and count(parameter)=0]"
			[Register ("getOfferToken", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOfferToken.()Ljava/lang/String;";
				// Nonvirtual call returning the offer token string.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.PresentedOfferingContext? PresentedOfferingContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getPresentedOfferingContext' and count(parameter)=0]"
			[Register ("getPresentedOfferingContext", "()Lcom/fenmevel/purchases/PresentedOfferingContext;", "")]
			get {
				const string __id = "getPresentedOfferingContext.()Lcom/fenmevel/purchases/PresentedOfferingContext;";
				// Virtual call; the result is wrapped as a PresentedOfferingContext, or null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PresentedOfferingContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Obsolete ("deprecated")]
		public unsafe string? PresentedOfferingIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getPresentedOfferingIdentifier' and count(parameter)=0]"
			[Register ("getPresentedOfferingIdentifier", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPresentedOfferingIdentifier.()Ljava/lang/String;";
				// Still reachable through the obsolete property; the Java method is called
				// virtually and its string result returned.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Models.PricingPhase?>? PricingPhases {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getPricingPhases' and count(parameter)=0]"
			[Register ("getPricingPhases", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPricingPhases.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java list, taking its reference, so it presents
				// as an IList of PricingPhase.
				return global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Models.PricingPhase>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Android.BillingClient.Api.ProductDetails? ProductDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getProductDetails' and count(parameter)=0]"
			[Register ("getProductDetails", "()Lcom/android/billingclient/api/ProductDetails;", "")]
			get {
				const string __id = "getProductDetails.()Lcom/android/billingclient/api/ProductDetails;";
				// Nonvirtual call whose result is wrapped in the ProductDetails binding.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.BillingClient.Api.ProductDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? ProductId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getProductId' and count(parameter)=0]"
			[Register ("getProductId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getProductId.()Ljava/lang/String;";
				// Nonvirtual string getter for the product id.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Models.IPurchasingData? PurchasingData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getPurchasingData' and count(parameter)=0]"
			[Register ("getPurchasingData", "()Lcom/fenmevel/purchases/models/PurchasingData;", "")]
			get {
				const string __id = "getPurchasingData.()Lcom/fenmevel/purchases/models/PurchasingData;";
				// The result is typed as the IPurchasingData interface, so GetObject produces an
				// object implementing that interface over the Java reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IPurchasingData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IList<string?>? Tags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='getTags' and count(parameter)=0]"
			[Register ("getTags", "()Ljava/util/List;", "")]
			get {
				const string __id = "getTags.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same list wrapping as PricingPhases, with string elements.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			// Component1 through Component8 each make a nonvirtual call to the Java method of the
			// same lowercase name with no arguments. By signature, 1, 2, 3 and 7 return strings, 4
			// and 5 return lists, 6 returns ProductDetails and 8 returns PresentedOfferingContext.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Models.PricingPhase?>? Component4 ()
		{
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The list result is wrapped the same way as in the PricingPhases getter.
			return global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Models.PricingPhase>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string?>? Component5 ()
		{
			const string __id = "component5.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The string list is wrapped the same way as in the Tags getter.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/android/billingclient/api/ProductDetails;", "")]
		public unsafe global::Android.BillingClient.Api.ProductDetails? Component6 ()
		{
			const string __id = "component6.()Lcom/android/billingclient/api/ProductDetails;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The result is wrapped as ProductDetails with the reference handed to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.BillingClient.Api.ProductDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Lcom/fenmevel/purchases/PresentedOfferingContext;", "")]
		public unsafe global::Com.Fenmevel.Purchases.PresentedOfferingContext? Component8 ()
		{
			const string __id = "component8.()Lcom/fenmevel/purchases/PresentedOfferingContext;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The result is wrapped as a PresentedOfferingContext; this is the only Component
			// method returning a context object.
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PresentedOfferingContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleSubscriptionOption']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;com.fenmevel.purchases.models.PricingPhase&gt;'] and parameter[5][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[6][@type='com.android.billingclient.api.ProductDetails'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.fenmevel.purchases.PresentedOfferingContext']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/android/billingclient/api/ProductDetails;Ljava/lang/String;Lcom/fenmevel/purchases/PresentedOfferingContext;)Lcom/fenmevel/purchases/models/GoogleSubscriptionOption;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Models.GoogleSubscriptionOption? Copy (string? productId, string? basePlanId, string? offerId, global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Models.PricingPhase?>? pricingPhases, global::System.Collections.Generic.IList<string?>? tags, global::Android.BillingClient.Api.ProductDetails? productDetails, string? offerToken, global::Com.Fenmevel.Purchases.PresentedOfferingContext? presentedOfferingContext)
		{
			// Takes the same eight values, in the same order, as the constructor with
			// PresentedOfferingContext, and calls the Java copy method on this object.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lcom/android/billingclient/api/ProductDetails;Ljava/lang/String;Lcom/fenmevel/purchases/PresentedOfferingContext;)Lcom/fenmevel/purchases/models/GoogleSubscriptionOption;";
			// Arguments are marshalled exactly as in that constructor, and each local reference
			// created here is released in the finally block.
			var native_productId = JNIEnv.NewString (productId);
			var native_basePlanId = JNIEnv.NewString (basePlanId);
			var native_offerId = JNIEnv.NewString (offerId);
			var native_pricingPhases = global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Models.PricingPhase>.ToLocalJniHandle ( pricingPhases );
			var native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle ( tags );
			var native_offerToken = JNIEnv.NewString (offerToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_productId);
				__args [1] = new JniArgumentValue (native_basePlanId);
				__args [2] = new JniArgumentValue (native_offerId);
				__args [3] = new JniArgumentValue (native_pricingPhases);
				__args [4] = new JniArgumentValue (native_tags);
				// Same null handling as the constructors: a null object becomes a null Java
				// reference.
				__args [5] = new JniArgumentValue ((productDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) productDetails).Handle);
				__args [6] = new JniArgumentValue (native_offerToken);
				__args [7] = new JniArgumentValue ((presentedOfferingContext == null) ? IntPtr.Zero : presentedOfferingContext.Handle);
				// Unlike the constructors, this is an ordinary nonvirtual method call on the
				// existing object; this wrapper's handle is not changed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps whatever object the Java copy method returns as a
				// GoogleSubscriptionOption, which takes the local reference; a null result yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.GoogleSubscriptionOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs whether the call succeeds or throws, releasing only the temporary
				// argument references, never the result.
				JNIEnv.DeleteLocalRef (native_productId);
				JNIEnv.DeleteLocalRef (native_basePlanId);
				JNIEnv.DeleteLocalRef (native_offerId);
				JNIEnv.DeleteLocalRef (native_pricingPhases);
				JNIEnv.DeleteLocalRef (native_tags);
				JNIEnv.DeleteLocalRef (native_offerToken);
				// As in the constructors, wrappers whose Java objects were passed by handle stay
				// reachable until the copy call has returned.
				global::System.GC.KeepAlive (pricingPhases);
				global::System.GC.KeepAlive (tags);
				global::System.GC.KeepAlive (productDetails);
				global::System.GC.KeepAlive (presentedOfferingContext);
			}
		}

	}
}
