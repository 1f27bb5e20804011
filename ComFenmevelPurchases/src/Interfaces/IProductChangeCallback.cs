/*
 * Declares a callback that Java calls with a StoreTransaction and a CustomerInfo through
 * OnCompleted. Because it extends IPurchaseErrorCallback, an implementer must also supply OnError.
 */
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Com.Fenmevel.Purchases.Models;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases.Interfaces
{
	/// <summary>
	/// Marked obsolete, so each reference to this interface draws a build warning. Its onCompleted
	/// signature still binds to Java exactly as the Register line states.
	/// </summary>
	[Obsolete ("This class is obsoleted in this android platform")]
	[Register("com/fenmevel/purchases/interfaces/ProductChangeCallback", "", "Com.Fenmevel.Purchases.Interfaces.IProductChangeCallbackInvoker")]
	public interface IProductChangeCallback : IPurchaseErrorCallback
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='ProductChangeCallback']/method[@name='onCompleted' and count(parameter)=2 and parameter[1][@type='com.fenmevel.purchases.models.StoreTransaction'] and parameter[2][@type='com.fenmevel.purchases.CustomerInfo']]"
		[Register("onCompleted", "(Lcom/fenmevel/purchases/models/StoreTransaction;Lcom/fenmevel/purchases/CustomerInfo;)V", "GetOnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo_Handler:Com.Fenmevel.Purchases.Interfaces.IProductChangeCallbackInvoker, Maui.FenmeVel.Android")]
		void OnCompleted(Com.Fenmevel.Purchases.Models.StoreTransaction storeTransaction, CustomerInfo customerInfo);

	}
}
