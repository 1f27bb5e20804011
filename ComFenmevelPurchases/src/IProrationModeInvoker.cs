/*
 * Wraps a Java object that implements ProrationMode. The only methods handled here are the
 * android.os.Parcelable pair, describeContents and writeToParcel. DescribeContents and
 * WriteToParcel call into Java. The n_ methods receive calls from Java, resolve the managed peer
 * and forward to the interface. Each Get...Handler method caches the delegate for one n_ method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='ProrationMode']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/fenmevel/purchases/ProrationMode", DoNotGenerateAcw=true)]
	internal class IProrationModeInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.IProrationMode {
		/// <summary>
		/// Callback delegates, null until their Get...Handler method first runs.
		/// </summary>
		static Delegate? cb_describeContents_DescribeContents_I;
		static Delegate? cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Fallback for when the trimmer can't statically analyze our JNI registration logic")]
		static nint java_class_ref {
			// Resolves the JNI class handle for com/fenmevel/purchases/ProrationMode.
			get => _members_com_fenmevel_purchases_ProrationMode.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// ProrationMode's own table backs this property and the threshold properties, while the
		/// two Parcelable calls go through the separate Parcelable table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members_com_fenmevel_purchases_ProrationMode;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => _members_com_fenmevel_purchases_ProrationMode.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members_com_fenmevel_purchases_ProrationMode.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides who owns handle
		/// afterwards.
		/// </summary>
		public IProrationModeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Creates the delegate on first use. PP_I means the env and this pointers with an int
		/// return.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents_DescribeContents_I == null)
				cb_describeContents_DescribeContents_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents_DescribeContents_I;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenmevel.Purchases.IProrationMode __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.IProrationMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed implementation's result to Java unchanged.
			return __this.DescribeContents ();
		}

		/// <summary>
		/// The PPLI_V shape carries env, this, a Parcel reference and an int, with a void return.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V == null)
				cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Fenmevel.Purchases.IProrationMode __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.IProrationMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Parcel handle without taking over Java's reference to it.
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The int crosses JNI as a plain value and is cast to the flags enum with no range
			// check. A value of 1 becomes the member whose value is 1, and unknown bits pass
			// through unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest!, flags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='ProrationMode']/method[@name='describeContents' and count(parameter)=0]"
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			var __rm = _members_android_os_Parcelable.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='ProrationMode']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null dest is sent as a zero handle. Otherwise the Parcel's existing handle is
				// lent.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// Cast back to int because the descriptor declares an int parameter.
				__args [1] = new JniArgumentValue ((int) flags);
				_members_android_os_Parcelable.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest reachable until Java has finished writing into it.
				GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Parcelable table used by both outgoing calls.
		/// </summary>
		static readonly JniPeerMembers _members_android_os_Parcelable = new XAPeerMembers ("android/os/Parcelable", typeof (IProrationModeInvoker));
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IProrationModeInvoker));
		/// <summary>
		/// ProrationMode table behind JniPeerMembers, java_class_ref and the threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members_com_fenmevel_purchases_ProrationMode = new XAPeerMembers ("com/fenmevel/purchases/ProrationMode", typeof (IProrationModeInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IProrationModeInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IProrationModeInvoker));
	}
}
