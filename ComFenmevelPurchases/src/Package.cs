/*
 * Wraps a Java Package object that ties a string identifier to a PackageType, an IStoreProduct and
 * one further value. In the current constructor that value is a PresentedOfferingContext; in the
 * obsolete one it is an offering string. Construction creates the Java object through JNI and
 * binds it to this wrapper. The properties, the four ComponentN methods and Copy each make one
 * nonvirtual call on that Java object through _members and wrap the returned local reference.
 * Managed strings are copied into Java local references that are deleted in finally blocks, and
 * argument wrappers are kept alive with GC.KeepAlive until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Fenmevel.Purchases.Models;
namespace Com.Fenmevel.Purchases {
	[global::Android.Runtime.RegisterAttribute ("com/fenmevel/purchases/Package", DoNotGenerateAcw=true)]
	public sealed partial class Package : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps a Java Package that already exists, such as one returned from a Java call, without
		/// running a Java constructor.
		/// </summary>
		internal Package (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Lcom/fenmevel/purchases/PackageType;Lcom/fenmevel/purchases/models/StoreProduct;Lcom/fenmevel/purchases/PresentedOfferingContext;)V", "")]
		public unsafe Package (string? identifier, global::Com.Fenmevel.Purchases.PackageType packageType, global::Com.Fenmevel.Purchases.Models.IStoreProduct product, global::Com.Fenmevel.Purchases.PresentedOfferingContext presentedOfferingContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound when the body runs, the Java object already exists, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_identifier);
				// Null arguments become zero handles, which Java receives as null.
				__args [1] = new JniArgumentValue (packageType == null ? IntPtr.Zero : ((global::Java.Lang.Object) packageType).Handle);
				// The cast reads Handle from the interface-typed product. An IStoreProduct
				// implementation that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException.
				__args [2] = new JniArgumentValue (product == null ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				__args [3] = new JniArgumentValue (presentedOfferingContext == null ? IntPtr.Zero : presentedOfferingContext.Handle);
				// StartCreateInstance makes the Java object for the runtime type given by
				// GetType(). Its reference must be bound with SetHandle before
				// FinishCreateInstance, which completes construction against this wrapper's
				// handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fenmevel/purchases/PackageType;Lcom/fenmevel/purchases/models/StoreProduct;Lcom/fenmevel/purchases/PresentedOfferingContext;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fenmevel/purchases/PackageType;Lcom/fenmevel/purchases/models/StoreProduct;Lcom/fenmevel/purchases/PresentedOfferingContext;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifier);
				// KeepAlive holds the argument wrappers until after the JNI call. Without it, a
				// finalizer could release handles that were already copied into __args while Java
				// is still using them.
				global::System.GC.KeepAlive (packageType);
				global::System.GC.KeepAlive (product);
				global::System.GC.KeepAlive (presentedOfferingContext);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Lcom/fenmevel/purchases/PackageType;Lcom/fenmevel/purchases/models/StoreProduct;Ljava/lang/String;)V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe Package (string? identifier, global::Com.Fenmevel.Purchases.PackageType packageType, global::Com.Fenmevel.Purchases.Models.IStoreProduct product, string? offering) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This skip works as in the other constructor: a handle set before the body runs means
			// the Java object already exists.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			// Both strings are local references. They are created before the try block and deleted
			// in its finally block, whether or not construction succeeds.
			IntPtr native_offering = global::Android.Runtime.JNIEnv.NewString (offering);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue (packageType == null ? IntPtr.Zero : ((global::Java.Lang.Object) packageType).Handle);
				__args [2] = new JniArgumentValue (product == null ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				// Here the fourth argument is a plain Java string, where the other constructor
				// passes a PresentedOfferingContext object.
				__args [3] = new JniArgumentValue (native_offering);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fenmevel/purchases/PackageType;Lcom/fenmevel/purchases/models/StoreProduct;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fenmevel/purchases/PackageType;Lcom/fenmevel/purchases/models/StoreProduct;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifier);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_offering);
				global::System.GC.KeepAlive (packageType);
				global::System.GC.KeepAlive (product);
			}
		}

		public unsafe string? Identifier {
			[global::Android.Runtime.RegisterAttribute ("getIdentifier", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getIdentifier.()Ljava/lang/String;";
		
				// Calls getIdentifier nonvirtually on this Java object. The returned Java string
				// is converted to a managed string and its local reference is released. The ! only
				// silences nullability warnings and adds no runtime check.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::System.Obsolete ("deprecated")]
		public unsafe string? Offering {
			[global::Android.Runtime.RegisterAttribute ("getOffering", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOffering.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.PackageType PackageType {
			[global::Android.Runtime.RegisterAttribute ("getPackageType", "()Lcom/fenmevel/purchases/PackageType;", "")]
			get {
				const string __id = "getPackageType.()Lcom/fenmevel/purchases/PackageType;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns a wrapper for the PackageType constant held by the Java object. The !
				// asserts non-null for the compiler only.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PackageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.PresentedOfferingContext PresentedOfferingContext {
			[global::Android.Runtime.RegisterAttribute ("getPresentedOfferingContext", "()Lcom/fenmevel/purchases/PresentedOfferingContext;", "")]
			get {
				const string __id = "getPresentedOfferingContext.()Lcom/fenmevel/purchases/PresentedOfferingContext;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PresentedOfferingContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Models.IStoreProduct Product {
			[global::Android.Runtime.RegisterAttribute ("getProduct", "()Lcom/fenmevel/purchases/models/StoreProduct;", "")]
			get {
				const string __id = "getProduct.()Lcom/fenmevel/purchases/models/StoreProduct;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The Java method returns a StoreProduct, so GetObject<IStoreProduct> yields a
				// managed object that implements that interface over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// component1 to component4 are separate Java methods whose return types match the
		/// constructor's four parameters in order. Component1 keeps the non-null assertion, while
		/// Component2 to Component4 are declared nullable.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.RegisterAttribute ("component2", "()Lcom/fenmevel/purchases/PackageType;", "")]
		public unsafe global::Com.Fenmevel.Purchases.PackageType? Component2 ()
		{
			const string __id = "component2.()Lcom/fenmevel/purchases/PackageType;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PackageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.RegisterAttribute ("component3", "()Lcom/fenmevel/purchases/models/StoreProduct;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Models.IStoreProduct? Component3 ()
		{
			const string __id = "component3.()Lcom/fenmevel/purchases/models/StoreProduct;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.RegisterAttribute ("component4", "()Lcom/fenmevel/purchases/PresentedOfferingContext;", "")]
		public unsafe global::Com.Fenmevel.Purchases.PresentedOfferingContext? Component4 ()
		{
			const string __id = "component4.()Lcom/fenmevel/purchases/PresentedOfferingContext;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PresentedOfferingContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Asks the Java object for a new Package built from the four given values. Each argument
		/// travels as in the constructor, with null sent as a Java null; what copy then does with a
		/// null is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/String;Lcom/fenmevel/purchases/PackageType;Lcom/fenmevel/purchases/models/StoreProduct;Lcom/fenmevel/purchases/PresentedOfferingContext;)Lcom/fenmevel/purchases/Package;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Package? Copy (string? identifier, global::Com.Fenmevel.Purchases.PackageType? packageType, global::Com.Fenmevel.Purchases.Models.IStoreProduct? product, global::Com.Fenmevel.Purchases.PresentedOfferingContext? presentedOfferingContext)
		{
			const string __id = "copy.(Ljava/lang/String;Lcom/fenmevel/purchases/PackageType;Lcom/fenmevel/purchases/models/StoreProduct;Lcom/fenmevel/purchases/PresentedOfferingContext;)Lcom/fenmevel/purchases/Package;";
			var native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue ((packageType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) packageType).Handle);
				__args [2] = new JniArgumentValue ((product == null) ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				__args [3] = new JniArgumentValue (presentedOfferingContext == null ? IntPtr.Zero : presentedOfferingContext.Handle);
				// The call is made on this instance's Java object with all four arguments. The
				// returned Package reference is wrapped, and its ownership is transferred to the
				// wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Package> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The identifier string is released here, and the wrappers are kept alive until
				// this point, for the same reasons as in the constructors.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifier);
				GC.KeepAlive (packageType);
				GC.KeepAlive (product);
				GC.KeepAlive (presentedOfferingContext);
			}
		}

		/// <summary>
		/// The single JNI lookup table for this class, naming the Java class and the managed type.
		/// Every member above resolves its Java fields, methods and constructors through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/Package", typeof (Package));
	}
}
