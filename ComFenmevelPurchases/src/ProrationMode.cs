/*
 * Declares the C# binding for the Java ProrationMode interface, marked obsolete. It adds no
 * members beyond those that IJavaObject, IParcelable, IDisposable and IJavaPeerable already
 * require. Its nested DefaultImpls binds the Java class ProrationMode$DefaultImpls but exposes no
 * methods, only peer plumbing: a static _members table that resolves the Java class, and the
 * overrides through which the Java.Lang.Object base reads it. Java objects seen through this
 * interface are wrapped by IProrationModeInvoker, the type named in its Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='ProrationMode']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[Register ("com/fenmevel/purchases/ProrationMode", "", "Com.Fenmevel.Purchases.IProrationModeInvoker")]
	public interface IProrationMode : IJavaObject, Android.OS.IParcelable, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// DoNotGenerateAcw stops the build from emitting a Java callable wrapper, since the Java
		/// class already exists.
		/// </summary>
		[RegisterAttribute ("com/fenmevel/purchases/ProrationMode$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : Java.Lang.Object {

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns class_ref, so the base class sees the same Java class as _members.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer tells the base class whether this wrapper
			/// takes over that reference.
			/// </summary>
			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Binds the name ProrationMode$DefaultImpls to this nested type.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/ProrationMode$DefaultImpls", typeof (DefaultImpls));
		}

	}
}
