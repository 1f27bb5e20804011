/*
 * Declares a two-outcome callback: Java calls OnSuccess with a CustomerInfo, or OnError with a
 * PurchasesError, and an implementer supplies both.
 */
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases.Interfaces
{
	/// <summary>
	/// Shares its onError signature with the other callbacks, but success comes through onSuccess
	/// taking Lcom/fenmevel/purchases/CustomerInfo;, not through onReceived as in
	/// IReceiveCustomerInfoCallback.
	/// </summary>
	[Register("com/fenmevel/purchases/interfaces/SyncPurchasesCallback", "", "Com.Fenmevel.Purchases.Interfaces.ISyncPurchasesCallbackInvoker")]
	public interface ISyncPurchasesCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncPurchasesCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesError']]"
		[Register("onError", "(Lcom/fenmevel/purchases/PurchasesError;)V", "GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler:Com.Fenmevel.Purchases.Interfaces.ISyncPurchasesCallbackInvoker, Maui.FenmeVel.Android")]
		void OnError(PurchasesError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncPurchasesCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.CustomerInfo']]"
		[Register("onSuccess", "(Lcom/fenmevel/purchases/CustomerInfo;)V", "GetOnSuccess_Lcom_fenmevel_purchases_CustomerInfo_Handler:Com.Fenmevel.Purchases.Interfaces.ISyncPurchasesCallbackInvoker, Maui.FenmeVel.Android")]
		void OnSuccess(CustomerInfo customerInfo);

	}
}
