/*
 * Exposes one static Java method to C#. GetAmazonProduct passes a store product's Java handle to
 * the Java class com/fenmevel/purchases/amazon/AmazonStoreProductKt and wraps the reference it
 * returns as an AmazonStoreProduct. Every member finds the Java class through the single static
 * _members table. That field is initialized before any static member reads it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Amazon
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.amazon']/class[@name='AmazonStoreProductKt']"
	[Register ("com/fenmevel/purchases/amazon/AmazonStoreProductKt", DoNotGenerateAcw=true)]
	public sealed class AmazonStoreProductKt : Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from _members; ThresholdClass returns the same
		/// handle.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base reach the same _members table that the static calls in
		/// this class use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type that _members was built with, which is AmazonStoreProductKt itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether this wrapper
		/// takes over that reference.
		/// </summary>
		internal AmazonStoreProductKt (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.amazon']/class[@name='AmazonStoreProductKt'][@abstract='false']/method[@name='getAmazonProduct' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.models.StoreProduct']]"
		[Register ("getAmazonProduct", "(Lcom/fenmevel/purchases/models/StoreProduct;)Lcom/fenmevel/purchases/amazon/AmazonStoreProduct;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.Amazon.AmazonStoreProduct? GetAmazonProduct (global::Com.Fenmevel.Purchases.Models.IStoreProduct? obj)
		{
			// JNI method name plus descriptor: one StoreProduct parameter and an
			// AmazonStoreProduct return; _members resolves the static Java method from this key.
			const string __id = "getAmazonProduct.(Lcom/fenmevel/purchases/models/StoreProduct;)Lcom/fenmevel/purchases/amazon/AmazonStoreProduct;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null product is sent as a null Java reference. A non-null product must be a
				// Java.Lang.Object, or the cast throws InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// owns it; a null handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Amazon.AmazonStoreProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps obj reachable until the Java call has returned, so the handle passed in
				// stays valid while Java uses it.
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; all lookups in this class go through it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/amazon/AmazonStoreProductKt", typeof (AmazonStoreProductKt));
	}
}
