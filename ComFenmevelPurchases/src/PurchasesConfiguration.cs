/*
 * Exposes a Java purchases configuration object and its builder to .NET by forwarding each
 * property read and builder call over JNI to the Java instance that each managed object wraps. A
 * caller constructs a Builder from a Context and an API key, chains setter calls that each return
 * a Builder, and calls Build to obtain a PurchasesConfiguration whose getters read each setting
 * back from Java on every access. Each of the three classes keeps one static JniPeerMembers table,
 * keyed by its Java class name, and every method looks up Java members in that table by name and
 * signature. Returned Java references are handed to the runtime to convert or wrap. Managed
 * arguments are kept alive until each call ends, and temporary Java strings are released
 * afterwards.
 */
using Android.Runtime;
using System;
using Java.Lang;
using Java.Util.Concurrent;
using Java.Interop;

namespace Com.Fenmevel.Purchases {

	/// <summary>
	/// The Register attribute ties this managed type to the Java class path. DoNotGenerateAcw tells
	/// the build not to create a Java wrapper class for it, because the Java class it binds already
	/// exists.
	/// </summary>
	[Register ("com/fenmevel/purchases/PurchasesConfiguration", DoNotGenerateAcw=true)]
	public class PurchasesConfiguration : Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table instead of being
		/// looked up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's own member table, so the inherited Java.Lang.Object
		/// machinery resolves methods against this Java class rather than against a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in call to target method. The return value of method 'System.Type.GetType(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "XAPeerMembers.InstanceMethods.FinishCreateInstance cannot do anything with the type, and is therefore safe.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base-class invocation code which Java class
		/// and which managed type mark this wrapper's level in the class hierarchy.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when a Java reference of this class crosses into .NET
		/// and needs a managed wrapper. The transfer value says whether the new wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected PurchasesConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps to the Java constructor that takes a Builder. A null builder reaches Java as a null
		/// reference.
		/// </summary>
		[Register (".ctor", "(Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;)V", "")]
		public unsafe PurchasesConfiguration (Com.Fenmevel.Purchases.PurchasesConfiguration.Builder builder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object is already attached to this wrapper, so
			// the constructor returns without creating another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument buffer lives on the stack and is sized for the single parameter. It
				// is only valid during this call, which is enough because the JNI calls below use
				// it synchronously.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder is null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Creates the Java object from the constructor signature. The runtime type of this
				// is passed instead of PurchasesConfiguration itself, so a derived managed class
				// reaches creation with its own type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;)V", (((object) this).GetType ()), __args);
				// The handle must be stored before FinishCreateInstance runs, because finishing
				// works on this wrapper. TransferLocalRef means this object takes ownership of the
				// returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the now-attached instance, using the same signature
				// and arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;)V", this, __args);
			} finally {
				// Only the builder's raw handle was copied into the buffer. Keeping the managed
				// builder reachable until the JNI calls finish stops it from being collected, and
				// its handle released, partway through the call.
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the API key from the Java object on every access. The managed side caches nothing,
		/// so each read is a separate JNI call.
		/// </summary>
		public unsafe string ApiKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration']/method[@name='getApiKey' and count(parameter)=0]"
			[Register ("getApiKey", "()Ljava/lang/String;", ""), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			get {
				// The id joins the Java method name and its JNI signature with a dot. It must
				// match the Java method exactly, or the lookup fails at run time.
				const string __id = "getApiKey.()Ljava/lang/String;";
				try {
					// A nonvirtual call runs this class's Java getter directly, without
					// dispatching to any Java subclass override. The getter takes no arguments, so
					// null is passed for the argument buffer.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the returned Java string into a .NET string. TransferLocalRef means
					// the local JNI reference is released once the conversion is done.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Uses the same path as ApiKey, for the user identifier held by the Java object.
		/// </summary>
		public unsafe string AppUserID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration']/method[@name='getAppUserID' and count(parameter)=0]"
			[Register ("getAppUserID", "()Ljava/lang/String;", ""), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			get {
				const string __id = "getAppUserID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the Android Context held by the Java object, wrapped by the runtime as a managed
		/// Context.
		/// </summary>
		public unsafe global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", ""), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject returns the managed wrapper that already exists for this Java
					// object, or creates one. The trailing ! only suppresses the nullable warning
					// and does no check at run time.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the settings object back from Java. Each read goes through JNI again and can
		/// return a different managed wrapper object.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.DangerousSettings DangerousSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration']/method[@name='getDangerousSettings' and count(parameter)=0]"
			[Register ("getDangerousSettings", "()Lcom/fenmevel/purchases/DangerousSettings;", ""), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			get {
				const string __id = "getDangerousSettings.()Lcom/fenmevel/purchases/DangerousSettings;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.DangerousSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean getters need no reference handling, because the JNI call returns a primitive
		/// value directly.
		/// </summary>
		public unsafe bool DiagnosticsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration']/method[@name='getDiagnosticsEnabled' and count(parameter)=0]"
			[Register ("getDiagnosticsEnabled", "()Z", ""), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			get {
				// Here the signature ends in Z, the JNI code for boolean, which matches the
				// InvokeNonvirtualBooleanMethod call below.
				const string __id = "getDiagnosticsEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Marked obsolete, so code that reads this property gets a compiler warning, but the read
		/// still reaches the Java getter.
		/// </summary>
		[Obsolete ("deprecated")]
		public unsafe bool ObserverMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration']/method[@name='getObserverMode' and count(parameter)=0]"
			[Register ("getObserverMode", "()Z", ""), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			get {
				const string __id = "getObserverMode.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the Java value held for this setting, wrapped as the managed
		/// PurchasesAreCompletedBy type.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.PurchasesAreCompletedBy PurchasesAreCompletedBy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration']/method[@name='getPurchasesAreCompletedBy' and count(parameter)=0]"
			[Register ("getPurchasesAreCompletedBy", "()Lcom/fenmevel/purchases/PurchasesAreCompletedBy;", ""), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			get {
				const string __id = "getPurchasesAreCompletedBy.()Lcom/fenmevel/purchases/PurchasesAreCompletedBy;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesAreCompletedBy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java getter returns an ExecutorService. GetObject wraps it as the managed
		/// IExecutorService interface type, so callers only see the interface.
		/// </summary>
		public unsafe global::Java.Util.Concurrent.IExecutorService Service {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration']/method[@name='getService' and count(parameter)=0]"
			[Register ("getService", "()Ljava/util/concurrent/ExecutorService;", ""), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			get {
				const string __id = "getService.()Ljava/util/concurrent/ExecutorService;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read through the same primitive boolean path as DiagnosticsEnabled.
		/// </summary>
		public unsafe bool ShowInAppMessagesAutomatically {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration']/method[@name='getShowInAppMessagesAutomatically' and count(parameter)=0]"
			[Register ("getShowInAppMessagesAutomatically", "()Z", ""), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			get {
				const string __id = "getShowInAppMessagesAutomatically.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the Store value held by the Java object, wrapped as a managed Store.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.Store Store {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration']/method[@name='getStore' and count(parameter)=0]"
			[Register ("getStore", "()Lcom/fenmevel/purchases/Store;", ""), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			get {
				const string __id = "getStore.()Lcom/fenmevel/purchases/Store;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Store> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// The managed name VerificationMode and the Java name getVerificationMode are linked only
		/// through the id string below. Renaming one without updating the other breaks the lookup.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.EntitlementVerificationMode VerificationMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration']/method[@name='getVerificationMode' and count(parameter)=0]"
			[Register ("getVerificationMode", "()Lcom/fenmevel/purchases/EntitlementVerificationMode;", ""), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			get {
				const string __id = "getVerificationMode.()Lcom/fenmevel/purchases/EntitlementVerificationMode;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.EntitlementVerificationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Static member table shared by every instance of this class. Its string is the JNI class
		/// name and must match the Java class exactly, because every id string above is resolved
		/// against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/PurchasesConfiguration", typeof (PurchasesConfiguration));

		// This class has no static methods

		// No constants were found

		[global::Android.Runtime.RegisterAttribute ("com/fenmevel/purchases/PurchasesConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Raw JNI handle of the nested Java Builder class, read from the Builder's own member
			/// table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies the Builder's own member table, so lookups resolve against the nested Java
			/// class rather than the outer one.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in call to target method. The return value of method 'System.Type.GetType(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "XAPeerMembers.InstanceMethods.FinishCreateInstance cannot do anything with the type, and is therefore safe.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class and type for the Builder level of the hierarchy. They work the same
			/// way as those of the outer class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// GetObject uses this constructor when a Java Builder returned by a call has no
			/// managed wrapper yet.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Maps to the Java constructor that takes a Context and an API key string, in that
			/// order.
			/// </summary>
			[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
			public unsafe Builder (global::Android.Content.Context context, string apiKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early for the same reason as the outer constructor: a Java object is
				// already attached to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// The Java string is created before the try block, so the finally block always has
				// a value to release.
				IntPtr native_apiKey = JNIEnv.NewString (apiKey);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null context reaches Java as a null reference. Otherwise the existing
					// handle of the context is passed.
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (native_apiKey);
					// Both arguments are passed in the order of the signature string: the Context
					// first, then the String.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", (((object) this).GetType ()), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// As in the outer constructor, the handle is set first and the Java
					// constructor runs afterwards, on the attached instance.
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
				} finally {
					// The Java string is needed only for the constructor call, so its local
					// reference is deleted here whether creation succeeded or threw. Without this,
					// local references would build up in the JNI frame.
					JNIEnv.DeleteLocalRef (native_apiKey);
					// Keeps the context wrapper reachable until the JNI calls that use its handle
					// have completed.
					global::System.GC.KeepAlive (context);
				}
			}

			/// <summary>
			/// Sets the user identifier on the Java builder and returns the Builder that the Java
			/// method returns, so calls can be chained. The parameter is nullable.
			/// </summary>
			[Register ("appUserID", "(Ljava/lang/String;)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder AppUserID (string? appUserID)
			{
				// The temporary Java string is created outside the try block, so the finally block
				// can release it even if the call throws.
				IntPtr native_appUserID = JNIEnv.NewString (appUserID);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_appUserID);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("appUserID.(Ljava/lang/String;)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", this, __args);
					// GetObject reuses the managed Builder that already wraps the returned Java
					// object, if there is one, and otherwise creates a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases the temporary Java string once the Java method has returned.
					JNIEnv.DeleteLocalRef (native_appUserID);
				}
			}

			/// <summary>
			/// Cached delegate used when Java calls build(). It stays null until GetBuildHandler
			/// first runs.
			/// </summary>
			static Delegate? cb_build_Build_Lcom_fenmevel_purchases_PurchasesConfiguration_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Build names this method. The runtime calls it when it
			/// registers native methods for a managed subclass, so that a Java call to build() can
			/// reach an overriding Build in .NET.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				// Creates the delegate wrapping n_Build on first use and reuses the cached one
				// afterwards.
				if (cb_build_Build_Lcom_fenmevel_purchases_PurchasesConfiguration_ is null)
					cb_build_Build_Lcom_fenmevel_purchases_PurchasesConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build_Build_Lcom_fenmevel_purchases_PurchasesConfiguration_;
			}

			/// <summary>
			/// Entry point called from Java: jnienv is the JNI environment and native__this is the
			/// Java Builder that the call was made on.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the reference belongs to the calling Java frame.
				// The wrapper must neither take it over nor release it.
				global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual Build, so a managed override runs. The result is returned to
				// Java as a new local JNI handle.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/fenmevel/purchases/PurchasesConfiguration;", "GetBuildHandler")]
			public virtual unsafe global::Com.Fenmevel.Purchases.PurchasesConfiguration Build ()
			{
				// The return type in this signature is the outer Java class, so the result is
				// wrapped as PurchasesConfiguration and not as Builder.
				const string __id = "build.()Lcom/fenmevel/purchases/PurchasesConfiguration;";
				try {
					// Unlike the setters, this call is made virtually, matching the virtual Build
					// method and its connection to n_Build.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the new Java configuration object, through its handle constructor or
					// an existing wrapper, and hands it to the caller.
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration.Builder']/method[@name='dangerousSettings' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.DangerousSettings']]"
			[Register ("dangerousSettings", "(Lcom/fenmevel/purchases/DangerousSettings;)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder DangerousSettings (global::Com.Fenmevel.Purchases.DangerousSettings? dangerousSettings)
			{
				// The try/finally is needed here only for the KeepAlive below. The primitive
				// setters have no managed argument to keep alive, so they have none.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument reaches Java as a null reference. Otherwise the handle of
					// the settings object is passed.
					__args [0] = new JniArgumentValue ((dangerousSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dangerousSettings).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("dangerousSettings.(Lcom/fenmevel/purchases/DangerousSettings;)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the settings wrapper alive until Java has received and used its
					// handle.
					GC.KeepAlive (dangerousSettings);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration.Builder']/method[@name='diagnosticsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("diagnosticsEnabled", "(Z)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder DiagnosticsEnabled (bool diagnosticsEnabled)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is marshalled directly as a JNI boolean. No reference is created, so
				// nothing needs releasing afterwards.
				__args [0] = new JniArgumentValue (diagnosticsEnabled);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("diagnosticsEnabled.(Z)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", this, __args);
				// Further chained calls operate on this returned Builder.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration.Builder']/method[@name='entitlementVerificationMode' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.EntitlementVerificationMode']]"
			[Register ("entitlementVerificationMode", "(Lcom/fenmevel/purchases/EntitlementVerificationMode;)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder EntitlementVerificationMode (global::Com.Fenmevel.Purchases.EntitlementVerificationMode? verificationMode)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The managed method is named EntitlementVerificationMode and the parameter
					// verificationMode. Both reach the Java entitlementVerificationMode method
					// only through the id string.
					__args [0] = new JniArgumentValue ((verificationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) verificationMode).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("entitlementVerificationMode.(Lcom/fenmevel/purchases/EntitlementVerificationMode;)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the mode wrapper reachable until the JNI call returns.
					GC.KeepAlive (verificationMode);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration.Builder']/method[@name='observerMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Obsolete ("deprecated")]
			[Register ("observerMode", "(Z)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder ObserverMode (bool observerMode)
			{
				// Obsolete, like the matching getter. Calling it still forwards the flag to Java
				// as a primitive boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observerMode);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("observerMode.(Z)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration.Builder']/method[@name='purchasesAreCompletedBy' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesAreCompletedBy']]"
			[Register ("purchasesAreCompletedBy", "(Lcom/fenmevel/purchases/PurchasesAreCompletedBy;)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder PurchasesAreCompletedBy (global::Com.Fenmevel.Purchases.PurchasesAreCompletedBy? purchasesAreCompletedBy)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the handle of the chosen value, or a Java null if none is given.
					__args [0] = new JniArgumentValue ((purchasesAreCompletedBy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchasesAreCompletedBy).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("purchasesAreCompletedBy.(Lcom/fenmevel/purchases/PurchasesAreCompletedBy;)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the argument wrapper alive until the Java call has finished with its
					// handle.
					GC.KeepAlive (purchasesAreCompletedBy);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration.Builder']/method[@name='service' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.ExecutorService']]"
			[Register ("service", "(Ljava/util/concurrent/ExecutorService;)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder Service (global::Java.Util.Concurrent.IExecutorService? service)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface-typed argument is cast to Java.Lang.Object to read its handle,
					// so the service must be backed by a Java object. A managed object that
					// implements IExecutorService without deriving from Java.Lang.Object throws
					// InvalidCastException at this cast.
					__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("service.(Ljava/util/concurrent/ExecutorService;)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the service wrapper alive until the Java call has finished with its
					// handle.
					GC.KeepAlive (service);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration.Builder']/method[@name='showInAppMessagesAutomatically' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("showInAppMessagesAutomatically", "(Z)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder ShowInAppMessagesAutomatically (bool showInAppMessagesAutomatically)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Marshalled as a primitive JNI boolean, with no reference to release.
				__args [0] = new JniArgumentValue (showInAppMessagesAutomatically);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("showInAppMessagesAutomatically.(Z)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration.Builder']/method[@name='store' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.Store']]"
			[Register ("store", "(Lcom/fenmevel/purchases/Store;)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder Store (global::Com.Fenmevel.Purchases.Store? store)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the handle of the Store value, or a Java null if none is given.
					__args [0] = new JniArgumentValue ((store == null) ? IntPtr.Zero : ((global::Java.Lang.Object) store).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("store.(Lcom/fenmevel/purchases/Store;)Lcom/fenmevel/purchases/PurchasesConfiguration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the Store wrapper alive until the Java call has finished with its
					// handle.
					GC.KeepAlive (store);
				}
			}

			/// <summary>
			/// Member table for the nested Java class. Its JNI name joins the outer and inner class
			/// names with $, and every Builder id string above is resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/PurchasesConfiguration$Builder", typeof (Builder));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesConfiguration.WhenMappings']"
		[global::Android.Runtime.Register ("com/fenmevel/purchases/PurchasesConfiguration$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Raw JNI handle of the nested WhenMappings Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns this nested type's own member table, so any lookup made through it targets
			/// the WhenMappings Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Member can only be removed by trimming if marshal methods are disabled and no other members are kept by potentially applied [JavaInterop.Attributes.DynamicallyAccessedMembers], which is unlikely.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in call to target method. The return value of method 'System.Type.GetType(String)' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "XAPeerMembers.InstanceMethods.FinishCreateInstance cannot do anything with the type, and is therefore safe.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class and type for the WhenMappings level of the hierarchy. They work the
			/// same way as those of the other two classes.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor is internal and wraps an existing Java reference, so managed
			/// code outside this assembly cannot create a WhenMappings. Instances come only from
			/// wrapping existing Java references.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the nested WhenMappings Java class, read by the class_ref and
			/// threshold properties above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/PurchasesConfiguration$WhenMappings", typeof (WhenMappings));
		}
	}
}
