using Android.Runtime;
using Com.Fenmevel.Purchases;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases.Interfaces
{
	/// <summary>
	/// Callback for a login call. On any one call, expect either OnError or OnReceived from the
	/// SDK.
	/// </summary>
	[Register("com/fenmevel/purchases/interfaces/LogInCallback", "", "Com.Fenmevel.Purchases.Interfaces.ILogInCallbackInvoker")]
	public interface ILogInCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='LogInCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesError']]"
		[Register("onError", "(Lcom/fenmevel/purchases/PurchasesError;)V", "GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler:Com.Fenmevel.Purchases.Interfaces.ILogInCallbackInvoker, Maui.FenmeVel.Android")]
		void OnError(PurchasesError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='LogInCallback']/method[@name='onReceived' and count(parameter)=2 and parameter[1][@type='com.fenmevel.purchases.CustomerInfo'] and parameter[2][@type='boolean']]"
		[Register("onReceived", "(Lcom/fenmevel/purchases/CustomerInfo;Z)V", "GetOnReceived_Lcom_fenmevel_purchases_CustomerInfo_ZHandler:Com.Fenmevel.Purchases.Interfaces.ILogInCallbackInvoker, Maui.FenmeVel.Android")]
		void OnReceived(CustomerInfo customerInfo, bool created);
	}
}
