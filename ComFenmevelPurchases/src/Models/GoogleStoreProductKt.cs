/*
 * Exposes one static Java method, getGoogleProduct, to managed code. It takes any store-product
 * object and returns it as a GoogleStoreProduct wrapper, or null. The Java reference of the
 * argument is passed through the shared _members table. The local reference that comes back is
 * handed to the wrapper, which takes ownership of it. The class itself holds no state beyond that
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleStoreProductKt']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/GoogleStoreProductKt", DoNotGenerateAcw=true)]
	public sealed class GoogleStoreProductKt : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class that _members resolved, for code in this assembly that needs
		/// the raw class reference.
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
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Convenience")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "Supporting partial class / external peer")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Convenience")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "Supporting partial class / external peer")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java reference in this type, with transfer saying
		/// whether the wrapper takes over the reference.
		/// </summary>
		internal GoogleStoreProductKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Single lookup table binding the Java class name to this managed type; every Java call in
		/// this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/GoogleStoreProductKt", typeof (GoogleStoreProductKt));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleStoreProductKt']/method[@name='getGoogleProduct' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.models.StoreProduct']]"
		[Register ("getGoogleProduct", "(Lcom/fenmevel/purchases/models/StoreProduct;)Lcom/fenmevel/purchases/models/GoogleStoreProduct;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.Models.GoogleStoreProduct? GetGoogleProduct (global::Com.Fenmevel.Purchases.Models.IStoreProduct? obj)
		{
			// The key joins the Java method name and its JNI signature, which _members uses to
			// resolve the static method.
			const string __id = "getGoogleProduct.(Lcom/fenmevel/purchases/models/StoreProduct;)Lcom/fenmevel/purchases/models/GoogleStoreProduct;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface-typed argument is cast to Java.Lang.Object to get its handle, so
				// an implementation that is not a Java.Lang.Object throws InvalidCastException
				// here; null is sent as a null reference.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted separately here.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.GoogleStoreProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed argument reachable until the Java call has finished, so its
				// Java peer is not released mid-call.
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
