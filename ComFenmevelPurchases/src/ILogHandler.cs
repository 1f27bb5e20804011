/*
 * Maps the Java interface com/fenmevel/purchases/LogHandler to C#, so a C# object implementing it
 * can be passed where Java expects that interface and receive its calls.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases
{
	[Register("com/fenmevel/purchases/LogHandler", "", "Com.Fenmevel.Purchases.ILogHandlerInvoker")]
	public interface ILogHandler : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// Each Register gives the Java method name, its JNI signature and the handler that routes
		/// Java calls into the C# method; D, I, V and W share the (String, String) void signature.
		/// </summary>
		[Register("d", "(Ljava/lang/String;Ljava/lang/String;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Handler:Com.Fenmevel.Purchases.ILogHandlerInvoker, Maui.FenmeVel.Android")]
		void D(string tag, string msg);

		/// <summary>
		/// E alone takes a third argument, a Java Throwable, matched by Ljava/lang/Throwable; in
		/// its signature.
		/// </summary>
		[Register("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Fenmevel.Purchases.ILogHandlerInvoker, Maui.FenmeVel.Android")]
		void E(string tag, string msg, Java.Lang.Throwable throwable);

		[Register("i", "(Ljava/lang/String;Ljava/lang/String;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Handler:Com.Fenmevel.Purchases.ILogHandlerInvoker, Maui.FenmeVel.Android")]
		void I(string tag, string msg);

		[Register("v", "(Ljava/lang/String;Ljava/lang/String;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Handler:Com.Fenmevel.Purchases.ILogHandlerInvoker, Maui.FenmeVel.Android")]
		void V(string tag, string msg);

		[Register("w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Handler:Com.Fenmevel.Purchases.ILogHandlerInvoker, Maui.FenmeVel.Android")]
		void W(string tag, string msg);

	}
}
