using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases.Models
{
	/// <summary>
	/// Generic in DataType on the Java side. The binding erases it to Java.Lang.Object.
	/// </summary>
	[Register("com/fenmevel/purchases/models/RawDataContainer", "", "Com.Fenmevel.Purchases.Models.IRawDataContainerInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[]{"DataType"})]
	public interface IRawDataContainer : IJavaObject, IDisposable, IJavaPeerable
	{

		// Callers must cast RawData to the concrete store type, and it may be null.
		Java.Lang.Object? RawData {
			[Register("getRawData", "()Ljava/lang/Object;", "GetGetRawDataHandler:Com.Fenmevel.Purchases.Models.IRawDataContainerInvoker, Maui.FenmeVel.Android")]
			get;
		}
	}
}
