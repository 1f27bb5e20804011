/*
 * Declares a read-only Storefront string that Java obtains by calling getStorefront on the
 * implementer.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases.Interfaces
{
	[Register ("com/fenmevel/purchases/interfaces/StorefrontProvider", "", "Com.Fenmevel.Purchases.Interfaces.IStorefrontProviderInvoker")]
	public interface IStorefrontProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// The getter alone carries Register, binding it to the Java method getStorefront with
		/// signature ()Ljava/lang/String;.
		/// </summary>
		string Storefront {
			[Register("getStorefront", "()Ljava/lang/String;", "GetGetStorefrontHandler:Com.Fenmevel.Purchases.Interfaces.IStorefrontProviderInvoker, Maui.FenmeVel.Android")]
			get;
		}
	}
}
