/*
 * Binds the Java interface com/fenmevel/purchases/models/SubscriptionOption as read-only
 * properties, each getter tied by Register to a Java getter and its JNI signature. It also nests
 * DefaultImpls, which reaches static Java methods on SubscriptionOption$DefaultImpls. Those
 * methods take the option as an explicit argument, so a caller passes an ISubscriptionOption and
 * Java computes the billing period, a phase or a flag from it. Every DefaultImpls call shares one
 * cached JniPeerMembers, passes the option's JNI handle as its single argument and keeps the
 * option reachable until Java returns.
 */
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Fenmevel.Purchases.Models
{
	[Register ("com/fenmevel/purchases/models/SubscriptionOption", "", "Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker")]
	public interface ISubscriptionOption : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// For Java boolean getters the is prefix stays in the Register name, so isBasePlan with
		/// signature ()Z becomes a bool property.
		/// </summary>
		bool IsBasePlan {
			[Register("isBasePlan", "()Z", "GetIsBasePlanHandler:Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker, Maui.FenmeVel.Android")]
			get;
		}

		bool IsPrepaid {
			[Register("isPrepaid", "()Z", "GetIsPrepaidHandler:Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker, Maui.FenmeVel.Android")]
			get;
		}

		/// <summary>
		/// Object-typed getters carry the Java class in their L...; descriptor, and the value Java
		/// returns must be of that class.
		/// </summary>
		Period BillingPeriod {
			[Register("getBillingPeriod", "()Lcom/fenmevel/purchases/models/Period;", "GetGetBillingPeriodHandler:Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker, Maui.FenmeVel.Android")]
			get;
		}

		/// <summary>
		/// FreePhase, FullPricePhase and IntroPhase share the
		/// ()Lcom/fenmevel/purchases/models/PricingPhase; signature and differ only by Java method
		/// name. Swapping a Register name would return a different phase with no error.
		/// </summary>
		PricingPhase FreePhase {
			[Register("getFreePhase", "()Lcom/fenmevel/purchases/models/PricingPhase;", "GetGetFreePhaseHandler:Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker, Maui.FenmeVel.Android")]
			get;
		}

		PricingPhase FullPricePhase {
			[Register("getFullPricePhase", "()Lcom/fenmevel/purchases/models/PricingPhase;", "GetGetFullPricePhaseHandler:Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker, Maui.FenmeVel.Android")]
			get;
		}

		string Id {
			[Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker, Maui.FenmeVel.Android")]
			get;
		}

		PricingPhase IntroPhase {
			[Register("getIntroPhase", "()Lcom/fenmevel/purchases/models/PricingPhase;", "GetGetIntroPhaseHandler:Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker, Maui.FenmeVel.Android")]
			get;
		}

		PresentedOfferingContext PresentedOfferingContext {
			[Register("getPresentedOfferingContext", "()Lcom/fenmevel/purchases/PresentedOfferingContext;", "GetGetPresentedOfferingContextHandler:Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker, Maui.FenmeVel.Android")]
			get;
		}

		/// <summary>
		/// Declared nullable, so callers must expect null here, unlike the plain string Id.
		/// </summary>
		string? PresentedOfferingIdentifier {
			[Register("getPresentedOfferingIdentifier", "()Ljava/lang/String;", "GetGetPresentedOfferingIdentifierHandler:Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker, Maui.FenmeVel.Android")]
			get;
		}

		/// <summary>
		/// The JNI descriptor returns a raw java/util/List; the PricingPhase element type comes
		/// only from this C# declaration, since JNI signatures carry no generic parameter.
		/// </summary>
		IList<PricingPhase> PricingPhases {
			[Register("getPricingPhases", "()Ljava/util/List;", "GetGetPricingPhasesHandler:Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker, Maui.FenmeVel.Android")]
			get;
		}

		/// <summary>
		/// Returns the interface IPurchasingData rather than a class, so the Java object is reached
		/// through that interface's own binding.
		/// </summary>
		IPurchasingData PurchasingData {
			[Register("getPurchasingData", "()Lcom/fenmevel/purchases/models/PurchasingData;", "GetGetPurchasingDataHandler:Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker, Maui.FenmeVel.Android")]
			get;
		}

		/// <summary>
		/// Same raw ()Ljava/util/List; descriptor as PricingPhases; the string element type exists
		/// only in this declaration.
		/// </summary>
		IList<string> Tags {
			[Register("getTags", "()Ljava/util/List;", "GetGetTagsHandler:Com.Fenmevel.Purchases.Models.ISubscriptionOptionInvoker, Maui.FenmeVel.Android")]
			get;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='SubscriptionOption']/class[@name='$DefaultImpls']"
		[global::Android.Runtime.Register ("com/fenmevel/purchases/models/SubscriptionOption$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// DefaultImpls binds the Java class SubscriptionOption$DefaultImpls, whose static
			/// methods take a SubscriptionOption as their first argument instead of being called on
			/// it. This field holds the JNI class name and managed type once, and each static
			/// method looks up its method through StaticMethods here. The class name must therefore
			/// match the class that owns every Register entry below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/SubscriptionOption$DefaultImpls", typeof (DefaultImpls));

			/// <summary>
			/// Raw JNI handle of the DefaultImpls class, the same handle that ThresholdClass
			/// returns.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hidden from the debugger and from editor completion. This and the two Threshold
			/// overrides let the Java.Lang.Object base find this class's JNI members and its Java
			/// and managed types.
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
			/// Wraps an existing Java reference. The JniHandleOwnership value decides whether the
			/// wrapper takes over the handle, and only this assembly can call it.
			/// </summary>
			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='SubscriptionOption']/class[@name='$DefaultImpls']/method[@name='getBillingPeriod' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.models.SubscriptionOption']]"
			[Register ("getBillingPeriod", "(Lcom/fenmevel/purchases/models/SubscriptionOption;)Lcom/fenmevel/purchases/models/Period;", "")]
			public static unsafe global::Com.Fenmevel.Purchases.Models.Period? GetBillingPeriod (global::Com.Fenmevel.Purchases.Models.ISubscriptionOption? _this)
			{
				// The key has the form name.descriptor, and the descriptor must match the Java
				// static method exactly, or the method lookup fails when the call is made.
				const string __id = "getBillingPeriod.(Lcom/fenmevel/purchases/models/SubscriptionOption;)Lcom/fenmevel/purchases/models/Period;";
				try {
					// One argument slot allocated on the stack, so the call needs no heap array.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null option reaches Java as a null reference. A non-null option must be a
					// Java.Lang.Object, because the cast throws InvalidCastException otherwise.
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// Invokes the static Java method and receives a local JNI reference to the
					// result.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef hands the local reference to GetObject, which wraps it or
					// finds an existing peer, and frees it afterwards. A null Java result comes
					// back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Period> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the option reachable until the Java call finishes, so its handle can't
					// be released mid-call.
					GC.KeepAlive (_this);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='SubscriptionOption']/class[@name='$DefaultImpls']/method[@name='getFreePhase' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.models.SubscriptionOption']]"
			[Register ("getFreePhase", "(Lcom/fenmevel/purchases/models/SubscriptionOption;)Lcom/fenmevel/purchases/models/PricingPhase;", "")]
			public static unsafe global::Com.Fenmevel.Purchases.Models.PricingPhase? GetFreePhase (global::Com.Fenmevel.Purchases.Models.ISubscriptionOption? _this)
			{
				// Same path as GetBillingPeriod; only the Java method name and the returned class
				// differ.
				const string __id = "getFreePhase.(Lcom/fenmevel/purchases/models/SubscriptionOption;)Lcom/fenmevel/purchases/models/PricingPhase;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Returns null when Java returns null, so callers must check before use.
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PricingPhase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (_this);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='SubscriptionOption']/class[@name='$DefaultImpls']/method[@name='getFullPricePhase' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.models.SubscriptionOption']]"
			[Register ("getFullPricePhase", "(Lcom/fenmevel/purchases/models/SubscriptionOption;)Lcom/fenmevel/purchases/models/PricingPhase;", "")]
			public static unsafe global::Com.Fenmevel.Purchases.Models.PricingPhase? GetFullPricePhase (global::Com.Fenmevel.Purchases.Models.ISubscriptionOption? _this)
			{
				// Same single-argument static call as GetFreePhase, bound to getFullPricePhase.
				const string __id = "getFullPricePhase.(Lcom/fenmevel/purchases/models/SubscriptionOption;)Lcom/fenmevel/purchases/models/PricingPhase;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PricingPhase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (_this);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='SubscriptionOption']/class[@name='$DefaultImpls']/method[@name='getIntroPhase' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.models.SubscriptionOption']]"
			[Register ("getIntroPhase", "(Lcom/fenmevel/purchases/models/SubscriptionOption;)Lcom/fenmevel/purchases/models/PricingPhase;", "")]
			public static unsafe global::Com.Fenmevel.Purchases.Models.PricingPhase? GetIntroPhase (global::Com.Fenmevel.Purchases.Models.ISubscriptionOption? _this)
			{
				// Same single-argument static call as GetFreePhase, bound to getIntroPhase.
				const string __id = "getIntroPhase.(Lcom/fenmevel/purchases/models/SubscriptionOption;)Lcom/fenmevel/purchases/models/PricingPhase;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PricingPhase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (_this);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='SubscriptionOption']/class[@name='$DefaultImpls']/method[@name='isBasePlan' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.models.SubscriptionOption']]"
			[Register ("isBasePlan", "(Lcom/fenmevel/purchases/models/SubscriptionOption;)Z", "")]
			public static unsafe bool IsBasePlan (global::Com.Fenmevel.Purchases.Models.ISubscriptionOption? _this)
			{
				// The descriptor ends in Z, so InvokeBooleanMethod is used, and the primitive
				// result needs no wrapping and no reference cleanup.
				const string __id = "isBasePlan.(Lcom/fenmevel/purchases/models/SubscriptionOption;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
					// The bool comes back directly from JNI. For example, a Java true arrives here
					// as true with no conversion step.
					return __rm;
				} finally {
					// The option must stay reachable here too, even though the result is a
					// primitive, because Java used its handle during the call.
					GC.KeepAlive (_this);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='SubscriptionOption']/class[@name='$DefaultImpls']/method[@name='isPrepaid' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.models.SubscriptionOption']]"
			[Register ("isPrepaid", "(Lcom/fenmevel/purchases/models/SubscriptionOption;)Z", "")]
			public static unsafe bool IsPrepaid (global::Com.Fenmevel.Purchases.Models.ISubscriptionOption? _this)
			{
				// Same path as IsBasePlan; a null option reaches the Java method as null.
				const string __id = "isPrepaid.(Lcom/fenmevel/purchases/models/SubscriptionOption;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
					return __rm;
				} finally {
					GC.KeepAlive (_this);
				}
			}
		}
	}
}
