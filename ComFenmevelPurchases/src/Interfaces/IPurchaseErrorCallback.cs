/*
 * Declares the error callback that IPurchaseCallback and IProductChangeCallback extend: Java calls
 * OnError with a PurchasesError and a boolean flag.
 */
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases.Interfaces
{
	/// <summary>
	/// The trailing Z in the JNI signature maps a Java boolean to C# bool, and the handler name
	/// encodes it as ZHandler.
	/// </summary>
	[Register("com/fenmevel/purchases/interfaces/PurchaseErrorCallback", "", "Com.Fenmevel.Purchases.Interfaces.IPurchaseErrorCallbackInvoker")]
	public interface IPurchaseErrorCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='PurchaseErrorCallback']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='com.fenmevel.purchases.PurchasesError'] and parameter[2][@type='boolean']]"
		[Register("onError", "(Lcom/fenmevel/purchases/PurchasesError;Z)V", "GetOnError_Lcom_fenmevel_purchases_PurchasesError_ZHandler:Com.Fenmevel.Purchases.Interfaces.IPurchaseErrorCallbackInvoker, Maui.FenmeVel.Android")]
		void OnError(PurchasesError error, bool userCancelled);
	}
}
