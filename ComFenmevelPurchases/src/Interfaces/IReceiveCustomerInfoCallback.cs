/*
 * Declares a callback for a CustomerInfo result from Java, with two outcomes: OnReceived gets the
 * CustomerInfo and OnError gets a PurchasesError. Implementers must supply both, since Java may
 * call either one.
 */
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases.Interfaces
{
	/// <summary>
	/// Unlike IPurchaseErrorCallback, this onError takes only the error, with signature
	/// (Lcom/fenmevel/purchases/PurchasesError;)V and no boolean flag. Both methods name this
	/// interface's own Invoker in their handlers.
	/// </summary>
	[Register("com/fenmevel/purchases/interfaces/ReceiveCustomerInfoCallback", "", "Com.Fenmevel.Purchases.Interfaces.IReceiveCustomerInfoCallbackInvoker")]
	public interface IReceiveCustomerInfoCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='ReceiveCustomerInfoCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesError']]"
		[Register("onError", "(Lcom/fenmevel/purchases/PurchasesError;)V", "GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler:Com.Fenmevel.Purchases.Interfaces.IReceiveCustomerInfoCallbackInvoker, Maui.FenmeVel.Android")]
		void OnError(PurchasesError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='ReceiveCustomerInfoCallback']/method[@name='onReceived' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.CustomerInfo']]"
		[Register("onReceived", "(Lcom/fenmevel/purchases/CustomerInfo;)V", "GetOnReceived_Lcom_fenmevel_purchases_CustomerInfo_Handler:Com.Fenmevel.Purchases.Interfaces.IReceiveCustomerInfoCallbackInvoker, Maui.FenmeVel.Android")]
		void OnReceived(CustomerInfo customerInfo);

	}
}
