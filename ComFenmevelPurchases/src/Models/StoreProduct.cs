/*
 * Declares the C# view of the Java StoreProduct interface: read-only properties and methods, each
 * mapped to a named Java getter or method. A nested DefaultImpls class reaches the same four price
 * calculations as static Java methods. Calls on an IStoreProduct go through the connector handlers
 * on IStoreProductInvoker named in each Register attribute. DefaultImpls instead packs the product
 * and locale into JNI arguments itself, calls the static Java method through its own _members
 * table and wraps the result. Returned Java references are handed over with TransferLocalRef, and
 * both arguments are kept alive until the Java call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='StoreProduct']"
	[Register ("com/fenmevel/purchases/models/StoreProduct", "", "Com.Fenmevel.Purchases.Models.IStoreProductInvoker")]
	public interface IStoreProduct : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// Register gives the Java getter name, its JNI descriptor and the handler plus assembly
		/// that connect the call to IStoreProductInvoker; every property below follows this
		/// pattern.
		/// </summary>
		Com.Fenmevel.Purchases.Models.ISubscriptionOption? DefaultOption {
			[Register ("getDefaultOption", "()Lcom/fenmevel/purchases/models/SubscriptionOption;", "GetGetDefaultOptionHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}
		string? Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}
		/// <summary>
		/// Id, Sku, Name, Title and Description are all separate Java getters returning
		/// java.lang.String, each nullable here.
		/// </summary>
		string? Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}
		string? Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}
		/// <summary>
		/// Period is nullable, so a product may report no period; callers must check before use.
		/// </summary>
		Com.Fenmevel.Purchases.Models.Period? Period {
			[Register ("getPeriod", "()Lcom/fenmevel/purchases/models/Period;", "GetGetPeriodHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}
		/// <summary>
		/// Returns a type from the com.fenmevel.purchases package, not the models package, as its
		/// descriptor shows.
		/// </summary>
		PresentedOfferingContext? PresentedOfferingContext {
			[Register ("getPresentedOfferingContext", "()Lcom/fenmevel/purchases/PresentedOfferingContext;", "GetGetPresentedOfferingContextHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}
		string? PresentedOfferingIdentifier {
			[Register ("getPresentedOfferingIdentifier", "()Ljava/lang/String;", "GetGetPresentedOfferingIdentifierHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}
		/// <summary>
		/// Declared without '?', unlike most properties here; that annotation is not enforced at
		/// runtime, so it only reflects the binding's declared contract.
		/// </summary>
		Com.Fenmevel.Purchases.Models.Price Price {
			[Register ("getPrice", "()Lcom/fenmevel/purchases/models/Price;", "GetGetPriceHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}
		/// <summary>
		/// Returns the models interface PurchasingData, wrapped on the C# side as IPurchasingData.
		/// </summary>
		Com.Fenmevel.Purchases.Models.IPurchasingData? PurchasingData {
			[Register ("getPurchasingData", "()Lcom/fenmevel/purchases/models/PurchasingData;", "GetGetPurchasingDataHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}
		string? Sku {
			[Register ("getSku", "()Ljava/lang/String;", "GetGetSkuHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}
		/// <summary>
		/// Nullable, so a product may carry no subscription options; DefaultOption is a separate
		/// getter and may also be null.
		/// </summary>
		Com.Fenmevel.Purchases.Models.SubscriptionOptions? SubscriptionOptions {
			[Register ("getSubscriptionOptions", "()Lcom/fenmevel/purchases/models/SubscriptionOptions;", "GetGetSubscriptionOptionsHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}
		string? Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}
		/// <summary>
		/// Non-nullable like Price; the value comes from the Java getter getType in
		/// com.fenmevel.purchases.
		/// </summary>
		Com.Fenmevel.Purchases.ProductType Type {
			[Register ("getType", "()Lcom/fenmevel/purchases/ProductType;", "GetGetTypeHandler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='StoreProduct']/method[@name='copyWithOfferingId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("copyWithOfferingId", "(Ljava/lang/String;)Lcom/fenmevel/purchases/models/StoreProduct;", "GetCopyWithOfferingId_Ljava_lang_String_Handler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
		[global::System.Obsolete ("deprecated")]
		IStoreProduct? CopyWithOfferingId (string? offeringId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='StoreProduct']/method[@name='copyWithPresentedOfferingContext' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PresentedOfferingContext']]"
		[Register ("copyWithPresentedOfferingContext", "(Lcom/fenmevel/purchases/PresentedOfferingContext;)Lcom/fenmevel/purchases/models/StoreProduct;", "GetCopyWithPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext_Handler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
		IStoreProduct? CopyWithPresentedOfferingContext (PresentedOfferingContext? presentedOfferingContext);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='StoreProduct']/method[@name='formattedPricePerMonth' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("formattedPricePerMonth", "(Ljava/util/Locale;)Ljava/lang/String;", "GetFormattedPricePerMonth_Ljava_util_Locale_Handler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
		string? FormattedPricePerMonth (global::Java.Util.Locale? locale);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='StoreProduct']/method[@name='pricePerMonth' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("pricePerMonth", "(Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;", "GetPricePerMonth_Ljava_util_Locale_Handler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
		Com.Fenmevel.Purchases.Models.Price? PricePerMonth (global::Java.Util.Locale? locale);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='StoreProduct']/method[@name='pricePerWeek' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("pricePerWeek", "(Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;", "GetPricePerWeek_Ljava_util_Locale_Handler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
		Com.Fenmevel.Purchases.Models.Price? PricePerWeek (global::Java.Util.Locale? locale);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='StoreProduct']/method[@name='pricePerYear' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("pricePerYear", "(Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;", "GetPricePerYear_Ljava_util_Locale_Handler:Com.Fenmevel.Purchases.Models.IStoreProductInvoker, Maui.FenmeVel.Android")]
		Com.Fenmevel.Purchases.Models.Price? PricePerYear (global::Java.Util.Locale? locale);

		/// <summary>
		/// Binds the Java class StoreProduct$DefaultImpls, whose static methods take the product as
		/// an explicit first argument (_this) rather than being called on it. DoNotGenerateAcw
		/// stops the build from generating a Java callable wrapper, since that Java class already
		/// exists.
		/// </summary>
		[Register ("com/fenmevel/purchases/models/StoreProduct$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : Java.Lang.Object {

			/// <summary>
			/// JNI handle of StoreProduct$DefaultImpls, read from this nested class's own _members,
			/// not the interface's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets the Java.Lang.Object base reach the same _members table that the static calls
			/// below use.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			/// <summary>
			/// Returns class_ref, so the base class and the static calls see one Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type _members was built with, which is DefaultImpls.
			/// </summary>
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

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='StoreProduct']/method[@name='formattedPricePerMonth' and count(parameter)=2 and parameter[1][@type='com.fenmevel.purchases.models.StoreProduct'] and parameter[2][@type='java.util.Locale']]"
			[Register ("formattedPricePerMonth", "(Lcom/fenmevel/purchases/models/StoreProduct;Ljava/util/Locale;)Ljava/lang/String;", "")]
			public static unsafe string? FormattedPricePerMonth (global::Com.Fenmevel.Purchases.Models.IStoreProduct? _this, global::Java.Util.Locale? locale)
			{
				// JNI key: product and Locale in, java.lang.String out; _members resolves the
				// static method from it.
				const string __id = "formattedPricePerMonth.(Lcom/fenmevel/purchases/models/StoreProduct;Ljava/util/Locale;)Ljava/lang/String;";
				try {
					// Two stack slots in Java parameter order: the product first, then the locale.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null product goes as a null reference. A non-null one must be a
					// Java.Lang.Object, or the cast throws InvalidCastException before Java is
					// called.
					__args [0] = new JniArgumentValue (_this is null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// A null locale is passed through as a null reference; how it is handled is up
					// to the Java method.
					__args [1] = new JniArgumentValue ((locale is null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
					// Calls the static Java method and gets back a local reference to the result
					// string.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Copies the Java string into a .NET string; TransferLocalRef lets GetString
					// release the local reference, and a null handle gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both arguments stay reachable until the Java call has returned, so their
					// handles remain valid during it.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (locale);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='StoreProduct']/method[@name='pricePerMonth' and count(parameter)=2 and parameter[1][@type='com.fenmevel.purchases.models.StoreProduct'] and parameter[2][@type='java.util.Locale']]"
			[Register ("pricePerMonth", "(Lcom/fenmevel/purchases/models/StoreProduct;Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;", "")]
			public static unsafe global::Com.Fenmevel.Purchases.Models.Price? PricePerMonth (global::Com.Fenmevel.Purchases.Models.IStoreProduct? _this, global::Java.Util.Locale? locale)
			{
				// JNI key: product and Locale in, a models Price out.
				const string __id = "pricePerMonth.(Lcom/fenmevel/purchases/models/StoreProduct;Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;";
				try {
					// Same argument layout as FormattedPricePerMonth: product in slot 0, locale in
					// slot 1, nulls sent as null references.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (_this is null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((locale is null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned Price, taking ownership of its local reference; a null
					// handle gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Price> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (locale);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='StoreProduct']/method[@name='pricePerWeek' and count(parameter)=2 and parameter[1][@type='com.fenmevel.purchases.models.StoreProduct'] and parameter[2][@type='java.util.Locale']]"
			[Register ("pricePerWeek", "(Lcom/fenmevel/purchases/models/StoreProduct;Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;", "")]
			public static unsafe global::Com.Fenmevel.Purchases.Models.Price? PricePerWeek (global::Com.Fenmevel.Purchases.Models.IStoreProduct? _this, global::Java.Util.Locale? locale)
			{
				// JNI key for the weekly figure; same parameters and Price return as
				// PricePerMonth.
				const string __id = "pricePerWeek.(Lcom/fenmevel/purchases/models/StoreProduct;Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (_this is null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((locale is null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned Price and takes over its local reference, as in
					// PricePerMonth.
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Price> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (locale);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='StoreProduct']/method[@name='pricePerYear' and count(parameter)=2 and parameter[1][@type='com.fenmevel.purchases.models.StoreProduct'] and parameter[2][@type='java.util.Locale']]"
			[Register ("pricePerYear", "(Lcom/fenmevel/purchases/models/StoreProduct;Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;", "")]
			public static unsafe global::Com.Fenmevel.Purchases.Models.Price? PricePerYear (global::Com.Fenmevel.Purchases.Models.IStoreProduct? _this, global::Java.Util.Locale? locale)
			{
				// JNI key for the yearly figure; same parameters and Price return as
				// PricePerMonth.
				const string __id = "pricePerYear.(Lcom/fenmevel/purchases/models/StoreProduct;Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (_this is null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((locale is null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned Price and takes over its local reference; a null handle
					// yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Price> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (locale);
				}
			}

			/// <summary>
			/// Binds the name StoreProduct$DefaultImpls to this nested type; all four static calls
			/// resolve through it.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/StoreProduct$DefaultImpls", typeof (DefaultImpls));
		}

	}
}
