/*
 * Declares a single-method listener that Java calls with a CustomerInfo through OnReceived.
 */
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases.Interfaces
{
	/// <summary>
	/// It has no onError, so this interface has no path for reporting a failure to the implementer.
	/// </summary>
	[Register("com/fenmevel/purchases/interfaces/UpdatedCustomerInfoListener", "", "Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListenerInvoker")]
	public interface IUpdatedCustomerInfoListener : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='UpdatedCustomerInfoListener']/method[@name='onReceived' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.CustomerInfo']]"
		[Register("onReceived", "(Lcom/fenmevel/purchases/CustomerInfo;)V", "GetOnReceived_Lcom_fenmevel_purchases_CustomerInfo_Handler:Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListenerInvoker, Maui.FenmeVel.Android")]
		void OnReceived(CustomerInfo customerInfo);

	}
}
