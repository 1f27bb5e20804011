/*
 * Wraps a Java request class as a managed peer, so C# code can create one and read or write its
 * six properties over JNI. Each property getter and setter calls the matching Java accessor
 * through the shared _members table, keyed by a name-and-signature string, and converts strings
 * and wrapped objects as they cross the boundary. Each Java accessor also has a static n_ callback
 * and a lazily built, cached delegate. The Register attributes name these handler methods, so when
 * a managed subclass overrides a property, calls coming from Java reach the override. An instance
 * gets its Java handle from the default constructor or from the protected wrapping constructor,
 * and every accessor acts on that handle.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amazon.Device.Simplesignin.Model.Request {
	// Metadata.xml XPath class reference: path="/api/package[@name='amazon.device.simplesignin.model.request']/class[@name='LinkUserAccountRequest']"
	[global::Android.Runtime.Register ("com/amazon/device/simplesignin/model/request/LinkUserAccountRequest", DoNotGenerateAcw=true)]
	public class LinkUserAccountRequest : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle that _members resolved from the class path. It is the same
		/// value that ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance returns the same static _members, so all instances share one binding
			// table for this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the bound Java class handle, taken from the same peer type as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that _members was built for. This is LinkUserAccountRequest
			// itself, not a subclass's type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// says whether this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected LinkUserAccountRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the JNI class path to this managed type. Every Invoke call in this class resolves
		/// its Java method through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amazon/device/simplesignin/model/request/LinkUserAccountRequest", typeof (LinkUserAccountRequest));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='amazon.device.simplesignin.model.request']/class[@name='LinkUserAccountRequest']/constructor[@name='LinkUserAccountRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LinkUserAccountRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() instead of the declared type lets a subclass construct its own
				// Java type through the no-argument "()V" constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the new local reference to this peer, which takes it
				// over.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The handle is set before this call, so the Java object already maps to this peer
				// when construction finishes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Stays null until the runtime first asks for the getter's handler. After that it holds
		/// the one delegate that is reused.
		/// </summary>
		static Delegate? cb_getAccountLinkType;

		/// <summary>
		/// Its name matches the connector string in the getter's Register attribute, which is how
		/// the runtime finds the delegate to register for Java calls to getAccountLinkType.
		/// </summary>
		static Delegate GetGetAccountLinkTypeHandler ()
		{
			// The delegate is created lazily on first request and cached, so later registrations
			// reuse the same instance.
			if (cb_getAccountLinkType == null)
				cb_getAccountLinkType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountLinkType);
			return cb_getAccountLinkType;
		}

		/// <summary>
		/// Java-to-managed entry point for getAccountLinkType. It finds the managed peer without
		/// taking over the caller's reference and reads the virtual property, so a subclass
		/// override supplies the value. It returns the result as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetAccountLinkType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AccountLinkType);
		}

		static Delegate? cb_setAccountLinkType_Lcom_amazon_device_simplesignin_model_AccountLinkType_;

		/// <summary>
		/// Same lazy caching as the getter handler, but for the setter connector, using the PPL_V
		/// delegate shape (an extra object argument and no return value).
		/// </summary>
		static Delegate GetSetAccountLinkType_Lcom_amazon_device_simplesignin_model_AccountLinkType_Handler ()
		{
			if (cb_setAccountLinkType_Lcom_amazon_device_simplesignin_model_AccountLinkType_ == null)
				cb_setAccountLinkType_Lcom_amazon_device_simplesignin_model_AccountLinkType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountLinkType_Lcom_amazon_device_simplesignin_model_AccountLinkType_);
			return cb_setAccountLinkType_Lcom_amazon_device_simplesignin_model_AccountLinkType_;
		}

		static void n_SetAccountLinkType_Lcom_amazon_device_simplesignin_model_AccountLinkType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the argument reference belongs to the Java caller and
			// must not be released here.
			global::Com.Amazon.Device.Simplesignin.Model.AccountLinkType? p0 = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.AccountLinkType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so an override in a subclass sees values that
			// Java sets.
			__this.AccountLinkType = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='amazon.device.simplesignin.model.request']/class[@name='LinkUserAccountRequest']/method[@name='getAccountLinkType' and count(parameter)=0]"
		public virtual unsafe global::Com.Amazon.Device.Simplesignin.Model.AccountLinkType? AccountLinkType {
			[Register ("getAccountLinkType", "()Lcom/amazon/device/simplesignin/model/AccountLinkType;", "GetGetAccountLinkTypeHandler")]
			get {
				try {
					// The key is the Java method name and its JNI signature joined by a dot. Both
					// must match the Java class exactly, or the method lookup fails.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAccountLinkType.()Lcom/amazon/device/simplesignin/model/AccountLinkType;", this, null);
					// The returned local reference is handed to GetObject, which releases it. The
					// caller gets a managed wrapper for the Java object, or null when the handle
					// is zero.
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.AccountLinkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAccountLinkType", "(Lcom/amazon/device/simplesignin/model/AccountLinkType;)V", "GetSetAccountLinkType_Lcom_amazon_device_simplesignin_model_AccountLinkType_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAccountLinkType.(Lcom/amazon/device/simplesignin/model/AccountLinkType;)V", this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so its wrapper cannot be
					// collected while Java still uses the raw handle passed in __args.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getIdentityProviderName;

		/// <summary>
		/// Handler for the getIdentityProviderName connector. It is built once and cached in the
		/// field above.
		/// </summary>
		static Delegate GetGetIdentityProviderNameHandler ()
		{
			if (cb_getIdentityProviderName == null)
				cb_getIdentityProviderName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentityProviderName);
			return cb_getIdentityProviderName;
		}

		static IntPtr n_GetIdentityProviderName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java string from the managed property value and returns it to the Java
			// caller.
			return JNIEnv.NewString (__this.IdentityProviderName);
		}

		static Delegate? cb_setIdentityProviderName_Ljava_lang_String_;

		static Delegate GetSetIdentityProviderName_Ljava_lang_String_Handler ()
		{
			if (cb_setIdentityProviderName_Ljava_lang_String_ == null)
				cb_setIdentityProviderName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdentityProviderName_Ljava_lang_String_);
			return cb_setIdentityProviderName_Ljava_lang_String_;
		}

		static void n_SetIdentityProviderName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. The caller's reference is left
			// untouched.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IdentityProviderName = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='amazon.device.simplesignin.model.request']/class[@name='LinkUserAccountRequest']/method[@name='getIdentityProviderName' and count(parameter)=0]"
		public virtual unsafe string? IdentityProviderName {
			[Register ("getIdentityProviderName", "()Ljava/lang/String;", "GetGetIdentityProviderNameHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIdentityProviderName.()Ljava/lang/String;", this, null);
					// Copies the returned Java string into a managed string and releases the local
					// reference it came in.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIdentityProviderName", "(Ljava/lang/String;)V", "GetSetIdentityProviderName_Ljava_lang_String_Handler")]
			set {
				// The Java string is created before the try block so the finally block always has
				// a reference to delete, even if the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setIdentityProviderName.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the temporary local reference. Java limits how many local references
					// can be live at once, and setters can be called in loops.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getLinkSigningKey;

		/// <summary>
		/// Same lazy delegate caching, here for the getLinkSigningKey connector.
		/// </summary>
		static Delegate GetGetLinkSigningKeyHandler ()
		{
			if (cb_getLinkSigningKey == null)
				cb_getLinkSigningKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLinkSigningKey);
			return cb_getLinkSigningKey;
		}

		static IntPtr n_GetLinkSigningKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string callbacks here follow the identity-provider pattern: the value is read
			// through the virtual property and converted to a new Java string.
			return JNIEnv.NewString (__this.LinkSigningKey);
		}

		static Delegate? cb_setLinkSigningKey_Ljava_lang_String_;

		static Delegate GetSetLinkSigningKey_Ljava_lang_String_Handler ()
		{
			if (cb_setLinkSigningKey_Ljava_lang_String_ == null)
				cb_setLinkSigningKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLinkSigningKey_Ljava_lang_String_);
			return cb_setLinkSigningKey_Ljava_lang_String_;
		}

		static void n_SetLinkSigningKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java argument without taking over its reference, then assigns through
			// the virtual property.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LinkSigningKey = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='amazon.device.simplesignin.model.request']/class[@name='LinkUserAccountRequest']/method[@name='getLinkSigningKey' and count(parameter)=0]"
		public virtual unsafe string? LinkSigningKey {
			[Register ("getLinkSigningKey", "()Ljava/lang/String;", "GetGetLinkSigningKeyHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLinkSigningKey.()Ljava/lang/String;", this, null);
					// The getter uses the same name.signature lookup as the other string
					// properties and converts the result with TransferLocalRef, which releases the
					// returned reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLinkSigningKey", "(Ljava/lang/String;)V", "GetSetLinkSigningKey_Ljava_lang_String_Handler")]
			set {
				// Allocated outside the try block so the finally block below can always delete it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLinkSigningKey.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deletes the temporary Java string after the call, whether or not the call
					// succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getLinkToken;

		/// <summary>
		/// Cached handler for the getLinkToken connector, created on first request.
		/// </summary>
		static Delegate GetGetLinkTokenHandler ()
		{
			if (cb_getLinkToken == null)
				cb_getLinkToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLinkToken);
			return cb_getLinkToken;
		}

		static IntPtr n_GetLinkToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Token wrapper into a new local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.LinkToken);
		}

		static Delegate? cb_setLinkToken_Lcom_amazon_device_simplesignin_model_Token_;

		static Delegate GetSetLinkToken_Lcom_amazon_device_simplesignin_model_Token_Handler ()
		{
			if (cb_setLinkToken_Lcom_amazon_device_simplesignin_model_Token_ == null)
				cb_setLinkToken_Lcom_amazon_device_simplesignin_model_Token_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLinkToken_Lcom_amazon_device_simplesignin_model_Token_);
			return cb_setLinkToken_Lcom_amazon_device_simplesignin_model_Token_;
		}

		static void n_SetLinkToken_Lcom_amazon_device_simplesignin_model_Token_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java Token without taking over the caller's reference.
			global::Com.Amazon.Device.Simplesignin.Model.Token? p0 = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Token> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LinkToken = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='amazon.device.simplesignin.model.request']/class[@name='LinkUserAccountRequest']/method[@name='getLinkToken' and count(parameter)=0]"
		public virtual unsafe global::Com.Amazon.Device.Simplesignin.Model.Token? LinkToken {
			[Register ("getLinkToken", "()Lcom/amazon/device/simplesignin/model/Token;", "GetGetLinkTokenHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLinkToken.()Lcom/amazon/device/simplesignin/model/Token;", this, null);
					// Hands the returned local reference to GetObject, which yields a Token
					// wrapper or null.
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Token> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLinkToken", "(Lcom/amazon/device/simplesignin/model/Token;)V", "GetSetLinkToken_Lcom_amazon_device_simplesignin_model_Token_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-zero-handle mapping as the AccountLinkType setter, here for
					// Token.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLinkToken.(Lcom/amazon/device/simplesignin/model/Token;)V", this, __args);
				} finally {
					// Holds the Token wrapper alive until setLinkToken has returned on the Java
					// side.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getPartnerUserId;

		/// <summary>
		/// Cached handler for the getPartnerUserId connector.
		/// </summary>
		static Delegate GetGetPartnerUserIdHandler ()
		{
			if (cb_getPartnerUserId == null)
				cb_getPartnerUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPartnerUserId);
			return cb_getPartnerUserId;
		}

		static IntPtr n_GetPartnerUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the possibly overridden property and returns it to Java as a new string
			// reference.
			return JNIEnv.NewString (__this.PartnerUserId);
		}

		static Delegate? cb_setPartnerUserId_Ljava_lang_String_;

		static Delegate GetSetPartnerUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setPartnerUserId_Ljava_lang_String_ == null)
				cb_setPartnerUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPartnerUserId_Ljava_lang_String_);
			return cb_setPartnerUserId_Ljava_lang_String_;
		}

		static void n_SetPartnerUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument into a managed string before assigning it through the
			// property.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PartnerUserId = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='amazon.device.simplesignin.model.request']/class[@name='LinkUserAccountRequest']/method[@name='getPartnerUserId' and count(parameter)=0]"
		public virtual unsafe string? PartnerUserId {
			[Register ("getPartnerUserId", "()Ljava/lang/String;", "GetGetPartnerUserIdHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPartnerUserId.()Ljava/lang/String;", this, null);
					// Converts the Java result to a managed string and releases the local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPartnerUserId", "(Ljava/lang/String;)V", "GetSetPartnerUserId_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string is created before the try block so the finally block
				// can always delete it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPartnerUserId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the temporary string reference once setPartnerUserId has run.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getUserLoginName;

		/// <summary>
		/// Cached handler for the getUserLoginName connector, following the same lazy pattern as
		/// the other handlers.
		/// </summary>
		static Delegate GetGetUserLoginNameHandler ()
		{
			if (cb_getUserLoginName == null)
				cb_getUserLoginName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserLoginName);
			return cb_getUserLoginName;
		}

		static IntPtr n_GetUserLoginName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed value, including any subclass override, to Java as a new string
			// reference.
			return JNIEnv.NewString (__this.UserLoginName);
		}

		static Delegate? cb_setUserLoginName_Ljava_lang_String_;

		static Delegate GetSetUserLoginName_Ljava_lang_String_Handler ()
		{
			if (cb_setUserLoginName_Ljava_lang_String_ == null)
				cb_setUserLoginName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserLoginName_Ljava_lang_String_);
			return cb_setUserLoginName_Ljava_lang_String_;
		}

		static void n_SetUserLoginName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.Request.LinkUserAccountRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the Java caller's string reference alive after the copy.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserLoginName = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='amazon.device.simplesignin.model.request']/class[@name='LinkUserAccountRequest']/method[@name='getUserLoginName' and count(parameter)=0]"
		public virtual unsafe string? UserLoginName {
			[Register ("getUserLoginName", "()Ljava/lang/String;", "GetGetUserLoginNameHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUserLoginName.()Ljava/lang/String;", this, null);
					// Converts and releases the returned reference, just as the other string
					// getters do.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUserLoginName", "(Ljava/lang/String;)V", "GetSetUserLoginName_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string argument before the try block so that the finally block
				// always has a reference to release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserLoginName.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the temporary Java string whether or not setUserLoginName threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}

#pragma warning restore 1591
