/*
 * Wraps the Java class com/fenmevel/purchases/Purchases and its nested Companion and WhenMappings
 * classes so C# code can call them through JNI. Each property and method that reaches Java follows
 * one path: look up the Java member by a "name.signature" key in the shared static _members table,
 * pack the arguments into a stack buffer of JniArgumentValue, invoke the method statically,
 * non-virtually or by dispatch, then turn any returned local reference into a managed string or
 * wrapper. Reference arguments are kept reachable with GC.KeepAlive until the call returns, and
 * temporary Java strings, lists and maps are deleted in finally blocks. The UpdatedCustomerInfo
 * event puts C# handlers on top of the single Java listener slot through a weakly held
 * implementor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {

	/// <java-name>com/fenmevel/purchases/Purchases</java-name>
	[global::Android.Runtime.Register ("com/fenmevel/purchases/Purchases", DoNotGenerateAcw=true)]
	public sealed class Purchases : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class reference that _members resolved for
		/// com/fenmevel/purchases/Purchases. The new modifier hides the base member of the same
		/// name, so code in this assembly that asks this type for its class handle gets this Java
		/// class and not java.lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same static _members table. Any lookup the base
		/// class makes for this instance then uses this class's JNI name and its cached method IDs.
		/// The two attributes keep this member out of debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle that matches this managed type. It reads the
		/// same peer reference as class_ref, so the two values cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It returns the typeof(Purchases) that _members
		/// was built with, so the pair always names the same class on both sides.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference instead of creating a new Java object. The
		/// runtime uses it when GetObject&lt;Purchases&gt; needs a new managed peer, as in
		/// SharedInstance and Configure. The transfer value tells the base class whether it takes
		/// over the incoming reference and frees it later, as it does with TransferLocalRef.
		/// </summary>
		internal Purchases (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single static table shared by every member of this class. It is built from the JNI class
		/// name and the managed type, and it resolves each "name.signature" key to a Java method ID
		/// the first time that key is used, then caches it. The JNI name must match the Java class
		/// exactly, or every call below fails at lookup time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/Purchases", typeof (global::Com.Fenmevel.Purchases.Purchases));

		/// <summary>
		/// Boolean property mapped onto a Java getter and setter pair. Obsolete makes callers get a
		/// compile-time warning. Both accessors call the Java implementation non-virtually on this
		/// instance's handle.
		/// </summary>
		[Obsolete ("deprecated")]
		public unsafe bool AllowSharingPlayStoreAccount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getAllowSharingPlayStoreAccount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAllowSharingPlayStoreAccount", "()Z", "")]
			get {
				// The key is the Java method name, a dot, and then its JNI signature. Here "()Z"
				// means no parameters and a boolean result. Both the name and the signature must
				// match the Java method, or the method ID lookup in _members fails the first time
				// the getter runs.
				const string __id = "getAllowSharingPlayStoreAccount.()Z";
				try {
					// A primitive result comes back directly as a C# bool. No JNI reference is
					// created, so the empty finally block has nothing to release.
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setAllowSharingPlayStoreAccount' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setAllowSharingPlayStoreAccount", "(Z)V", "")]
			set {
				// The signature "(Z)V" means one boolean parameter and a void result, so the
				// argument buffer below needs exactly one slot.
				const string __id = "setAllowSharingPlayStoreAccount.(Z)V";
				try {
					// stackalloc places the argument array on the stack for this call only. JNI
					// reads it during the synchronous invoke, so the buffer never has to outlive
					// InvokeNonvirtualVoidMethod.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only string taken from the Java getter. No setter is bound here. LogIn below is the
		/// method in this class that passes a new app user ID to Java.
		/// </summary>
		public unsafe string AppUserID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getAppUserID' and count(parameter)=0]"
			[Register ("getAppUserID", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAppUserID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The Java getter returns a local JNI reference to a java.lang.String.
					// GetString copies its characters into a managed string and, because of
					// TransferLocalRef, deletes that local reference, so repeated reads do not
					// pile up local references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static version of the Companion property with the same name. Here the Java static method
		/// is called with no instance, through _members.StaticMethods instead of InstanceMethods.
		/// </summary>
		[Obsolete ("deprecated")]
		public static unsafe bool DebugLogsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getDebugLogsEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDebugLogsEnabled", "()Z", "")]
			get {
				const string __id = "getDebugLogsEnabled.()Z";
				try {
					// A static call passes no this. The class handle held by _members is the
					// target, so this property works without any Purchases instance.
					bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setDebugLogsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setDebugLogsEnabled", "(Z)V", "")]
			set {
				const string __id = "setDebugLogsEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The static setter uses the same one-slot boolean buffer as the instance
					// setters but omits the receiver argument.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Deprecated instance boolean property. Its getter and setter follow the same non-virtual
		/// boolean pattern as AllowSharingPlayStoreAccount, using the keys getFinishTransactions
		/// and setFinishTransactions.
		/// </summary>
		[Obsolete ("deprecated")]
		public unsafe bool FinishTransactions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getFinishTransactions' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFinishTransactions", "()Z", "")]
			get {
				const string __id = "getFinishTransactions.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setFinishTransactions' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setFinishTransactions", "(Z)V", "")]
			set {
				const string __id = "setFinishTransactions.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static read-only string. The local reference returned by the Java static getter is
		/// converted and released in the same way as in AppUserID.
		/// </summary>
		public static unsafe string FrameworkVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getFrameworkVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFrameworkVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFrameworkVersion.()Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The boolean is read straight from the Java instance. Nothing is cached on the managed
		/// side, so each read makes a fresh JNI call and sees the current Java value.
		/// </summary>
		public unsafe bool IsAnonymous {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='isAnonymous' and count(parameter)=0]"
			[Register ("isAnonymous", "()Z", "")]
			get {
				const string __id = "isAnonymous.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Because this property is static, it can be read without obtaining SharedInstance first.
		/// Each read calls Java again.
		/// </summary>
		public static unsafe bool IsConfigured {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='isConfigured' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isConfigured", "()Z", "")]
			get {
				const string __id = "isConfigured.()Z";
				try {
					bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Static property whose value is a Java object implementing the bound ILogHandler
		/// interface. The getter wraps the returned reference. The setter passes the handler's JNI
		/// handle, or null.
		/// </summary>
		public static unsafe global::Com.Fenmevel.Purchases.ILogHandler LogHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getLogHandler' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogHandler", "()Lcom/fenmevel/purchases/LogHandler;", "")]
			get {
				const string __id = "getLogHandler.()Lcom/fenmevel/purchases/LogHandler;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetObject<ILogHandler> returns the managed peer already registered for that
					// Java object if there is one, and otherwise creates a wrapper. Because of
					// TransferLocalRef it also takes ownership of the local reference, so nothing
					// is deleted here.
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.ILogHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setLogHandler' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.LogHandler']]"
			[global::Android.Runtime.Register ("setLogHandler", "(Lcom/fenmevel/purchases/LogHandler;)V", "")]
			set {
				const string __id = "setLogHandler.(Lcom/fenmevel/purchases/LogHandler;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface value is cast to Java.Lang.Object to reach its Handle. An
					// ILogHandler implemented by a C# class that does not derive from
					// Java.Lang.Object makes this cast throw InvalidCastException before Java is
					// called. A null value is sent as IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// KeepAlive in the finally block keeps the managed handler reachable until the
					// JNI call has returned. This stops the garbage collector from finalizing it,
					// and releasing its handle, while Java may still be reading the argument.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// LogLevel is bound as a Java object type, not as a C# enum. Values cross JNI as object
		/// references, so the getter wraps the returned reference with GetObject instead of reading
		/// a number.
		/// </summary>
		public static unsafe global::Com.Fenmevel.Purchases.LogLevel LogLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getLogLevel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogLevel", "()Lcom/fenmevel/purchases/LogLevel;", "")]
			get {
				const string __id = "getLogLevel.()Lcom/fenmevel/purchases/LogLevel;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.LogLevel']]"
			[global::Android.Runtime.Register ("setLogLevel", "(Lcom/fenmevel/purchases/LogLevel;)V", "")]
			set {
				const string __id = "setLogLevel.(Lcom/fenmevel/purchases/LogLevel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The (object) cast turns the null test into a plain reference comparison. The
					// test then stays correct even if LogLevel defines its own equality operators.
					__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Static property typed as the PlatformInfo class from the Common namespace. It follows
		/// the same object getter and setter pattern as LogHandler.
		/// </summary>
		public static unsafe global::Com.Fenmevel.Purchases.Common.PlatformInfo PlatformInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getPlatformInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPlatformInfo", "()Lcom/fenmevel/purchases/common/PlatformInfo;", "")]
			get {
				const string __id = "getPlatformInfo.()Lcom/fenmevel/purchases/common/PlatformInfo;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Common.PlatformInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setPlatformInfo' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.common.PlatformInfo']]"
			[global::Android.Runtime.Register ("setPlatformInfo", "(Lcom/fenmevel/purchases/common/PlatformInfo;)V", "")]
			set {
				const string __id = "setPlatformInfo.(Lcom/fenmevel/purchases/common/PlatformInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// This setter reads value.Handle without casting to Java.Lang.Object, unlike
					// the interface-typed setters. PlatformInfo is a class type that exposes
					// Handle directly, so no InvalidCastException path exists here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Static java.net.URL property. A null assigned here is passed to Java as null.
		/// </summary>
		public static unsafe global::Java.Net.URL ProxyURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getProxyURL' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getProxyURL", "()Ljava/net/URL;", "")]
			get {
				const string __id = "getProxyURL.()Ljava/net/URL;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Returns a Java.Net.URL wrapper rather than a System.Uri. The value stays a
					// Java object that shares its handle with the Java side.
					return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setProxyURL' and count(parameter)=1 and parameter[1][@type='java.net.URL']]"
			[global::Android.Runtime.Register ("setProxyURL", "(Ljava/net/URL;)V", "")]
			set {
				const string __id = "setProxyURL.(Ljava/net/URL;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Instance property whose value is another bound Java object type. Both accessors call
		/// non-virtually on this instance.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.PurchasesAreCompletedBy PurchasesAreCompletedBy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getPurchasesAreCompletedBy' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPurchasesAreCompletedBy", "()Lcom/fenmevel/purchases/PurchasesAreCompletedBy;", "")]
			get {
				const string __id = "getPurchasesAreCompletedBy.()Lcom/fenmevel/purchases/PurchasesAreCompletedBy;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// A null Java result reaches GetObject as a zero handle and comes back as a
					// null reference, not as a wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesAreCompletedBy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setPurchasesAreCompletedBy' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesAreCompletedBy']]"
			[global::Android.Runtime.Register ("setPurchasesAreCompletedBy", "(Lcom/fenmevel/purchases/PurchasesAreCompletedBy;)V", "")]
			set {
				const string __id = "setPurchasesAreCompletedBy.(Lcom/fenmevel/purchases/PurchasesAreCompletedBy;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Returns the Java-side shared Purchases as a managed wrapper. GetObject reuses a
		/// registered peer, so two reads that get the same Java object can return the same managed
		/// instance instead of a new wrapper each time.
		/// </summary>
		public static unsafe global::Com.Fenmevel.Purchases.Purchases SharedInstance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getSharedInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSharedInstance", "()Lcom/fenmevel/purchases/Purchases;", "")]
			get {
				const string __id = "getSharedInstance.()Lcom/fenmevel/purchases/Purchases;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Purchases> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only instance property. The returned Store object reference is wrapped and its
		/// local reference is owned by the wrapper.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.Store Store {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getStore' and count(parameter)=0]"
			[Register ("getStore", "()Lcom/fenmevel/purchases/Store;", "")]
			get {
				const string __id = "getStore.()Lcom/fenmevel/purchases/Store;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Store> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Direct access to the single Java listener slot. The UpdatedCustomerInfo event below also
		/// writes through this setter, so both reach setUpdatedCustomerInfoListener. Anyone
		/// changing one must account for the other.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListener UpdatedCustomerInfoListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getUpdatedCustomerInfoListener' and count(parameter)=0]"
			[Register ("getUpdatedCustomerInfoListener", "()Lcom/fenmevel/purchases/interfaces/UpdatedCustomerInfoListener;", "")]
			get {
				const string __id = "getUpdatedCustomerInfoListener.()Lcom/fenmevel/purchases/interfaces/UpdatedCustomerInfoListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setUpdatedCustomerInfoListener' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.interfaces.UpdatedCustomerInfoListener']]"
			[Register ("setUpdatedCustomerInfoListener", "(Lcom/fenmevel/purchases/interfaces/UpdatedCustomerInfoListener;)V", "")]
			set {
				const string __id = "setUpdatedCustomerInfoListener.(Lcom/fenmevel/purchases/interfaces/UpdatedCustomerInfoListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The listener interface goes through the same cast as the other interface
					// arguments. A managed implementation that is not a Java.Lang.Object throws
					// InvalidCastException here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='canMakePayments' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.fenmevel.purchases.interfaces.Callback']]"
		[global::Android.Runtime.Register ("canMakePayments", "(Landroid/content/Context;Lcom/fenmevel/purchases/interfaces/Callback;)V", "")]
		public static unsafe void CanMakePayments (global::Android.Content.Context? context, global::Com.Fenmevel.Purchases.Interfaces.ICallback? callback)
		{
			// Static Java call that takes a Context and a callback. The answer arrives through the
			// callback. The method itself returns void as soon as the JNI call returns, and
			// nothing here waits for the result.
			const string __id = "canMakePayments.(Landroid/content/Context;Lcom/fenmevel/purchases/interfaces/Callback;)V";
			try {
				// Two slots, filled in signature order: context first, callback second. Swapping
				// them would pass Java objects of the wrong types for each parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both managed arguments stay reachable until the JNI call has returned, because
				// the finally block runs only after InvokeVoidMethod completes or throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='canMakePayments' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.List&lt;com.fenmevel.purchases.models.BillingFeature&gt;'] and parameter[3][@type='com.fenmevel.purchases.interfaces.Callback']]"
		[global::Android.Runtime.Register ("canMakePayments", "(Landroid/content/Context;Ljava/util/List;Lcom/fenmevel/purchases/interfaces/Callback;)V", "")]
		public static unsafe void CanMakePayments (global::Android.Content.Context? context, global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Models.BillingFeature>? features, global::Com.Fenmevel.Purchases.Interfaces.ICallback? callback)
		{
			// Same call as the two-argument form, with a list of billing features added as the
			// middle argument. The JNI signature reaches the Java overload through
			// "Ljava/util/List;".
			const string __id = "canMakePayments.(Landroid/content/Context;Ljava/util/List;Lcom/fenmevel/purchases/interfaces/Callback;)V";
			// The managed list becomes a Java list local reference before the try block. Once the
			// try block is entered, the finally block always deletes that reference. If the
			// conversion itself throws, no reference exists yet.
			IntPtr native_features = global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Models.BillingFeature>.ToLocalJniHandle (features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_features);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deleting the local reference frees only the Java list built for this call. The
				// managed features list is left as it is, and KeepAlive below holds it until this
				// point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (features);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			// Calls Java close on this instance with no arguments. The managed wrapper is not
			// disposed here, so its handle object still exists after Close returns.
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='collectDeviceIdentifiers' and count(parameter)=0]"
		[global::Android.Runtime.Register ("collectDeviceIdentifiers", "()V", "")]
		public unsafe void CollectDeviceIdentifiers ()
		{
			// Call with no arguments. A null argument pointer is passed because the signature
			// "()V" takes no parameters.
			const string __id = "collectDeviceIdentifiers.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='configure' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesConfiguration']]"
		[global::Android.Runtime.Register ("configure", "(Lcom/fenmevel/purchases/PurchasesConfiguration;)Lcom/fenmevel/purchases/Purchases;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.Purchases? Configure (global::Com.Fenmevel.Purchases.PurchasesConfiguration configuration)
		{
			// Static entry point that hands a configuration object to Java and returns the
			// Purchases it produces, wrapped as a managed peer. The return type is nullable
			// because a zero handle from Java comes back from GetObject as null.
			const string __id = "configure.(Lcom/fenmevel/purchases/PurchasesConfiguration;)Lcom/fenmevel/purchases/Purchases;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null configuration is not rejected on the managed side. It is forwarded to
				// Java as a null reference.
				__args [0] = new JniArgumentValue (((object) configuration) == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				// Call that returns an object. The result is a local JNI reference, and GetObject
				// then takes ownership of it through TransferLocalRef.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Purchases> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (configuration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getCustomerInfo' and count(parameter)=2 and parameter[1][@type='com.fenmevel.purchases.CacheFetchPolicy'] and parameter[2][@type='com.fenmevel.purchases.interfaces.ReceiveCustomerInfoCallback']]"
		[global::Android.Runtime.Register ("getCustomerInfo", "(Lcom/fenmevel/purchases/CacheFetchPolicy;Lcom/fenmevel/purchases/interfaces/ReceiveCustomerInfoCallback;)V", "")]
		public unsafe void GetCustomerInfo (global::Com.Fenmevel.Purchases.CacheFetchPolicy fetchPolicy, global::Com.Fenmevel.Purchases.Interfaces.IReceiveCustomerInfoCallback? callback)
		{
			// Asynchronous customer info query with an explicit cache policy. The one-argument
			// overload below leaves out the policy and leaves that choice to the Java side.
			const string __id = "getCustomerInfo.(Lcom/fenmevel/purchases/CacheFetchPolicy;Lcom/fenmevel/purchases/interfaces/ReceiveCustomerInfoCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// CacheFetchPolicy is an object type, so the policy travels as a reference. A null
				// policy would be sent as Java null.
				__args [0] = new JniArgumentValue (((object) fetchPolicy) == null ? IntPtr.Zero : ((global::Java.Lang.Object) fetchPolicy).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Both the policy wrapper and the callback are held until the call returns,
				// because their handles are in the argument buffer.
				global::System.GC.KeepAlive (fetchPolicy);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getCustomerInfo' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.interfaces.ReceiveCustomerInfoCallback']]"
		[global::Android.Runtime.Register ("getCustomerInfo", "(Lcom/fenmevel/purchases/interfaces/ReceiveCustomerInfoCallback;)V", "")]
		public unsafe void GetCustomerInfo (global::Com.Fenmevel.Purchases.Interfaces.IReceiveCustomerInfoCallback? callback)
		{
			// Overload with only the callback. Its key differs from the two-argument form only by
			// the missing CacheFetchPolicy parameter in the signature.
			const string __id = "getCustomerInfo.(Lcom/fenmevel/purchases/interfaces/ReceiveCustomerInfoCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getNonSubscriptionSkus' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.fenmevel.purchases.interfaces.GetStoreProductsCallback']]"
		[global::Android.Runtime.Register ("getNonSubscriptionSkus", "(Ljava/util/List;Lcom/fenmevel/purchases/interfaces/GetStoreProductsCallback;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe void GetNonSubscriptionSkus (global::System.Collections.Generic.IList<string>? productIds, global::Com.Fenmevel.Purchases.Interfaces.IGetStoreProductsCallback? callback)
		{
			// Deprecated lookup by product IDs. The managed string list is turned into a Java list
			// that exists only for this call.
			const string __id = "getNonSubscriptionSkus.(Ljava/util/List;Lcom/fenmevel/purchases/interfaces/GetStoreProductsCallback;)V";
			// ToLocalJniHandle builds a java.util.List that holds a Java string for each entry.
			// The result is a local reference that must be deleted, and the finally block does
			// that.
			IntPtr native_productIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (productIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_productIds);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productIds);
				// The local Java list has already been deleted at this point. KeepAlive only keeps
				// the managed list object reachable until the end of the call.
				global::System.GC.KeepAlive (productIds);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getOfferings' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.interfaces.ReceiveOfferingsCallback']]"
		[global::Android.Runtime.Register ("getOfferings", "(Lcom/fenmevel/purchases/interfaces/ReceiveOfferingsCallback;)V", "")]
		public unsafe void GetOfferings (global::Com.Fenmevel.Purchases.Interfaces.IReceiveOfferingsCallback? listener)
		{
			// The parameter is named listener, but it is passed like every other callback: its
			// handle, or Java null.
			const string __id = "getOfferings.(Lcom/fenmevel/purchases/interfaces/ReceiveOfferingsCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getProducts' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.fenmevel.purchases.interfaces.GetStoreProductsCallback']]"
		[global::Android.Runtime.Register ("getProducts", "(Ljava/util/List;Lcom/fenmevel/purchases/interfaces/GetStoreProductsCallback;)V", "")]
		public unsafe void GetProducts (global::System.Collections.Generic.IList<string> productIds, global::Com.Fenmevel.Purchases.Interfaces.IGetStoreProductsCallback? callback)
		{
			// productIds is converted before the try block, so if the conversion throws, no local
			// reference is left behind to delete.
			const string __id = "getProducts.(Ljava/util/List;Lcom/fenmevel/purchases/interfaces/GetStoreProductsCallback;)V";
			IntPtr native_productIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (productIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_productIds);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productIds);
				global::System.GC.KeepAlive (productIds);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getProducts' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.fenmevel.purchases.ProductType'] and parameter[3][@type='com.fenmevel.purchases.interfaces.GetStoreProductsCallback']]"
		[global::Android.Runtime.Register ("getProducts", "(Ljava/util/List;Lcom/fenmevel/purchases/ProductType;Lcom/fenmevel/purchases/interfaces/GetStoreProductsCallback;)V", "")]
		public unsafe void GetProducts (global::System.Collections.Generic.IList<string> productIds, global::Com.Fenmevel.Purchases.ProductType type, global::Com.Fenmevel.Purchases.Interfaces.IGetStoreProductsCallback? callback)
		{
			// A ProductType object sits between the ID list and the callback. The buffer order
			// must stay list, type, callback to match the signature in the key.
			const string __id = "getProducts.(Ljava/util/List;Lcom/fenmevel/purchases/ProductType;Lcom/fenmevel/purchases/interfaces/GetStoreProductsCallback;)V";
			IntPtr native_productIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (productIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_productIds);
				// ProductType is compared as object to avoid any equality operator the type may
				// define, the same as LogLevel above.
				__args [1] = new JniArgumentValue (((object) type) == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the Java list needs DeleteLocalRef. type and callback keep their handles in
				// their managed wrappers, so they get KeepAlive instead.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productIds);
				global::System.GC.KeepAlive (productIds);
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='getSubscriptionSkus' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.fenmevel.purchases.interfaces.GetStoreProductsCallback']]"
		[global::Android.Runtime.Register ("getSubscriptionSkus", "(Ljava/util/List;Lcom/fenmevel/purchases/interfaces/GetStoreProductsCallback;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe void GetSubscriptionSkus (global::System.Collections.Generic.IList<string>? productIds, global::Com.Fenmevel.Purchases.Interfaces.IGetStoreProductsCallback? callback)
		{
			// Deprecated lookup laid out the same way as GetNonSubscriptionSkus. The two are told
			// apart only by the Java method name in the key.
			const string __id = "getSubscriptionSkus.(Ljava/util/List;Lcom/fenmevel/purchases/interfaces/GetStoreProductsCallback;)V";
			IntPtr native_productIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (productIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_productIds);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productIds);
				global::System.GC.KeepAlive (productIds);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='invalidateCustomerInfoCache' and count(parameter)=0]"
		[global::Android.Runtime.Register ("invalidateCustomerInfoCache", "()V", "")]
		public unsafe void InvalidateCustomerInfoCache ()
		{
			// Call with no arguments that goes straight to Java. No managed state is cleared here.
			const string __id = "invalidateCustomerInfoCache.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='logIn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("logIn", "(Ljava/lang/String;)V", "")]
		public unsafe void LogIn (string newAppUserID)
		{
			// The new app user ID is turned into a Java string before the try block. That local
			// reference is deleted in the finally block whether or not Java throws.
			const string __id = "logIn.(Ljava/lang/String;)V";
			// NewString allocates a Java string as a local reference. JNI limits how many local
			// references can be live at once, so each one is deleted as soon as the call has
			// finished.
			IntPtr native_newAppUserID = JNIEnv.NewString (newAppUserID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newAppUserID);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_newAppUserID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='logIn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.fenmevel.purchases.interfaces.LogInCallback']]"
		[global::Android.Runtime.Register ("logIn", "(Ljava/lang/String;Lcom/fenmevel/purchases/interfaces/LogInCallback;)V", "")]
		public unsafe void LogIn (string newAppUserID, global::Com.Fenmevel.Purchases.Interfaces.ILogInCallback? callback)
		{
			// Same string handling as the one-argument LogIn, plus a callback slot. Only the
			// callback needs KeepAlive, because the string's local reference is deleted directly.
			const string __id = "logIn.(Ljava/lang/String;Lcom/fenmevel/purchases/interfaces/LogInCallback;)V";
			IntPtr native_newAppUserID = JNIEnv.NewString (newAppUserID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_newAppUserID);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_newAppUserID);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='logOut' and count(parameter)=0]"
		[global::Android.Runtime.Register ("logOut", "()V", "")]
		public unsafe void LogOut ()
		{
			// LogOut with no callback. The void signature means nothing comes back to the managed
			// side.
			const string __id = "logOut.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='logOut' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.interfaces.ReceiveCustomerInfoCallback']]"
		[global::Android.Runtime.Register ("logOut", "(Lcom/fenmevel/purchases/interfaces/ReceiveCustomerInfoCallback;)V", "")]
		public unsafe void LogOut (global::Com.Fenmevel.Purchases.Interfaces.IReceiveCustomerInfoCallback? callback)
		{
			// LogOut overload that reports through a customer info callback. It uses the same
			// callback type as GetCustomerInfo and RestorePurchases.
			const string __id = "logOut.(Lcom/fenmevel/purchases/interfaces/ReceiveCustomerInfoCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='onAppBackgrounded' and count(parameter)=0]"
		[Register ("onAppBackgrounded", "()V", "")]
		[Obsolete ("deprecated")]
		public unsafe void OnAppBackgrounded ()
		{
			// Unlike the other instance calls, this one and OnAppForegrounded use
			// InvokeAbstractVoidMethod. It dispatches through the Java object's runtime class
			// instead of calling the Purchases implementation directly.
			const string __id = "onAppBackgrounded.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='onAppForegrounded' and count(parameter)=0]"
		[Register ("onAppForegrounded", "()V", "")]
		[Obsolete ("deprecated")]
		public unsafe void OnAppForegrounded ()
		{
			// Paired with OnAppBackgrounded. It uses the same virtual dispatch and takes no
			// arguments.
			const string __id = "onAppForegrounded.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='purchase' and count(parameter)=2 and parameter[1][@type='com.fenmevel.purchases.PurchaseParams'] and parameter[2][@type='com.fenmevel.purchases.interfaces.PurchaseCallback']]"
		[global::Android.Runtime.Register ("purchase", "(Lcom/fenmevel/purchases/PurchaseParams;Lcom/fenmevel/purchases/interfaces/PurchaseCallback;)V", "")]
		public unsafe void Purchase (global::Com.Fenmevel.Purchases.PurchaseParams purchaseParams, global::Com.Fenmevel.Purchases.Interfaces.IPurchaseCallback? callback)
		{
			// Purchase entry point that takes one PurchaseParams object and a callback. The
			// deprecated PurchasePackage and PurchaseProduct overloads instead take an activity
			// and an item.
			const string __id = "purchase.(Lcom/fenmevel/purchases/PurchaseParams;Lcom/fenmevel/purchases/interfaces/PurchaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null purchaseParams is still mapped to IntPtr.Zero here, even though the C#
				// parameter is not marked nullable.
				__args [0] = new JniArgumentValue ((purchaseParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseParams).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (purchaseParams);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='purchasePackage' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.fenmevel.purchases.Package'] and parameter[3][@type='com.fenmevel.purchases.interfaces.PurchaseCallback']]"
		[global::Android.Runtime.Register ("purchasePackage", "(Landroid/app/Activity;Lcom/fenmevel/purchases/Package;Lcom/fenmevel/purchases/interfaces/PurchaseCallback;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe void PurchasePackage (global::Android.App.Activity activity, global::Com.Fenmevel.Purchases.Package packageToPurchase, global::Com.Fenmevel.Purchases.Interfaces.IPurchaseCallback? listener)
		{
			// Deprecated purchase of a package. The three slots hold activity, package and
			// callback, in that order.
			const string __id = "purchasePackage.(Landroid/app/Activity;Lcom/fenmevel/purchases/Package;Lcom/fenmevel/purchases/interfaces/PurchaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) activity) == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (((object) packageToPurchase) == null ? IntPtr.Zero : ((global::Java.Lang.Object) packageToPurchase).Handle);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (packageToPurchase);
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='purchasePackage' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.fenmevel.purchases.Package'] and parameter[3][@type='com.fenmevel.purchases.UpgradeInfo'] and parameter[4][@type='com.fenmevel.purchases.interfaces.ProductChangeCallback']]"
		[global::Android.Runtime.Register ("purchasePackage", "(Landroid/app/Activity;Lcom/fenmevel/purchases/Package;Lcom/fenmevel/purchases/UpgradeInfo;Lcom/fenmevel/purchases/interfaces/ProductChangeCallback;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe void PurchasePackage (global::Android.App.Activity activity, global::Com.Fenmevel.Purchases.Package packageToPurchase, global::Com.Fenmevel.Purchases.UpgradeInfo upgradeInfo, global::Com.Fenmevel.Purchases.Interfaces.IProductChangeCallback? callback)
		{
			// Four slots in signature order: activity, package, upgrade info, product-change
			// callback. The callback type IProductChangeCallback differs from the three-argument
			// overload, and each C# overload carries its own full key, so each reaches a distinct
			// Java method.
			const string __id = "purchasePackage.(Landroid/app/Activity;Lcom/fenmevel/purchases/Package;Lcom/fenmevel/purchases/UpgradeInfo;Lcom/fenmevel/purchases/interfaces/ProductChangeCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) activity) == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (((object) packageToPurchase) == null ? IntPtr.Zero : ((global::Java.Lang.Object) packageToPurchase).Handle);
				__args [2] = new JniArgumentValue (((object) upgradeInfo) == null ? IntPtr.Zero : ((global::Java.Lang.Object) upgradeInfo).Handle);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (packageToPurchase);
				global::System.GC.KeepAlive (upgradeInfo);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='purchaseProduct' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.fenmevel.purchases.models.StoreProduct'] and parameter[3][@type='com.fenmevel.purchases.interfaces.PurchaseCallback']]"
		[global::Android.Runtime.Register ("purchaseProduct", "(Landroid/app/Activity;Lcom/fenmevel/purchases/models/StoreProduct;Lcom/fenmevel/purchases/interfaces/PurchaseCallback;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe void PurchaseProduct (global::Android.App.Activity activity, global::Com.Fenmevel.Purchases.Models.IStoreProduct? storeProduct, global::Com.Fenmevel.Purchases.Interfaces.IPurchaseCallback? callback)
		{
			// storeProduct is an interface type, so the Java.Lang.Object cast applies. A managed
			// IStoreProduct that is not a Java.Lang.Object throws InvalidCastException before Java
			// runs.
			const string __id = "purchaseProduct.(Landroid/app/Activity;Lcom/fenmevel/purchases/models/StoreProduct;Lcom/fenmevel/purchases/interfaces/PurchaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) activity) == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((storeProduct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) storeProduct).Handle);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (storeProduct);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='purchaseProduct' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.fenmevel.purchases.models.StoreProduct'] and parameter[3][@type='com.fenmevel.purchases.UpgradeInfo'] and parameter[4][@type='com.fenmevel.purchases.interfaces.ProductChangeCallback']]"
		[global::Android.Runtime.Register ("purchaseProduct", "(Landroid/app/Activity;Lcom/fenmevel/purchases/models/StoreProduct;Lcom/fenmevel/purchases/UpgradeInfo;Lcom/fenmevel/purchases/interfaces/ProductChangeCallback;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe void PurchaseProduct (global::Android.App.Activity activity, global::Com.Fenmevel.Purchases.Models.IStoreProduct? storeProduct, global::Com.Fenmevel.Purchases.UpgradeInfo? upgradeInfo, global::Com.Fenmevel.Purchases.Interfaces.IProductChangeCallback? listener)
		{
			// Deprecated four-argument product purchase. Every reference argument here, the
			// activity included, maps null to Java null.
			const string __id = "purchaseProduct.(Landroid/app/Activity;Lcom/fenmevel/purchases/models/StoreProduct;Lcom/fenmevel/purchases/UpgradeInfo;Lcom/fenmevel/purchases/interfaces/ProductChangeCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) activity) == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((storeProduct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) storeProduct).Handle);
				__args [2] = new JniArgumentValue (((object) upgradeInfo) == null ? IntPtr.Zero : ((global::Java.Lang.Object) upgradeInfo).Handle);
				__args [3] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (storeProduct);
				global::System.GC.KeepAlive (upgradeInfo);
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='removeUpdatedCustomerInfoListener' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeUpdatedCustomerInfoListener", "()V", "")]
		public unsafe void RemoveUpdatedCustomerInfoListener ()
		{
			// Clears the Java listener through a call with no arguments. It does not touch the
			// weakly held implementor used by the UpdatedCustomerInfo event.
			const string __id = "removeUpdatedCustomerInfoListener.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='restorePurchases' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.interfaces.ReceiveCustomerInfoCallback']]"
		[global::Android.Runtime.Register ("restorePurchases", "(Lcom/fenmevel/purchases/interfaces/ReceiveCustomerInfoCallback;)V", "")]
		public unsafe void RestorePurchases (global::Com.Fenmevel.Purchases.Interfaces.IReceiveCustomerInfoCallback? callback)
		{
			// Asynchronous restore whose outcome comes back through the customer info callback.
			const string __id = "restorePurchases.(Lcom/fenmevel/purchases/interfaces/ReceiveCustomerInfoCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setAd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAd", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAd (string? ad)
		{
			// One of a family of setters that each take a single string. All follow the same
			// steps: convert the nullable string to a Java local reference, pass it as the only
			// argument, and delete the reference in the finally block.
			const string __id = "setAd.(Ljava/lang/String;)V";
			IntPtr native_ad = JNIEnv.NewString (ad);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ad);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The string's local reference is freed here. Unlike the object arguments, no
				// KeepAlive is needed because no managed wrapper owns this handle.
				JNIEnv.DeleteLocalRef (native_ad);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setAdGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAdGroup", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAdGroup (string? adGroup)
		{
			// The signature "(Ljava/lang/String;)V" means one string parameter and no result, so
			// this method uses the same single-slot buffer as SetAd.
			const string __id = "setAdGroup.(Ljava/lang/String;)V";
			IntPtr native_adGroup = JNIEnv.NewString (adGroup);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adGroup);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adGroup);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setAdjustID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAdjustID", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAdjustID (string? adjustID)
		{
			// Same single-string pattern. Only the method name in the key differs, so a typo there
			// would fail only when this method is first called.
			const string __id = "setAdjustID.(Ljava/lang/String;)V";
			IntPtr native_adjustID = JNIEnv.NewString (adjustID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adjustID);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adjustID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setAirshipChannelID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAirshipChannelID", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAirshipChannelID (string? airshipChannelID)
		{
			// Same single-string pattern. The parameter passes through unchanged, with no trimming
			// or validation on the managed side.
			const string __id = "setAirshipChannelID.(Ljava/lang/String;)V";
			IntPtr native_airshipChannelID = JNIEnv.NewString (airshipChannelID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_airshipChannelID);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_airshipChannelID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setAppsflyerID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAppsflyerID", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAppsflyerID (string? appsflyerID)
		{
			// Same single-string pattern, with one local reference created and deleted per call.
			const string __id = "setAppsflyerID.(Ljava/lang/String;)V";
			IntPtr native_appsflyerID = JNIEnv.NewString (appsflyerID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_appsflyerID);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appsflyerID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setAttributes' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("setAttributes", "(Ljava/util/Map;)V", "")]
		public unsafe void SetAttributes (global::System.Collections.Generic.IDictionary<string, string>? attributes)
		{
			// Converts the managed dictionary into a java.util.Map for this call. Each key and
			// value crosses as a Java string.
			const string __id = "setAttributes.(Ljava/util/Map;)V";
			// The map handle is a local reference, created before the try block so the finally
			// block can always release it.
			IntPtr native_attributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_attributes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The local map is deleted first, then the managed dictionary is kept alive until
				// this point. This matches the list-taking methods.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributes);
				global::System.GC.KeepAlive (attributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setCampaign' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCampaign", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCampaign (string? campaign)
		{
			// Same single-string pattern as SetAd.
			const string __id = "setCampaign.(Ljava/lang/String;)V";
			IntPtr native_campaign = JNIEnv.NewString (campaign);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_campaign);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_campaign);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setCleverTapID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCleverTapID", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCleverTapID (string? cleverTapID)
		{
			// Same single-string pattern. A call with a null string still crosses JNI rather than
			// being skipped on the managed side.
			const string __id = "setCleverTapID.(Ljava/lang/String;)V";
			IntPtr native_cleverTapID = JNIEnv.NewString (cleverTapID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cleverTapID);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cleverTapID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setCreative' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCreative", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCreative (string? creative)
		{
			// Same single-string pattern, keyed by setCreative.
			const string __id = "setCreative.(Ljava/lang/String;)V";
			IntPtr native_creative = JNIEnv.NewString (creative);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_creative);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_creative);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDisplayName", "(Ljava/lang/String;)V", "")]
		public unsafe void SetDisplayName (string? displayName)
		{
			// Same single-string pattern, keyed by setDisplayName.
			const string __id = "setDisplayName.(Ljava/lang/String;)V";
			IntPtr native_displayName = JNIEnv.NewString (displayName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_displayName);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_displayName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setEmail", "(Ljava/lang/String;)V", "")]
		public unsafe void SetEmail (string? email)
		{
			// Same single-string pattern. The value is passed to Java exactly as given, with no
			// format checks on this side.
			const string __id = "setEmail.(Ljava/lang/String;)V";
			IntPtr native_email = JNIEnv.NewString (email);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_email);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_email);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setFBAnonymousID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setFBAnonymousID", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFBAnonymousID (string? fbAnonymousID)
		{
			// Same single-string pattern. The C# parameter name is fbAnonymousID, and the Java
			// name in the key is setFBAnonymousID.
			const string __id = "setFBAnonymousID.(Ljava/lang/String;)V";
			IntPtr native_fbAnonymousID = JNIEnv.NewString (fbAnonymousID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fbAnonymousID);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fbAnonymousID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setFirebaseAppInstanceID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setFirebaseAppInstanceID", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFirebaseAppInstanceID (string? firebaseAppInstanceID)
		{
			// Same single-string pattern, keyed by setFirebaseAppInstanceID.
			const string __id = "setFirebaseAppInstanceID.(Ljava/lang/String;)V";
			IntPtr native_firebaseAppInstanceID = JNIEnv.NewString (firebaseAppInstanceID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_firebaseAppInstanceID);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_firebaseAppInstanceID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setKeyword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setKeyword", "(Ljava/lang/String;)V", "")]
		public unsafe void SetKeyword (string? keyword)
		{
			// Same single-string pattern, keyed by setKeyword.
			const string __id = "setKeyword.(Ljava/lang/String;)V";
			IntPtr native_keyword = JNIEnv.NewString (keyword);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyword);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyword);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setMediaSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setMediaSource", "(Ljava/lang/String;)V", "")]
		public unsafe void SetMediaSource (string? mediaSource)
		{
			// Same single-string pattern, keyed by setMediaSource.
			const string __id = "setMediaSource.(Ljava/lang/String;)V";
			IntPtr native_mediaSource = JNIEnv.NewString (mediaSource);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mediaSource);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_mediaSource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setMixpanelDistinctID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setMixpanelDistinctID", "(Ljava/lang/String;)V", "")]
		public unsafe void SetMixpanelDistinctID (string? mixpanelDistinctID)
		{
			// Same single-string pattern, keyed by setMixpanelDistinctID.
			const string __id = "setMixpanelDistinctID.(Ljava/lang/String;)V";
			IntPtr native_mixpanelDistinctID = JNIEnv.NewString (mixpanelDistinctID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mixpanelDistinctID);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_mixpanelDistinctID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setMparticleID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setMparticleID", "(Ljava/lang/String;)V", "")]
		public unsafe void SetMparticleID (string? mparticleID)
		{
			// Same single-string pattern, keyed by setMparticleID.
			const string __id = "setMparticleID.(Ljava/lang/String;)V";
			IntPtr native_mparticleID = JNIEnv.NewString (mparticleID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mparticleID);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_mparticleID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setOnesignalID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setOnesignalID", "(Ljava/lang/String;)V", "")]
		public unsafe void SetOnesignalID (string? onesignalID)
		{
			// Same single-string pattern. This key and the one below differ only in the method
			// name, setOnesignalID versus setOnesignalUserID.
			const string __id = "setOnesignalID.(Ljava/lang/String;)V";
			IntPtr native_onesignalID = JNIEnv.NewString (onesignalID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_onesignalID);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_onesignalID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setOnesignalUserID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setOnesignalUserID", "(Ljava/lang/String;)V", "")]
		public unsafe void SetOnesignalUserID (string? onesignalUserID)
		{
			// Same single-string pattern, keyed by setOnesignalUserID.
			const string __id = "setOnesignalUserID.(Ljava/lang/String;)V";
			IntPtr native_onesignalUserID = JNIEnv.NewString (onesignalUserID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_onesignalUserID);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_onesignalUserID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setPhoneNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPhoneNumber", "(Ljava/lang/String;)V", "")]
		public unsafe void SetPhoneNumber (string? phoneNumber)
		{
			// Same single-string pattern, keyed by setPhoneNumber.
			const string __id = "setPhoneNumber.(Ljava/lang/String;)V";
			IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phoneNumber);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_phoneNumber);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='setPushToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPushToken", "(Ljava/lang/String;)V", "")]
		public unsafe void SetPushToken (string? fcmToken)
		{
			// The C# parameter is named fcmToken, while the Java method is setPushToken. Only the
			// key string matters for the lookup, so renaming a C# parameter never changes which
			// Java method is called.
			const string __id = "setPushToken.(Ljava/lang/String;)V";
			IntPtr native_fcmToken = JNIEnv.NewString (fcmToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fcmToken);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fcmToken);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='showInAppMessagesIfNeeded' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("showInAppMessagesIfNeeded", "(Landroid/app/Activity;)V", "")]
		public unsafe void ShowInAppMessagesIfNeeded (global::Android.App.Activity activity)
		{
			// Passes an Activity to Java on this instance. Because Activity is a class, the
			// (object) null test and cast match the other reference arguments.
			const string __id = "showInAppMessagesIfNeeded.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) activity) == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='showInAppMessagesIfNeeded' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.util.List']]"
		[global::Android.Runtime.Register ("showInAppMessagesIfNeeded", "(Landroid/app/Activity;Ljava/util/List;)V", "")]
		public unsafe void ShowInAppMessagesIfNeeded (global::Android.App.Activity activity, global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Models.InAppMessageType>? inAppMessageTypes)
		{
			// Overload that adds a list of message types. The list is converted to a Java list
			// before the try block and deleted afterward.
			const string __id = "showInAppMessagesIfNeeded.(Landroid/app/Activity;Ljava/util/List;)V";
			// Each InAppMessageType entry becomes an element of a Java list local reference, and
			// the finally block releases it.
			IntPtr native_inAppMessageTypes = global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Models.InAppMessageType>.ToLocalJniHandle (inAppMessageTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) activity) == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_inAppMessageTypes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inAppMessageTypes);
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (inAppMessageTypes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='syncAmazonPurchase' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Double']]"
		[global::Android.Runtime.Register ("syncAmazonPurchase", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Double;)V", "")]
		public unsafe void SyncAmazonPurchase (string? productID, string? receiptID, string? amazonUserID, string? isoCurrencyCode, global::Java.Lang.Double? price)
		{
			// Takes five arguments: four strings, converted to Java local references before the
			// try block, then a boxed Java Double. The key ends in "Ljava/lang/Double;)V", which
			// is an object rather than the primitive "D", so price is a nullable Java.Lang.Double
			// wrapper and not a C# double.
			const string __id = "syncAmazonPurchase.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Double;)V";
			IntPtr native_productID = JNIEnv.NewString (productID);
			IntPtr native_receiptID = JNIEnv.NewString (receiptID);
			IntPtr native_amazonUserID = JNIEnv.NewString (amazonUserID);
			IntPtr native_isoCurrencyCode = JNIEnv.NewString (isoCurrencyCode);
			try {
				// Slots 0 to 3 are the four strings in parameter order, and slot 4 is the price.
				// Reordering the slots would pass the wrong string to each Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_productID);
				__args [1] = new JniArgumentValue (native_receiptID);
				__args [2] = new JniArgumentValue (native_amazonUserID);
				__args [3] = new JniArgumentValue (native_isoCurrencyCode);
				// For index 4, a null price sends Java null, and otherwise the Double's own
				// handle.
				__args [4] = new JniArgumentValue ((price == null) ? IntPtr.Zero : ((global::Java.Lang.Object) price).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// One DeleteLocalRef for each string created above. price is not deleted because
				// its handle belongs to its managed wrapper, which KeepAlive holds instead.
				JNIEnv.DeleteLocalRef (native_productID);
				JNIEnv.DeleteLocalRef (native_receiptID);
				JNIEnv.DeleteLocalRef (native_amazonUserID);
				JNIEnv.DeleteLocalRef (native_isoCurrencyCode);
				global::System.GC.KeepAlive (price);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='syncAttributesAndOfferingsIfNeeded' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.interfaces.SyncAttributesAndOfferingsCallback']]"
		[global::Android.Runtime.Register ("syncAttributesAndOfferingsIfNeeded", "(Lcom/fenmevel/purchases/interfaces/SyncAttributesAndOfferingsCallback;)V", "")]
		public unsafe void SyncAttributesAndOfferingsIfNeeded (global::Com.Fenmevel.Purchases.Interfaces.ISyncAttributesAndOfferingsCallback? callback)
		{
			// Asynchronous call that reports back through its callback. The single slot holds the
			// callback handle or null.
			const string __id = "syncAttributesAndOfferingsIfNeeded.(Lcom/fenmevel/purchases/interfaces/SyncAttributesAndOfferingsCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='syncObserverModeAmazonPurchase' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Double']]"
		[global::Android.Runtime.Register ("syncObserverModeAmazonPurchase", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Double;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe void SyncObserverModeAmazonPurchase (string? productID, string? receiptID, string? amazonUserID, string? isoCurrencyCode, global::Java.Lang.Double? price)
		{
			// Deprecated call with the same five-argument layout and cleanup as the method above.
			// Only the Java method name in the key differs.
			const string __id = "syncObserverModeAmazonPurchase.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Double;)V";
			IntPtr native_productID = JNIEnv.NewString (productID);
			IntPtr native_receiptID = JNIEnv.NewString (receiptID);
			IntPtr native_amazonUserID = JNIEnv.NewString (amazonUserID);
			IntPtr native_isoCurrencyCode = JNIEnv.NewString (isoCurrencyCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_productID);
				__args [1] = new JniArgumentValue (native_receiptID);
				__args [2] = new JniArgumentValue (native_amazonUserID);
				__args [3] = new JniArgumentValue (native_isoCurrencyCode);
				__args [4] = new JniArgumentValue ((price == null) ? IntPtr.Zero : ((global::Java.Lang.Object) price).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_productID);
				JNIEnv.DeleteLocalRef (native_receiptID);
				JNIEnv.DeleteLocalRef (native_amazonUserID);
				JNIEnv.DeleteLocalRef (native_isoCurrencyCode);
				global::System.GC.KeepAlive (price);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='syncPurchases' and count(parameter)=0]"
		[global::Android.Runtime.Register ("syncPurchases", "()V", "")]
		public unsafe void SyncPurchases ()
		{
			// Overload with no arguments. Nothing is reported back to the caller.
			const string __id = "syncPurchases.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases']/method[@name='syncPurchases' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.interfaces.SyncPurchasesCallback']]"
		[Register ("syncPurchases", "(Lcom/fenmevel/purchases/interfaces/SyncPurchasesCallback;)V", "")]
		public unsafe void SyncPurchases (global::Com.Fenmevel.Purchases.Interfaces.ISyncPurchasesCallback? listener)
		{
			// Overload with a callback. Its key differs from the one above only by the callback
			// parameter in the signature.
			const string __id = "syncPurchases.(Lcom/fenmevel/purchases/interfaces/SyncPurchasesCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// C# event placed on top of the single Java listener slot. Adding a handler runs
		/// EventHelper.AddEventHandler. If the weakly held implementor is still alive, only the new
		/// handler is attached to it. Otherwise a new one is built with
		/// __CreateIUpdatedCustomerInfoListenerImplementor, passed to Java through the
		/// UpdatedCustomerInfoListener setter, and given the handler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Fenmevel.Purchases.Interfaces.UpdatedCustomerInfoEventArgs> UpdatedCustomerInfo {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListener, global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListenerImplementor> (
						ref weak_implementor___SetUpdatedCustomerInfoListener,
						__CreateIUpdatedCustomerInfoListenerImplementor,
						__v => UpdatedCustomerInfoListener = __v,
						__h => __h.Handler += value);
			}
			// Removing a handler detaches it from the implementor. Once the implementor reports
			// __IsEmpty, meaning no handlers are left, the lambda sets UpdatedCustomerInfoListener
			// to null, so Java is handed null in place of the implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListener, global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListenerImplementor> (
					ref weak_implementor___SetUpdatedCustomerInfoListener,
					global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListenerImplementor.__IsEmpty,
					__v => UpdatedCustomerInfoListener = null,
					__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Holds the current implementor weakly, so this wrapper on its own does not keep it
		/// reachable. In the shown code it is read and written only through the EventHelper calls
		/// in the event accessors.
		/// </summary>
		System.WeakReference? weak_implementor___SetUpdatedCustomerInfoListener;
		/// <summary>
		/// Factory passed to AddEventHandler. It gives this Purchases to the implementor's
		/// constructor and is called only when no live implementor exists.
		/// </summary>
		global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListenerImplementor __CreateIUpdatedCustomerInfoListenerImplementor ()
		{
			return new global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListenerImplementor (this);
		}

		/// <java-name>com/fenmevel/purchases/Purchases$Companion</java-name>
		[global::Android.Runtime.Register ("com/fenmevel/purchases/Purchases$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion is a separate Java class, Purchases$Companion, with its own _members
			/// table. Many of its members have the same names as static members of Purchases, but
			/// they are called as instance methods on a Companion object.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns Companion's own member table, so lookups for this wrapper resolve against
			/// Purchases$Companion and not the outer class.
			/// </summary>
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
			/// Visible only inside this assembly. A Companion wrapper is created from an existing
			/// Java reference, since no public constructor is bound.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The "$" in the JNI name marks a nested Java class. Writing "." instead would make
			/// the class lookup fail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/Purchases$Companion", typeof (global::Com.Fenmevel.Purchases.Purchases.Companion));

			[Obsolete ("deprecated")]
			public unsafe bool DebugLogsEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='getDebugLogsEnabled' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDebugLogsEnabled", "()Z", "")]
				get {
					// Same key as the outer static DebugLogsEnabled, but resolved against
					// Purchases$Companion and called non-virtually on this Companion instance
					// instead of as a static call.
					const string __id = "getDebugLogsEnabled.()Z";
					try {
						bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='setDebugLogsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setDebugLogsEnabled", "(Z)V", "")]
				set {
					const string __id = "setDebugLogsEnabled.(Z)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The boolean is packed into one slot the same way as in the outer setter.
						// The receiver is this Companion, not the class handle.
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			public unsafe string FrameworkVersion {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='getFrameworkVersion' and count(parameter)=0]"
				[Register ("getFrameworkVersion", "()Ljava/lang/String;", "")]
				get {
					// Instance version of the static FrameworkVersion. The returned string
					// reference is copied and released through TransferLocalRef.
					const string __id = "getFrameworkVersion.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			public unsafe bool IsConfigured {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='isConfigured' and count(parameter)=0]"
				[Register ("isConfigured", "()Z", "")]
				get {
					// Instance version of the static IsConfigured, read fresh on every access.
					const string __id = "isConfigured.()Z";
					try {
						bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public unsafe global::Com.Fenmevel.Purchases.ILogHandler LogHandler {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='getLogHandler' and count(parameter)=0]"
				[Register ("getLogHandler", "()Lcom/fenmevel/purchases/LogHandler;", "")]
				get {
					// The handler is read through this Companion's table. The wrapper may be a
					// peer that already exists, because GetObject reuses registered peers.
					const string __id = "getLogHandler.()Lcom/fenmevel/purchases/LogHandler;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.ILogHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='setLogHandler' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.LogHandler']]"
				[Register ("setLogHandler", "(Lcom/fenmevel/purchases/LogHandler;)V", "")]
				set {
					const string __id = "setLogHandler.(Lcom/fenmevel/purchases/LogHandler;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Same interface cast as the outer setter. A managed ILogHandler that is
						// not a Java.Lang.Object throws here.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			public unsafe global::Com.Fenmevel.Purchases.LogLevel LogLevel {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='getLogLevel' and count(parameter)=0]"
				[Register ("getLogLevel", "()Lcom/fenmevel/purchases/LogLevel;", "")]
				get {
					// The LogLevel object reference is wrapped with GetObject, just like the
					// static getter on Purchases.
					const string __id = "getLogLevel.()Lcom/fenmevel/purchases/LogLevel;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.LogLevel']]"
				[Register ("setLogLevel", "(Lcom/fenmevel/purchases/LogLevel;)V", "")]
				set {
					const string __id = "setLogLevel.(Lcom/fenmevel/purchases/LogLevel;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The (object) cast again forces a plain reference null check before the
						// handle is read.
						__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			public unsafe global::Com.Fenmevel.Purchases.Common.PlatformInfo PlatformInfo {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='getPlatformInfo' and count(parameter)=0]"
				[Register ("getPlatformInfo", "()Lcom/fenmevel/purchases/common/PlatformInfo;", "")]
				get {
					// Reads PlatformInfo through the Companion instance. It returns null when Java
					// returns a zero handle.
					const string __id = "getPlatformInfo.()Lcom/fenmevel/purchases/common/PlatformInfo;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Common.PlatformInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='setPlatformInfo' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.common.PlatformInfo']]"
				[Register ("setPlatformInfo", "(Lcom/fenmevel/purchases/common/PlatformInfo;)V", "")]
				set {
					const string __id = "setPlatformInfo.(Lcom/fenmevel/purchases/common/PlatformInfo;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// PlatformInfo's Handle is read directly without a cast, as in the outer
						// static setter.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			public unsafe global::Java.Net.URL ProxyURL {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='getProxyURL' and count(parameter)=0]"
				[Register ("getProxyURL", "()Ljava/net/URL;", "")]
				get {
					// Returns the proxy as a Java.Net.URL wrapper through this Companion instance.
					const string __id = "getProxyURL.()Ljava/net/URL;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='setProxyURL' and count(parameter)=1 and parameter[1][@type='java.net.URL']]"
				[Register ("setProxyURL", "(Ljava/net/URL;)V", "")]
				set {
					const string __id = "setProxyURL.(Ljava/net/URL;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Null sends Java null. Otherwise the URL's handle is passed, and the URL
						// is kept alive in the finally block.
						__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			public unsafe global::Com.Fenmevel.Purchases.Purchases SharedInstance {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='getSharedInstance' and count(parameter)=0]"
				[Register ("getSharedInstance", "()Lcom/fenmevel/purchases/Purchases;", "")]
				get {
					// Instance version of SharedInstance. The returned Purchases is wrapped or
					// reused through GetObject.
					const string __id = "getSharedInstance.()Lcom/fenmevel/purchases/Purchases;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Purchases> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='canMakePayments' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.fenmevel.purchases.interfaces.Callback']]"
			[Register ("canMakePayments", "(Landroid/content/Context;Lcom/fenmevel/purchases/interfaces/Callback;)V", "")]
			public unsafe void CanMakePayments (global::Android.Content.Context? context, global::Com.Fenmevel.Purchases.Interfaces.ICallback? callback)
			{
				// Instance version of the static two-argument CanMakePayments, with context first
				// and callback second.
				const string __id = "canMakePayments.(Landroid/content/Context;Lcom/fenmevel/purchases/interfaces/Callback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (((object) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (context);
					global::System.GC.KeepAlive (callback);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='canMakePayments' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.List&lt;com.fenmevel.purchases.models.BillingFeature&gt;'] and parameter[3][@type='com.fenmevel.purchases.interfaces.Callback']]"
			[Register ("canMakePayments", "(Landroid/content/Context;Ljava/util/List;Lcom/fenmevel/purchases/interfaces/Callback;)V", "")]
			public unsafe void CanMakePayments (global::Android.Content.Context? context, global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Models.BillingFeature>? features, global::Com.Fenmevel.Purchases.Interfaces.ICallback? callback)
			{
				// Instance version of the three-argument form. The Java feature list is created
				// before the try block and deleted in the finally block.
				const string __id = "canMakePayments.(Landroid/content/Context;Ljava/util/List;Lcom/fenmevel/purchases/interfaces/Callback;)V";
				IntPtr native_features = global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Models.BillingFeature>.ToLocalJniHandle (features);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (((object) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (native_features);
					__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
					global::System.GC.KeepAlive (context);
					global::System.GC.KeepAlive (features);
					global::System.GC.KeepAlive (callback);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Purchases.Companion']/method[@name='configure' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesConfiguration']]"
			[Register ("configure", "(Lcom/fenmevel/purchases/PurchasesConfiguration;)Lcom/fenmevel/purchases/Purchases;", "")]
			public unsafe global::Com.Fenmevel.Purchases.Purchases? Configure (global::Com.Fenmevel.Purchases.PurchasesConfiguration configuration)
			{
				// Instance version of Configure. A zero handle from Java yields null, which
				// matches the nullable return type.
				const string __id = "configure.(Lcom/fenmevel/purchases/PurchasesConfiguration;)Lcom/fenmevel/purchases/Purchases;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) configuration) == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
					// Uses InvokeNonvirtualObjectMethod on this Companion instead of a static
					// call. The returned reference is still a local reference owned by GetObject.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Purchases> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (configuration);
				}
			}

		}
		/// <java-name>com/fenmevel/purchases/Purchases$WhenMappings</java-name>
		[global::Android.Runtime.Register ("com/fenmevel/purchases/Purchases$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// WhenMappings exposes only the peer members and no Java methods or properties. A
			/// wrapper of it can be held and passed around, but nothing can be called through it
			/// from C#.
			/// </summary>
			internal new static IntPtr class_ref {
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
			/// Like the other nested wrappers, it can only be built around an existing Java
			/// reference from inside this assembly.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The nested JNI name uses "$" for Purchases$WhenMappings, and the managed type is the
			/// nested WhenMappings, so ThresholdClass and ThresholdType name the same class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/Purchases$WhenMappings", typeof (global::Com.Fenmevel.Purchases.Purchases.WhenMappings));
		}
	}
}
