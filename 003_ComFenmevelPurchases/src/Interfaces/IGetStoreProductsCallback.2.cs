using Android.Runtime;
using Com.Fenmevel.Purchases;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Fenmevel.Purchases.Interfaces
{
	/// <summary>
	/// Callback for a store product lookup, mapped to the Java GetStoreProductsCallback.
	/// </summary>
	[Register("com/fenmevel/purchases/interfaces/GetStoreProductsCallback", "", "Com.Fenmevel.Purchases.Interfaces.IGetStoreProductsCallbackInvoker")]
	public interface IGetStoreProductsCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='GetStoreProductsCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesError']]"
		[Register("onError", "(Lcom/fenmevel/purchases/PurchasesError;)V", "GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler:Com.Fenmevel.Purchases.Interfaces.IGetStoreProductsCallbackInvoker, Maui.FenmeVel.Android")]
		void OnError(PurchasesError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='GetStoreProductsCallback']/method[@name='onReceived' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.fenmevel.purchases.models.StoreProduct>']]"
		[Register("onReceived", "(Ljava/util/List;)V", "GetOnReceived_Ljava_util_List_Handler:Com.Fenmevel.Purchases.Interfaces.IGetStoreProductsCallbackInvoker, Maui.FenmeVel.Android")]
		void OnReceived(IList<Com.Fenmevel.Purchases.Models.IStoreProduct> storeProducts);
	}
}
