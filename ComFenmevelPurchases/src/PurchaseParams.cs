/*
 * Wraps a Java purchase-parameters object and its nested builder so that managed code can
 * configure and read them. A caller creates a Builder from an Activity plus one of three purchase
 * targets, chains setter calls, and then calls Build to get a PurchaseParams. Every member
 * forwards to a Java method through JNI. It looks the method up in the class's static _members
 * table by a "name.signature" string and wraps each returned local reference in a managed object
 * that takes ownership of it. Managed arguments are kept alive with GC.KeepAlive until the Java
 * call returns, so their handles stay valid during the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {

	[global::Android.Runtime.Register ("com/fenmevel/purchases/PurchaseParams", DoNotGenerateAcw=true)]
	public sealed class PurchaseParams : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class, resolved through _members. The threshold members below read
		/// the same handle.
		/// </summary>
		internal new static nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's own member table, so inherited calls resolve
			// against this Java class and not a base class.
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps a Java reference that already exists. GetObject uses it when Java returns a
		/// PurchaseParams. The transfer value decides whether the wrapper takes over deleting that
		/// reference.
		/// </summary>
		internal PurchaseParams (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/fenmevel/purchases/PurchaseParams$Builder;)V", "")]
		public unsafe PurchaseParams (global::Com.Fenmevel.Purchases.PurchaseParams.Builder builder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java peer is already attached to this wrapper.
			// Creating a second Java object would leave one of the two without a wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null builder is sent to Java as a null reference rather than being rejected
				// here.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// The Java object is created with the constructor whose signature matches, and
				// SetHandle makes this wrapper the owner of the returned local reference.
				// FinishCreateInstance must follow with the same signature and arguments. When the
				// runtime type is not the bound type, that is the step that runs the Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenmevel/purchases/PurchaseParams$Builder;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenmevel/purchases/PurchaseParams$Builder;)V", this, __args);
			} finally {
				// Keeps the builder reachable until the JNI call has used its handle. Otherwise
				// the builder could be collected partway through the call.
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Read-only. Each read calls Java again and wraps the result as a new managed object, and
		/// a null Java reference comes back as null.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.Models.GoogleReplacementMode GoogleReplacementMode {
			[global::Android.Runtime.Register ("getGoogleReplacementMode", "()Lcom/fenmevel/purchases/models/GoogleReplacementMode;", "")]
			get {
				const string __id = "getGoogleReplacementMode.()Lcom/fenmevel/purchases/models/GoogleReplacementMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.GoogleReplacementMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string OldProductId {
			[global::Android.Runtime.Register ("getOldProductId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOldProductId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the Java string to a .NET string and releases the local reference. A
				// null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java component1 directly, bypassing any override, and wraps the Builder it
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Lcom/fenmevel/purchases/PurchaseParams$Builder;", "")]
		public unsafe global::Com.Fenmevel.Purchases.PurchaseParams.Builder Component1 ()
		{
			const string __id = "component1.()Lcom/fenmevel/purchases/PurchaseParams$Builder;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchaseParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("copy", "(Lcom/fenmevel/purchases/PurchaseParams$Builder;)Lcom/fenmevel/purchases/PurchaseParams;", "")]
		public unsafe global::Com.Fenmevel.Purchases.PurchaseParams Copy (global::Com.Fenmevel.Purchases.PurchaseParams.Builder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				const string __id = "copy.(Lcom/fenmevel/purchases/PurchaseParams$Builder;)Lcom/fenmevel/purchases/PurchaseParams;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchaseParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.Register ("getBuilder", "()Lcom/fenmevel/purchases/PurchaseParams$Builder;", "")]
		public unsafe global::Com.Fenmevel.Purchases.PurchaseParams.Builder GetBuilder ()
		{
			const string __id = "getBuilder.()Lcom/fenmevel/purchases/PurchaseParams$Builder;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchaseParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("isPersonalizedPrice", "()Ljava/lang/Boolean;", "")]
		public unsafe global::Java.Lang.Boolean? IsPersonalizedPrice ()
		{
			const string __id = "isPersonalizedPrice.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Per-class lookup table keyed by the Java class name. Each "name.signature" string in
		/// this class must match a Java method exactly, or the lookup fails when that member is
		/// first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/PurchaseParams", typeof (PurchaseParams));
		/// <summary>
		/// Fluent builder. Each setter calls the matching Java method and returns the Builder that
		/// Java hands back, which is wrapped again. Chained calls can therefore yield new wrapper
		/// objects rather than this same instance.
		/// </summary>
		[global::Android.Runtime.Register ("com/fenmevel/purchases/PurchaseParams$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Cached delegate that lets Java call into Build. It is created on first request by
			/// GetBuildHandler.
			/// </summary>
			static Delegate? cb_build_Build_Lcom_fenmevel_purchases_PurchaseParams_;

			internal new static nint class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get => _members;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get => _members.ManagedPeerType;
			}

			/// <summary>
			/// Wraps an existing Java reference. It is protected because Builder is not sealed, so
			/// subclasses can use it too.
			/// </summary>
			protected Builder (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Lcom/fenmevel/purchases/models/StoreProduct;)V", "")]
			public unsafe Builder (global::Android.App.Activity activity, global::Com.Fenmevel.Purchases.Models.IStoreProduct storeProduct) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					// The interface argument is cast to Java.Lang.Object to get its handle. An
					// implementation that is not a Java.Lang.Object throws InvalidCastException
					// here.
					__args [1] = new JniArgumentValue ((storeProduct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) storeProduct).Handle);
					// Passes the runtime type because Builder can be subclassed. For a managed
					// subclass the Java object is only allocated here, and its constructor runs in
					// FinishCreateInstance once SetHandle has bound the wrapper.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Lcom/fenmevel/purchases/models/StoreProduct;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Lcom/fenmevel/purchases/models/StoreProduct;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (activity);
					global::System.GC.KeepAlive (storeProduct);
				}
			}

			[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Lcom/fenmevel/purchases/models/SubscriptionOption;)V", "")]
			public unsafe Builder (global::Android.App.Activity activity, global::Com.Fenmevel.Purchases.Models.ISubscriptionOption subscriptionOption) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					__args [1] = new JniArgumentValue ((subscriptionOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subscriptionOption).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Lcom/fenmevel/purchases/models/SubscriptionOption;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Lcom/fenmevel/purchases/models/SubscriptionOption;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (activity);
					global::System.GC.KeepAlive (subscriptionOption);
				}
			}

			[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Lcom/fenmevel/purchases/Package;)V", "")]
			public unsafe Builder (global::Android.App.Activity activity, global::Com.Fenmevel.Purchases.Package packageToPurchase) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					__args [1] = new JniArgumentValue ((packageToPurchase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) packageToPurchase).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Lcom/fenmevel/purchases/Package;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Lcom/fenmevel/purchases/Package;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (activity);
					global::System.GC.KeepAlive (packageToPurchase);
				}
			}

			/// <summary>
			/// Named in the Register attribute on Build, which ties it to the native registration
			/// of a managed override. It creates the marshalling delegate for n_Build once and
			/// returns the cached delegate after that.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build_Build_Lcom_fenmevel_purchases_PurchaseParams_ == null)
					cb_build_Build_Lcom_fenmevel_purchases_PurchaseParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build_Build_Lcom_fenmevel_purchases_PurchaseParams_;
			}

			/// <summary>
			/// Entry point when Java calls build on a managed subclass. It finds the existing
			/// wrapper without taking ownership of the reference, then calls the virtual Build so
			/// the override runs. Finally it returns the result as a new local reference for Java.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Fenmevel.Purchases.PurchaseParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchaseParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			[global::Android.Runtime.Register ("build", "()Lcom/fenmevel/purchases/PurchaseParams;", "GetBuildHandler")]
			public virtual unsafe global::Com.Fenmevel.Purchases.PurchaseParams Build ()
			{
				const string __id = "build.()Lcom/fenmevel/purchases/PurchaseParams;";
				// Dispatches virtually only when the runtime type is Builder itself. For a
				// subclass it calls the Java base method nonvirtually, which stops a base.Build()
				// call from re-entering n_Build without end.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchaseParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::System.Obsolete ("deprecated")]
			[global::Android.Runtime.Register ("googleProrationMode", "(Lcom/fenmevel/purchases/models/GoogleProrationMode;)Lcom/fenmevel/purchases/PurchaseParams$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchaseParams.Builder GoogleProrationMode (global::Com.Fenmevel.Purchases.Models.GoogleProrationMode googleProrationMode)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((googleProrationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleProrationMode).Handle);
					const string __id = "googleProrationMode.(Lcom/fenmevel/purchases/models/GoogleProrationMode;)Lcom/fenmevel/purchases/PurchaseParams$Builder;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchaseParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (googleProrationMode);
				}
			}

			[global::Android.Runtime.Register ("googleReplacementMode", "(Lcom/fenmevel/purchases/models/GoogleReplacementMode;)Lcom/fenmevel/purchases/PurchaseParams$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchaseParams.Builder GoogleReplacementMode (global::Com.Fenmevel.Purchases.Models.GoogleReplacementMode googleReplacementMode)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((googleReplacementMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleReplacementMode).Handle);
					var __id = "googleReplacementMode.(Lcom/fenmevel/purchases/models/GoogleReplacementMode;)Lcom/fenmevel/purchases/PurchaseParams$Builder;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchaseParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (googleReplacementMode);
				}
			}

			[global::Android.Runtime.Register ("isPersonalizedPrice", "(Z)Lcom/fenmevel/purchases/PurchaseParams$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchaseParams.Builder IsPersonalizedPrice (bool isPersonalizedPrice)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes across as a primitive, so there is no managed object to keep alive
				// and no try/finally is needed.
				__args [0] = new JniArgumentValue (isPersonalizedPrice);
				var __id = "isPersonalizedPrice.(Z)Lcom/fenmevel/purchases/PurchaseParams$Builder;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchaseParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("oldProductId", "(Ljava/lang/String;)Lcom/fenmevel/purchases/PurchaseParams$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchaseParams.Builder OldProductId (string? oldProductId)
			{
				// Creates a Java string as a local reference, and a null argument gives a null
				// reference. The finally block deletes that reference even if the call throws.
				IntPtr native_oldProductId = JNIEnv.NewString (oldProductId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_oldProductId);
					var __id = "oldProductId.(Ljava/lang/String;)Lcom/fenmevel/purchases/PurchaseParams$Builder;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchaseParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_oldProductId);
				}
			}

			[global::Android.Runtime.Register ("presentedOfferingContext", "(Lcom/fenmevel/purchases/PresentedOfferingContext;)Lcom/fenmevel/purchases/PurchaseParams$Builder;", "")]
			public unsafe global::Com.Fenmevel.Purchases.PurchaseParams.Builder PresentedOfferingContext (global::Com.Fenmevel.Purchases.PresentedOfferingContext? presentedOfferingContext)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((presentedOfferingContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) presentedOfferingContext).Handle);
					var __id = "presentedOfferingContext.(Lcom/fenmevel/purchases/PresentedOfferingContext;)Lcom/fenmevel/purchases/PurchaseParams$Builder;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchaseParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (presentedOfferingContext);
				}
			}

			/// <summary>
			/// Member table for the nested Java class, whose name uses the $ separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/PurchaseParams$Builder", typeof (PurchaseParams.Builder));
		}
	}
}
