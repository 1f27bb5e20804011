/*
 * Binds the Java interface PurchasingData as two read-only properties: a product id string and a
 * product type, each read from Java through its getter.
 */
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases.Models
{
	/// <summary>
	/// Java objects of this interface are exposed to C# through ISubscriptionOption.PurchasingData.
	/// </summary>
	[Register("com/fenmevel/purchases/models/PurchasingData", "", "Com.Fenmevel.Purchases.Models.IPurchasingDataInvoker")]
	public interface IPurchasingData : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='PurchasingData']/method[@name='getProductId' and count(parameter)=0]"
		string ProductId {
			// Bound to getProductId with signature ()Ljava/lang/String;.
			[Register("getProductId", "()Ljava/lang/String;", "GetGetProductIdHandler:Com.Fenmevel.Purchases.Models.IPurchasingDataInvoker, Maui.FenmeVel.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='PurchasingData']/method[@name='getProductType' and count(parameter)=0]"
		ProductType? ProductType {
			// Declared nullable, so callers must handle a missing product type.
			[Register("getProductType", "()Lcom/fenmevel/purchases/ProductType;", "GetGetProductTypeHandler:Com.Fenmevel.Purchases.Models.IPurchasingDataInvoker, Maui.FenmeVel.Android")]
			get;
		}

	}
}
