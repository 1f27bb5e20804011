/*
 * Declares a callback for an Offerings result from Java, with two outcomes: OnReceived gets the
 * Offerings and OnError gets a PurchasesError. An implementer handles both, since Java may call
 * either one.
 */
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases.Interfaces
{
	/// <summary>
	/// This onError binds the one-argument (Lcom/fenmevel/purchases/PurchasesError;)V signature, so
	/// it takes no boolean flag. Success arrives through onReceived, taking
	/// Lcom/fenmevel/purchases/Offerings;.
	/// </summary>
	[Register("com/fenmevel/purchases/interfaces/ReceiveOfferingsCallback", "", "Com.Fenmevel.Purchases.Interfaces.IReceiveOfferingsCallbackInvoker")]
	public interface IReceiveOfferingsCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='ReceiveOfferingsCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesError']]"
		[Register("onError", "(Lcom/fenmevel/purchases/PurchasesError;)V", "GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler:Com.Fenmevel.Purchases.Interfaces.IReceiveOfferingsCallbackInvoker, Maui.FenmeVel.Android")]
		void OnError(PurchasesError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='ReceiveOfferingsCallback']/method[@name='onReceived' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.Offerings']]"
		[Register("onReceived", "(Lcom/fenmevel/purchases/Offerings;)V", "GetOnReceived_Lcom_fenmevel_purchases_Offerings_Handler:Com.Fenmevel.Purchases.Interfaces.IReceiveOfferingsCallbackInvoker, Maui.FenmeVel.Android")]
		void OnReceived(Offerings offerings);

	}
}
