using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases.Interfaces
{
	/// <summary>
	/// The Java interface is generic in T, but the binding erases T to Java.Lang.Object. Callers
	/// must cast the result themselves.
	/// </summary>
	[Register("com/fenmevel/purchases/interfaces/Callback", "", "Com.Fenmevel.Purchases.Interfaces.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[]{"T"})]
	public interface ICallback : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='Callback']/method[@name='onReceived' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register("onReceived", "(Ljava/lang/Object;)V", "GetOnReceived_Ljava_lang_Object_Handler:Com.Fenmevel.Purchases.Interfaces.ICallbackInvoker, Maui.FenmeVel.Android")]
		void OnReceived(Java.Lang.Object result);
	}
}
