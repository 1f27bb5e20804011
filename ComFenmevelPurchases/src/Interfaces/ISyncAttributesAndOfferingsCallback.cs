/*
 * Declares a two-outcome callback: Java calls OnSuccess with Offerings, or OnError with a
 * PurchasesError. It has the same shape as IReceiveOfferingsCallback, but it is a distinct Java
 * interface.
 */
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases.Interfaces
{
	/// <summary>
	/// The success method is named onSuccess here rather than onReceived, so the Register names
	/// differ from IReceiveOfferingsCallback even though both signatures take Offerings. An
	/// implementation of one can't stand in for the other.
	/// </summary>
	[Register("com/fenmevel/purchases/interfaces/SyncAttributesAndOfferingsCallback", "", "Com.Fenmevel.Purchases.Interfaces.ISyncAttributesAndOfferingsCallbackInvoker")]
	public interface ISyncAttributesAndOfferingsCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncAttributesAndOfferingsCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesError']]"
		[Register("onError", "(Lcom/fenmevel/purchases/PurchasesError;)V", "GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler:Com.Fenmevel.Purchases.Interfaces.ISyncAttributesAndOfferingsCallbackInvoker, Maui.FenmeVel.Android")]
		void OnError(PurchasesError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncAttributesAndOfferingsCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.Offerings']]"
		[Register("onSuccess", "(Lcom/fenmevel/purchases/Offerings;)V", "GetOnSuccess_Lcom_fenmevel_purchases_Offerings_Handler:Com.Fenmevel.Purchases.Interfaces.ISyncAttributesAndOfferingsCallbackInvoker, Maui.FenmeVel.Android")]
		void OnSuccess(Offerings offerings);

	}
}
