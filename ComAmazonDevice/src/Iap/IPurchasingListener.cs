/*
 * Exposes a Java purchasing callback interface to .NET: a class implementing it receives
 * product-data, purchase, purchase-updates and user-data results through four matching callbacks,
 * each taking one response model and returning nothing.
 */
using System;
using Android.Runtime;

namespace Com.Amazon.Device.Iap
{
	/// <summary>
	/// Binds this interface to its Java name and names the invoker type that wraps Java objects
	/// implementing it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/amazon/device/iap/PurchasingListener", "", "Com.Amazon.Device.Iap.IPurchasingListenerInvoker")]
	public interface IPurchasingListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Each method attribute pairs a Java method name with its JNI signature and a connector
		/// string naming the handler and the assembly that holds it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onProductDataResponse", "(Lcom/amazon/device/iap/model/ProductDataResponse;)V", "GetOnProductDataResponse_Lcom_amazon_device_iap_model_ProductDataResponse_Handler:Com.Amazon.Device.Iap.IPurchasingListenerInvoker, AmazonAppStoreSdkAndroidBinding")]
		void OnProductDataResponse (global::Com.Amazon.Device.Iap.Model.ProductDataResponse p0);

		[global::Android.Runtime.RegisterAttribute ("onPurchaseResponse", "(Lcom/amazon/device/iap/model/PurchaseResponse;)V", "GetOnPurchaseResponse_Lcom_amazon_device_iap_model_PurchaseResponse_Handler:Com.Amazon.Device.Iap.IPurchasingListenerInvoker, AmazonAppStoreSdkAndroidBinding")]
		void OnPurchaseResponse (global::Com.Amazon.Device.Iap.Model.PurchaseResponse p0);

		/// <summary>
		/// Separate from OnPurchaseResponse: the two callbacks take different response types.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onPurchaseUpdatesResponse", "(Lcom/amazon/device/iap/model/PurchaseUpdatesResponse;)V", "GetOnPurchaseUpdatesResponse_Lcom_amazon_device_iap_model_PurchaseUpdatesResponse_Handler:Com.Amazon.Device.Iap.IPurchasingListenerInvoker, AmazonAppStoreSdkAndroidBinding")]
		void OnPurchaseUpdatesResponse (global::Com.Amazon.Device.Iap.Model.PurchaseUpdatesResponse p0);

		[global::Android.Runtime.RegisterAttribute ("onUserDataResponse", "(Lcom/amazon/device/iap/model/UserDataResponse;)V", "GetOnUserDataResponse_Lcom_amazon_device_iap_model_UserDataResponse_Handler:Com.Amazon.Device.Iap.IPurchasingListenerInvoker, AmazonAppStoreSdkAndroidBinding")]
		void OnUserDataResponse (global::Com.Amazon.Device.Iap.Model.UserDataResponse p0);
	}
}
