/*
 * Connects a Java object that implements the LogHandler interface with managed code, in both
 * directions. Managed callers use D, E, I, V and W. Each one turns its strings into JNI local
 * references, puts them in a stack-allocated argument array and invokes the abstract Java method
 * through the shared peer-members table. The static n_ methods work the other way: from raw JNI
 * handles they find the managed ILogHandler peer, convert the handles to strings or a Throwable,
 * and call the interface method of the same name. Each Get...Handler method creates the wrapping
 * delegate for one n_ method on first request and caches it in a static field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='LogHandler']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/LogHandler", DoNotGenerateAcw=true)]
	internal class ILogHandlerInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.ILogHandler {
		/// <summary>
		/// Each field caches one callback delegate and stays null until its Get...Handler method
		/// first runs. The d, i, v and w delegates share the (env, this, string, string) shape, and
		/// the e delegate adds a Throwable handle.
		/// </summary>
		static Delegate? cb_d_D_Ljava_lang_String_Ljava_lang_String__V;
		static Delegate? cb_e_E_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable__V;
		static Delegate? cb_i_I_Ljava_lang_String_Ljava_lang_String__V;
		static Delegate? cb_v_V_Ljava_lang_String_Ljava_lang_String__V;
		static Delegate? cb_w_W_Ljava_lang_String_Ljava_lang_String__V;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Fallback for when the trimmer can't statically analyze our JNI registration logic")]
		static nint java_class_ref {
			// Resolves the JNI class handle for com/fenmevel/purchases/LogHandler through the same
			// peer members used by every call below.
			get => _members_com_fenmevel_purchases_LogHandler.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the single static members table, so every instance of
		/// this wrapper looks up methods through the same object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members_com_fenmevel_purchases_LogHandler;
		}

		/// <summary>
		/// Both threshold overrides name the LogHandler Java class and its managed peer type, which
		/// ties this wrapper to that class for the base Object's handling.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => _members_com_fenmevel_purchases_LogHandler.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members_com_fenmevel_purchases_LogHandler.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument says whether this wrapper takes
		/// over the reference passed in handle or leaves it with the caller.
		/// </summary>
		public ILogHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Creates the delegate for n_D on first use and then reuses it. The _JniMarshal_PPLL_V
		/// cast fixes the native shape: two pointers (env, this), two object references, and a void
		/// return.
		/// </summary>
		static Delegate GetD_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_d_D_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_d_D_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_D_Ljava_lang_String_Ljava_lang_String_);
			return cb_d_D_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// Entry point for Java's d(String, String). DoNotTransfer leaves the incoming references
		/// owned by the JNI caller, so nothing here deletes them.
		/// </summary>
		static void n_D_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_msg)
		{
			// Looks up or creates the managed object behind native__this and calls its
			// ILogHandler.D, so a managed implementation receives the Java call.
			global::Com.Fenmevel.Purchases.ILogHandler __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.ILogHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			string? msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.D (tag!, msg!);
		}

		/// <summary>
		/// Caches the delegate the same way as for d, but the PPLLL_V shape carries a third
		/// reference for the Throwable.
		/// </summary>
		static Delegate GetE_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_e_E_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable__V == null)
				cb_e_E_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_E_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_e_E_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable__V;
		}

		/// <summary>
		/// Entry point for e(String, String, Throwable). The Throwable handle is wrapped as a
		/// Java.Lang.Throwable peer before all three values are forwarded.
		/// </summary>
		static void n_E_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_msg, IntPtr native_throwable)
		{
			global::Com.Fenmevel.Purchases.ILogHandler __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.ILogHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			string? msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.E (tag!, msg!, throwable!);
		}

		/// <summary>
		/// Caches the delegate for the i callback, which has the same shape as d.
		/// </summary>
		static Delegate GetI_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_i_I_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_i_I_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_I_Ljava_lang_String_Ljava_lang_String_);
			return cb_i_I_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts both string handles and forwards them to ILogHandler.I.
		/// </summary>
		static void n_I_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_msg)
		{
			global::Com.Fenmevel.Purchases.ILogHandler __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.ILogHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			string? msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.I (tag!, msg!);
		}

		/// <summary>
		/// Caches the delegate for the v callback, which has the same shape as d.
		/// </summary>
		static Delegate GetV_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_v_V_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_v_V_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_V_Ljava_lang_String_Ljava_lang_String_);
			return cb_v_V_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts both string handles and forwards them to ILogHandler.V.
		/// </summary>
		static void n_V_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_msg)
		{
			global::Com.Fenmevel.Purchases.ILogHandler __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.ILogHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			string? msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.V (tag!, msg!);
		}

		/// <summary>
		/// Caches the delegate for the w callback, which has the same shape as d.
		/// </summary>
		static Delegate GetW_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_w_W_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_w_W_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_W_Ljava_lang_String_Ljava_lang_String_);
			return cb_w_W_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts both string handles and forwards them to ILogHandler.W.
		/// </summary>
		static void n_W_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_msg)
		{
			global::Com.Fenmevel.Purchases.ILogHandler __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.ILogHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			string? msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.W (tag!, msg!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='LogHandler']/method[@name='d' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		public unsafe void D (string? tag, string? msg)
		{
			// Each string becomes a new JNI local reference that this method owns and must
			// release.
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				// The arguments live in stack memory that lasts only until this method returns,
				// which is long enough for the synchronous Java call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				// The key is the Java method name, a dot, then its JNI descriptor. Here that means
				// two String parameters and a V (void) return. The call dispatches to whichever
				// Java class implements LogHandler.
				_members_com_fenmevel_purchases_LogHandler.InstanceMethods.InvokeAbstractVoidMethod ("d.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so local references do not build up in the
				// JNI local reference table on long-lived threads.
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='LogHandler']/method[@name='e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		public unsafe void E (string? tag, string? msg, global::Java.Lang.Throwable? throwable)
		{
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				// A null throwable is sent as a zero handle, which Java sees as null. Otherwise
				// the peer's existing handle is lent, and no new reference is made for it.
				__args [2] = new JniArgumentValue (throwable == null ? IntPtr.Zero : throwable.Handle);
				// Descriptor example: three parameters (String, String, Throwable) and a void
				// return.
				_members_com_fenmevel_purchases_LogHandler.InstanceMethods.InvokeAbstractVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_msg);
				// Keeps the managed Throwable reachable until the Java call ends, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (throwable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='LogHandler']/method[@name='i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		public unsafe void I (string? tag, string? msg)
		{
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				// Same pattern as D, with the i method name and the same two-String descriptor.
				_members_com_fenmevel_purchases_LogHandler.InstanceMethods.InvokeAbstractVoidMethod ("i.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='LogHandler']/method[@name='v' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		public unsafe void V (string? tag, string? msg)
		{
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				// Same pattern as D, targeting the v method.
				_members_com_fenmevel_purchases_LogHandler.InstanceMethods.InvokeAbstractVoidMethod ("v.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/interface[@name='LogHandler']/method[@name='w' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		public unsafe void W (string? tag, string? msg)
		{
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_msg);
				// Same pattern as D, targeting the w method.
				_members_com_fenmevel_purchases_LogHandler.InstanceMethods.InvokeAbstractVoidMethod ("w.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Members table for com/fenmevel/purchases/LogHandler. It is created once when the type
		/// initializes and serves all five outgoing calls, JniPeerMembers and the threshold
		/// properties.
		/// </summary>
		static readonly JniPeerMembers _members_com_fenmevel_purchases_LogHandler = new XAPeerMembers ("com/fenmevel/purchases/LogHandler", typeof (ILogHandlerInvoker));
	}
}
