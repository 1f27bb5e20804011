/*
 * Lets managed code read RawData from a Java object that implements the RawDataContainer
 * interface, and lets Java read it from a managed implementation. Managed reads on a Java-backed
 * instance go through IRawDataContainerInvoker, which calls getRawData by its JNI name and
 * signature and wraps the returned reference. When Java calls getRawData on a managed
 * implementation, GetGetRawDataHandler supplies a cached delegate to n_GetRawData. n_GetRawData
 * finds the managed object behind the Java handle and hands back its RawData. Both paths resolve
 * the Java type and its method through the one static peer-member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='RawDataContainer']"
	/// <summary>
	/// Generic in DataType on the Java side. The binding erases it to Java.Lang.Object.
	/// </summary>
	[Register ("com/fenmevel/purchases/models/RawDataContainer", "", "Com.Fenmevel.Purchases.Models.IRawDataContainerInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[]{"DataType"})]
	public partial interface IRawDataContainer : IJavaObject, IDisposable, IJavaPeerable {

		// Callers must cast RawData to the concrete store type, and it may be null.
		/// <summary>
		/// The connector string names the invoker method that builds the native callback, and the
		/// assembly that holds it, for Java calls into managed implementations.
		/// </summary>
		[Register ("getRawData", "()Ljava/lang/Object;", "GetGetRawDataHandler:Com.Fenmevel.Purchases.Models.IRawDataContainerInvoker, Maui.FenmeVel.Android")]
		Java.Lang.Object? RawData { get; }

	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, so it can only
	/// wrap Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/RawDataContainer", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for this project.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Trimming is disabled for this project.")]
	internal class IRawDataContainerInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Models.IRawDataContainer {

		/// <summary>
		/// Keyed to the Java interface name, this table resolves and caches the class and method
		/// IDs used below, and ties them to this invoker type.
		/// </summary>
		static readonly JniPeerMembers _members_com_fenmevel_purchases_models_RawDataContainer = new XAPeerMembers ("com/fenmevel/purchases/models/RawDataContainer", typeof (IRawDataContainerInvoker));

		/// <summary>
		/// Returns the JNI handle of the Java interface's class, read from the shared table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_fenmevel_purchases_models_RawDataContainer.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for this project.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Trimming is disabled for this project.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenmevel_purchases_models_RawDataContainer; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for this project.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Trimming is disabled for this project.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base object the Java class and the managed
			// type that this wrapper stands for.
			get { return _members_com_fenmevel_purchases_models_RawDataContainer.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for this project.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Trimming is disabled for this project.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]

		protected override global::System.Type ThresholdType {
			get { return _members_com_fenmevel_purchases_models_RawDataContainer.ManagedPeerType; }
		}

		/// <summary>
		/// transfer says whether the new wrapper takes over the handle, as with TransferLocalRef,
		/// or leaves it with the caller, as with DoNotTransfer.
		/// </summary>
		public IRawDataContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_getRawData_GetRawData_Ljava_lang_Object_;
		static Delegate GetGetRawDataHandler ()
		{
			// The delegate is built on first request, and later calls return the same one; the
			// static field also keeps it alive while native code holds it.
			if (cb_getRawData_GetRawData_Ljava_lang_Object_ is null)
				cb_getRawData_GetRawData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRawData);
			return cb_getRawData_GetRawData_Ljava_lang_Object_;
		}

		static IntPtr n_GetRawData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, so the
			// wrapper must not release it.
			global::Com.Fenmevel.Purchases.Models.IRawDataContainer __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IRawDataContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new local reference is returned for Java to own, and a null RawData becomes a zero
			// handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.RawData);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='RawDataContainer']/method[@name='getRawData' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object? RawData {
			get {
				// The ID joins the method name to its JNI signature: no arguments, returning
				// java.lang.Object.
				const string __id = "getRawData.()Ljava/lang/Object;";
				// The abstract-method call dispatches on the actual Java object, because the
				// interface method has no body of its own; null is passed because there are no
				// arguments.
				var __rm = _members_com_fenmevel_purchases_models_RawDataContainer.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over and release the returned local
					// reference; a null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
