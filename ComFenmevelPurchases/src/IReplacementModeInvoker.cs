/*
 * Wraps a Java object that implements ReplacementMode. Its methods handled here are
 * describeContents and writeToParcel from android.os.Parcelable. The public methods call into
 * Java. The static n_ methods take calls from Java, find the managed ReplacementMode peer and
 * forward to it. Each Get...Handler method creates its delegate once and keeps it in a static
 * field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='ReplacementMode']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/ReplacementMode", DoNotGenerateAcw=true)]
	internal class IReplacementModeInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.IReplacementMode {
		/// <summary>
		/// Callback delegates, created on first request and reused after that.
		/// </summary>
		static Delegate? cb_describeContents_DescribeContents_I;
		static Delegate? cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Fallback for when the trimmer can't statically analyze our JNI registration logic")]
		static nint java_class_ref {
			// Resolves the JNI class handle for com/fenmevel/purchases/ReplacementMode.
			get => _members_com_fenmevel_purchases_ReplacementMode.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// ReplacementMode's own table backs this property and both threshold properties, while the
		/// Parcelable calls use their own table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members_com_fenmevel_purchases_ReplacementMode;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => _members_com_fenmevel_purchases_ReplacementMode.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members_com_fenmevel_purchases_ReplacementMode.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument says whether this wrapper takes
		/// ownership of handle.
		/// </summary>
		public IReplacementModeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Creates the describeContents delegate on first use. PP_I means the env and this pointers
		/// with an int result.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents_DescribeContents_I == null)
				cb_describeContents_DescribeContents_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents_DescribeContents_I;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenmevel.Purchases.IReplacementMode __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.IReplacementMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed implementation's int to Java as it is.
			return __this.DescribeContents ();
		}

		/// <summary>
		/// The PPLI_V shape carries env, this, a Parcel reference and an int flags value, with no
		/// result.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V == null)
				cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Fenmevel.Purchases.IReplacementMode __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.IReplacementMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel handle is wrapped while Java keeps ownership of the reference.
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// Plain cast from int to the flags enum. For example, 1 maps to the member with value
			// 1, and values outside the enum are kept unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest!, flags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='ReplacementMode']/method[@name='describeContents' and count(parameter)=0]"
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			var __rm = _members_android_os_Parcelable.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='ReplacementMode']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Sends a zero handle for a null dest, so Java receives null. Otherwise the
				// Parcel's current handle is lent.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members_android_os_Parcelable.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest alive until the Java call returns, so its handle stays valid during
				// the write.
				GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Parcelable table used by both outgoing calls.
		/// </summary>
		static readonly JniPeerMembers _members_android_os_Parcelable = new XAPeerMembers ("android/os/Parcelable", typeof (IReplacementModeInvoker));
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IReplacementModeInvoker));
		/// <summary>
		/// ReplacementMode table behind JniPeerMembers, java_class_ref and the threshold
		/// properties.
		/// </summary>
		static readonly JniPeerMembers _members_com_fenmevel_purchases_ReplacementMode = new XAPeerMembers ("com/fenmevel/purchases/ReplacementMode", typeof (IReplacementModeInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IReplacementModeInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IReplacementModeInvoker));
	}
}
