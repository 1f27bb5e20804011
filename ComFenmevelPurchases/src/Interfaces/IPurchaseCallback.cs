/*
 * Declares a callback whose OnCompleted receives a StoreTransaction and a CustomerInfo from Java,
 * while errors come through the inherited OnError, so an implementer handles both paths.
 */
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Com.Fenmevel.Purchases.Models;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Interfaces
{
	/// <summary>
	/// The onCompleted signature matches IProductChangeCallback's exactly, but the two are separate
	/// Java interfaces, and an object implementing one is not accepted as the other.
	/// </summary>
	[Register("com/fenmevel/purchases/interfaces/PurchaseCallback", "", "Com.Fenmevel.Purchases.Interfaces.IPurchaseCallbackInvoker")]
	public interface IPurchaseCallback : IPurchaseErrorCallback
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='PurchaseCallback']/method[@name='onCompleted' and count(parameter)=2 and parameter[1][@type='com.fenmevel.purchases.models.StoreTransaction'] and parameter[2][@type='com.fenmevel.purchases.CustomerInfo']]"
		[Register("onCompleted", "(Lcom/fenmevel/purchases/models/StoreTransaction;Lcom/fenmevel/purchases/CustomerInfo;)V", "GetOnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo_Handler:Com.Fenmevel.Purchases.Interfaces.IPurchaseCallbackInvoker, Maui.FenmeVel.Android")]
		void OnCompleted(Com.Fenmevel.Purchases.Models.StoreTransaction storeTransaction, CustomerInfo customerInfo);
	}
}
