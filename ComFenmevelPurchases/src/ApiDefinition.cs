/*
 * Wraps three Java classes for use from .NET on Android: Offering, Offerings and OfferingsKt. Each
 * wrapper keeps a static JniPeerMembers table for its Java class. Every constructor, property and
 * method resolves its Java counterpart through that table using a "name.signature" string.
 * Arguments go over as JNI handles in a stack array, and the returned local reference is turned
 * into a managed string, collection or wrapper. Offerings holds Offering objects: one current
 * Offering and a map of them by string key. Offering in turn holds Package objects and a
 * PaywallData, and the managed wrappers for these are created on demand from returned handles.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Fenmevel.Purchases
{
	/// <summary>
	/// Managed wrapper for the Java Offering class. DoNotGenerateAcw means no Java callable wrapper
	/// is produced for this type, so the Java class must already exist at run time, and this type
	/// only forwards calls to it.
	/// </summary>
	[Register("com/fenmevel/purchases/Offering", DoNotGenerateAcw = true)]
	public sealed class Offering : global::Java.Lang.Object
	{
		/// <summary>
		/// Ties the Java class name to this managed type. Every call below looks up its Java
		/// constructor or method here by its "name.signature" key. A key that does not match the
		/// Java declaration exactly fails only when that member is first used, not at load.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fenmevel/purchases/Offering", typeof (Offering));

		/// <summary>
		/// JNI handle of the Java class itself, for code that needs the class reference rather than
		/// an instance.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so the base class uses the
		/// same class binding as the members below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
		/// and which managed type this binding stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java Offering that already exists. The runtime uses this form when a Java call
		/// returns an Offering handle, as GetObject does further down. transfer says whether the
		/// wrapper takes over the given reference or makes its own.
		/// </summary>
		internal Offering (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java Offering without a paywall. The base call starts with no handle so
		/// that the body can create the Java object and then bind it to this wrapper.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;)V", "")]
		public unsafe Offering(string? identifier, string? serverDescription, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> metadata, global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Package?> availablePackages) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object is already bound to this instance, so
			// creating another one is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Each argument becomes a JNI local reference before the try block. The finally block
			// deletes all four whether construction succeeds or throws, so they do not pile up in
			// the thread's limited local reference table.
			global::System.IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			global::System.IntPtr native_serverDescription = global::Android.Runtime.JNIEnv.NewString (serverDescription);
			// metadata and availablePackages are converted to a java.util.Map and a
			// java.util.List, which fill the Map and List slots of the constructor signature.
			global::System.IntPtr native_metadata = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (metadata);
			global::System.IntPtr native_availablePackages = global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Package?>.ToLocalJniHandle (availablePackages);
			try {
				// The argument array lives on the stack, and its order must match the signature
				// string: identifier, serverDescription, metadata, availablePackages.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_identifier);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_serverDescription);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_metadata);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_availablePackages);
				// StartCreateInstance begins creating the Java object for this exact signature and
				// returns its reference. this.GetType() tells it which managed type is being
				// built.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;)V", this.GetType (), __args);
				// SetHandle binds the new Java object to this wrapper before FinishCreateInstance
				// runs. TransferLocalRef hands over the local reference, so from here on the
				// wrapper manages it rather than this method.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature string and arguments. It must
				// come after SetHandle and use the identical signature.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;)V", this, __args);
			} finally {
				// Only the references this constructor created are deleted here. The Java object
				// now owned by the wrapper is not affected.
				JNIEnv.DeleteLocalRef (native_identifier);
				JNIEnv.DeleteLocalRef (native_serverDescription);
				JNIEnv.DeleteLocalRef (native_metadata);
				JNIEnv.DeleteLocalRef (native_availablePackages);
				// KeepAlive holds the managed collections reachable until the Java constructor has
				// returned. The strings need no such guard, because NewString already made
				// separate Java strings from them.
				global::System.GC.KeepAlive (metadata);
				global::System.GC.KeepAlive (availablePackages);
			}
		}

		/// <summary>
		/// Same steps as the four-argument constructor, plus a PaywallData. A null paywall is sent
		/// as a zero handle, which Java receives as null.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;Lcom/fenmevel/purchases/paywalls/PaywallData;)V", "")]
		public unsafe Offering(string? identifier, string? serverDescription, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> metadata, global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Package?> availablePackages, global::Com.Fenmevel.Purchases.Paywalls.PaywallData? paywall) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			global::System.IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			global::System.IntPtr native_serverDescription = global::Android.Runtime.JNIEnv.NewString (serverDescription);
			global::System.IntPtr native_metadata = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (metadata);
			global::System.IntPtr native_availablePackages = global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Package?>.ToLocalJniHandle (availablePackages);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_identifier);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_serverDescription);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_metadata);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_availablePackages);
				// paywall is already a Java object, so its own Handle is passed directly. No new
				// local reference is made for it, and nothing for it is deleted in finally.
				__args [4] = new global::Java.Interop.JniArgumentValue ((paywall == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) paywall).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;Lcom/fenmevel/purchases/paywalls/PaywallData;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;Lcom/fenmevel/purchases/paywalls/PaywallData;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
				JNIEnv.DeleteLocalRef (native_serverDescription);
				JNIEnv.DeleteLocalRef (native_metadata);
				JNIEnv.DeleteLocalRef (native_availablePackages);
				global::System.GC.KeepAlive (metadata);
				global::System.GC.KeepAlive (availablePackages);
				// paywall needs KeepAlive because only its raw handle was passed. If its wrapper
				// were collected during the call, its Java reference could be released while Java
				// is still using it.
				global::System.GC.KeepAlive (paywall);
			}
		}

		/// <summary>
		/// Each Package getter calls its Java getter nonvirtually with no arguments and wraps the
		/// result. A null Java result comes back as null, which is why the property is nullable.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.Package? Annual {
			[Register ("getAnnual", "()Lcom/fenmevel/purchases/Package;", "")]
			get {
				// The null argument pointer matches the empty parameter list in the signature.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAnnual.()Lcom/fenmevel/purchases/Package;", this, null);
				// GetObject returns the wrapper already registered for this handle, or builds one
				// through Package's handle constructor. TransferLocalRef lets it free the local
				// reference once it is done.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Package> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the returned java.util.List as an IList of Package. The constructor takes Package?
		/// elements, while this getter declares non-null elements.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Package>? AvailablePackages {
			[Register ("getAvailablePackages", "()Ljava/util/List;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAvailablePackages.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Package>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GetString reads the Java string into a managed string. With TransferLocalRef, it then
		/// deletes the local reference.
		/// </summary>
		public unsafe string? Identifier {
			[Register ("getIdentifier", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIdentifier.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Package? Lifetime {
			[Register ("getLifetime", "()Lcom/fenmevel/purchases/Package;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLifetime.()Lcom/fenmevel/purchases/Package;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Package> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The returned Map is exposed as an IDictionary with Java.Lang.Object values, so callers
		/// must convert each value to the Java type they expect.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? Metadata {
			[Register ("getMetadata", "()Ljava/util/Map;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMetadata.()Ljava/util/Map;", this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Package? Monthly {
			[Register ("getMonthly", "()Lcom/fenmevel/purchases/Package;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMonthly.()Lcom/fenmevel/purchases/Package;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Package> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the PaywallData that may have been supplied to the five-argument constructor. It
		/// is wrapped the same way as Package, and null stays null.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.Paywalls.PaywallData? Paywall {
			[Register ("getPaywall", "()Lcom/fenmevel/purchases/paywalls/PaywallData;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPaywall.()Lcom/fenmevel/purchases/paywalls/PaywallData;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Paywalls.PaywallData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read the same way as Identifier, through a separate Java getter.
		/// </summary>
		public unsafe string? ServerDescription {
			[Register ("getServerDescription", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getServerDescription.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SixMonth, ThreeMonth, TwoMonth and Weekly repeat the Annual pattern, each with its own
		/// Java getter. This wrapper adds no mapping between slot names and packages.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.Package? SixMonth {
			[Register ("getSixMonth", "()Lcom/fenmevel/purchases/Package;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSixMonth.()Lcom/fenmevel/purchases/Package;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Package> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Package? ThreeMonth {
			[Register ("getThreeMonth", "()Lcom/fenmevel/purchases/Package;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getThreeMonth.()Lcom/fenmevel/purchases/Package;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Package> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Package? TwoMonth {
			[Register ("getTwoMonth", "()Lcom/fenmevel/purchases/Package;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTwoMonth.()Lcom/fenmevel/purchases/Package;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Package> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenmevel.Purchases.Package? Weekly {
			[Register ("getWeekly", "()Lcom/fenmevel/purchases/Package;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getWeekly.()Lcom/fenmevel/purchases/Package;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Package> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Component1 to Component5 call the Java methods component1 to component5. Their return
		/// types follow the parameter types of the five-argument constructor in order: String,
		/// String, Map, List, PaywallData.
		/// </summary>
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns the Map slot through the same IDictionary wrapping as Metadata.
		/// </summary>
		[Register ("component3", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? Component3 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/util/Map;", this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns the List slot through the same IList wrapping as AvailablePackages.
		/// </summary>
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Package>? Component4 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/util/List;", this, null);
			return global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Package>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns the PaywallData slot, or null when Java returns null.
		/// </summary>
		[Register ("component5", "()Lcom/fenmevel/purchases/paywalls/PaywallData;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Paywalls.PaywallData? Component5 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Lcom/fenmevel/purchases/paywalls/PaywallData;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Paywalls.PaywallData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Asks Java for an Offering built from the five values given. This instance only receives
		/// the call, and the result is whatever reference Java returns, wrapped by GetObject.
		/// </summary>
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;Lcom/fenmevel/purchases/paywalls/PaywallData;)Lcom/fenmevel/purchases/Offering;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Offering? Copy (string? identifier, string? serverDescription, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> metadata, global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Package?> availablePackages, global::Com.Fenmevel.Purchases.Paywalls.PaywallData? paywall)
		{
			global::System.IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			global::System.IntPtr native_serverDescription = global::Android.Runtime.JNIEnv.NewString (serverDescription);
			global::System.IntPtr native_metadata = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (metadata);
			global::System.IntPtr native_availablePackages = global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Package?>.ToLocalJniHandle (availablePackages);
			// Argument handling matches the five-argument constructor: four new local references
			// are deleted in finally, and paywall is passed by its own handle.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_identifier);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_serverDescription);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_metadata);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_availablePackages);
				__args [4] = new global::Java.Interop.JniArgumentValue ((paywall == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) paywall).Handle);
				// Unlike the constructors, this is an ordinary nonvirtual call that returns an
				// object reference, so there is no SetHandle step.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;Lcom/fenmevel/purchases/paywalls/PaywallData;)Lcom/fenmevel/purchases/Offering;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Offering> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
				JNIEnv.DeleteLocalRef (native_serverDescription);
				JNIEnv.DeleteLocalRef (native_metadata);
				JNIEnv.DeleteLocalRef (native_availablePackages);
				global::System.GC.KeepAlive (metadata);
				global::System.GC.KeepAlive (availablePackages);
				global::System.GC.KeepAlive (paywall);
			}
		}

		/// <summary>
		/// Get and GetPackage both send one string to Java and wrap a Package. They call the
		/// distinct Java methods get and getPackage, and this wrapper does not relate the two.
		/// </summary>
		[Register ("get", "(Ljava/lang/String;)Lcom/fenmevel/purchases/Package;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Package? Get (string? s)
		{
			global::System.IntPtr native_s = global::Android.Runtime.JNIEnv.NewString (s);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_s);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get.(Ljava/lang/String;)Lcom/fenmevel/purchases/Package;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Package> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// native_s is the only local reference this method creates. The returned reference
				// is freed by GetObject instead.
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		[Register ("getMetadataString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? GetMetadataString (string? key, string? @default)
		{
			global::System.IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			global::System.IntPtr native_default = global::Android.Runtime.JNIEnv.NewString (@default);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_default);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMetadataString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// A zero handle from Java gives a null managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument strings are deleted even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_default);
			}
		}

		/// <summary>
		/// Sends the identifier as a Java string and wraps whatever Package Java returns, or null.
		/// </summary>
		[Register ("getPackage", "(Ljava/lang/String;)Lcom/fenmevel/purchases/Package;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Package? GetPackage (string? identifier)
		{
			global::System.IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_identifier);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPackage.(Ljava/lang/String;)Lcom/fenmevel/purchases/Package;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Package> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}
	}
	/// <summary>
	/// Wrapper for the Java Offerings class. Its constructor takes one current Offering and a map
	/// of Offering objects keyed by string.
	/// </summary>
	[Register("com/fenmevel/purchases/Offerings", DoNotGenerateAcw = true)]
	public sealed class Offerings : global::Java.Lang.Object
	{
		/// <summary>
		/// Member table for the Java Offerings class. Its method lookups are separate from
		/// Offering's table, even where names such as get, copy and component1 repeat.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fenmevel/purchases/Offerings", typeof (Offerings));

		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an Offerings object that already exists on the Java side, such as one returned by
		/// Copy below.
		/// </summary>
		internal Offerings (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Only all needs conversion to a Java Map. current is an existing Java object passed by
		/// its handle, with a zero handle standing for null.
		/// </summary>
		[Register (".ctor", "(Lcom/fenmevel/purchases/Offering;Ljava/util/Map;)V", "")]
		public unsafe Offerings(global::Com.Fenmevel.Purchases.Offering? current, global::System.Collections.Generic.IDictionary<string, global::Com.Fenmevel.Purchases.Offering> all) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in Offering: an instance that is already bound skips creation.
			if (Handle != global::System.IntPtr.Zero)
				return;

			global::System.IntPtr native_all = global::Android.Runtime.JavaDictionary<string, global::Com.Fenmevel.Purchases.Offering>.ToLocalJniHandle (all);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((current == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) current).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_all);
				// Uses the same StartCreateInstance, SetHandle, FinishCreateInstance order as
				// Offering's constructors, and for the same reason.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenmevel/purchases/Offering;Ljava/util/Map;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenmevel/purchases/Offering;Ljava/util/Map;)V", this, __args);
			} finally {
				// Only the converted map is a local reference to delete. current is kept alive
				// because only its raw handle crossed into Java.
				JNIEnv.DeleteLocalRef (native_all);
				global::System.GC.KeepAlive (current);
				global::System.GC.KeepAlive (all);
			}
		}

		/// <summary>
		/// Returns the Java map of Offering objects by key as an IDictionary. Each value is wrapped
		/// as an Offering when it is read.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Fenmevel.Purchases.Offering>? All {
			[Register ("getAll", "()Ljava/util/Map;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAll.()Ljava/util/Map;", this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Fenmevel.Purchases.Offering>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the current Offering, or null when Java returns null.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.Offering? Current {
			[Register ("getCurrent", "()Lcom/fenmevel/purchases/Offering;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCurrent.()Lcom/fenmevel/purchases/Offering;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Offering> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Component1 and Component2 return an Offering and a Map, matching the constructor's two
		/// parameters in order.
		/// </summary>
		[Register ("component1", "()Lcom/fenmevel/purchases/Offering;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Offering? Component1 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lcom/fenmevel/purchases/Offering;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Offering> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component2", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Fenmevel.Purchases.Offering>? Component2 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/util/Map;", this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Fenmevel.Purchases.Offering>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The Java copy method takes four arguments, while the constructor shown takes two.
		/// placements and targeting are typed only as java.lang.Object, so any Java object or null
		/// can be passed.
		/// </summary>
		[Register ("copy", "(Lcom/fenmevel/purchases/Offering;Ljava/util/Map;Ljava/lang/Object;Ljava/lang/Object;)Lcom/fenmevel/purchases/Offerings;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Offerings? Copy (global::Com.Fenmevel.Purchases.Offering? current, global::System.Collections.Generic.IDictionary<string, global::Com.Fenmevel.Purchases.Offering> all, global::Java.Lang.Object? placements, global::Java.Lang.Object? targeting)
		{
			global::System.IntPtr native_all = global::Android.Runtime.JavaDictionary<string, global::Com.Fenmevel.Purchases.Offering>.ToLocalJniHandle (all);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((current == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) current).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_all);
				// A null placements or targeting is sent as a zero handle. Both are passed by
				// their own handles and kept alive in finally.
				__args [2] = new global::Java.Interop.JniArgumentValue ((placements == null) ? global::System.IntPtr.Zero : placements.Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((targeting == null) ? global::System.IntPtr.Zero : targeting.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/fenmevel/purchases/Offering;Ljava/util/Map;Ljava/lang/Object;Ljava/lang/Object;)Lcom/fenmevel/purchases/Offerings;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Offerings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_all);
				global::System.GC.KeepAlive (current);
				global::System.GC.KeepAlive (all);
				global::System.GC.KeepAlive (placements);
				global::System.GC.KeepAlive (targeting);
			}
		}

		/// <summary>
		/// Looks up an Offering by identifier through the Java get method. The result is null when
		/// Java returns null.
		/// </summary>
		[Register ("get", "(Ljava/lang/String;)Lcom/fenmevel/purchases/Offering;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Offering? Get (string? identifier)
		{
			global::System.IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_identifier);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get.(Ljava/lang/String;)Lcom/fenmevel/purchases/Offering;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Offering> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		/// <summary>
		/// Sends placementId as a Java string and wraps whichever Offering Java returns, or null.
		/// </summary>
		[Register ("getCurrentOfferingForPlacement", "(Ljava/lang/String;)Lcom/fenmevel/purchases/Offering;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Offering? GetCurrentOfferingForPlacement (string? placementId)
		{
			global::System.IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCurrentOfferingForPlacement.(Ljava/lang/String;)Lcom/fenmevel/purchases/Offering;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Offering> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		/// <summary>
		/// Calls the Java getOffering method, which is separate from get even though it has the
		/// same parameter and return types.
		/// </summary>
		[Register ("getOffering", "(Ljava/lang/String;)Lcom/fenmevel/purchases/Offering;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Offering? GetOffering (string? identifier)
		{
			global::System.IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_identifier);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOffering.(Ljava/lang/String;)Lcom/fenmevel/purchases/Offering;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Offering> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}
	}
	/// <summary>
	/// Wrapper for a Java class that has no constructors or methods bound here. It carries only the
	/// member table and the handle constructor, so managed code can hold references to it but
	/// cannot call into it through this type.
	/// </summary>
	[Register("com/fenmevel/purchases/OfferingsKt", DoNotGenerateAcw = true)]
	public sealed class OfferingsKt : global::Java.Lang.Object
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fenmevel/purchases/OfferingsKt", typeof (OfferingsKt));

		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only way to obtain an instance is by wrapping an existing Java reference. The
		/// constructor is internal, so code outside this assembly cannot use it directly.
		/// </summary>
		internal OfferingsKt (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
