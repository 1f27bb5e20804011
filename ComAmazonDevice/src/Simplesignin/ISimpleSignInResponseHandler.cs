/*
 * Binds a Java callback interface to C# so that managed classes can receive the four simple
 * sign-in responses. Java code calls a registered method through its JNI name and signature. The
 * connector string routes that call through a handler on the invoker type to the managed
 * implementation, which gets the response object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Amazon.Device.Simplesignin.Callback;
using Com.Amazon.Device.Simplesignin.Model.Request;
using Com.Amazon.Device.Simplesignin.Model.Response;
using Com.Amazon.Device.Simplesignin.Model;
using Com.Amazon.Device.Simplesignin;

namespace Com.Amazon.Device.Simplesignin
{
    /// <summary>
    /// The empty second argument leaves the JNI signature unset, and the third names the invoker
    /// that wraps Java-side implementations.
    /// </summary>
    [Register("com/amazon/device/simplesignin/ISimpleSignInResponseHandler", "", "Com.Amazon.Device.Simplesignin.ISimpleSignInResponseHandlerInvoker")]
    public interface ISimpleSignInResponseHandler : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Per the descriptor, the method takes one GetUserAndLinksResponse and returns void.
        /// </summary>
        [Register("onGetUserAndLinksResponse", "(Lcom/amazon/device/simplesignin/model/response/GetUserAndLinksResponse;)V", "GetOnGetUserAndLinksResponse_Lcom_amazon_device_simplesignin_model_response_GetUserAndLinksResponse_Handler:Com.Amazon.Device.Simplesignin.ISimpleSignInResponseHandlerInvoker, AmazonAppStoreSdkAndroidBinding")]
        void OnGetUserAndLinksResponse(GetUserAndLinksResponse response);

        /// <summary>
        /// Each connector names a handler getter, its type and the AmazonAppStoreSdkAndroidBinding
        /// assembly.
        /// </summary>
        [Register("onLinkUserAccountResponse", "(Lcom/amazon/device/simplesignin/model/response/LinkUserAccountResponse;)V", "GetOnLinkUserAccountResponse_Lcom_amazon_device_simplesignin_model_response_LinkUserAccountResponse_Handler:Com.Amazon.Device.Simplesignin.ISimpleSignInResponseHandlerInvoker, AmazonAppStoreSdkAndroidBinding")]
        void OnLinkUserAccountResponse(LinkUserAccountResponse response);

        [Register("onShowLoginSelectionResponse", "(Lcom/amazon/device/simplesignin/model/response/ShowLoginSelectionResponse;)V", "GetOnShowLoginSelectionResponse_Lcom_amazon_device_simplesignin_model_response_ShowLoginSelectionResponse_Handler:Com.Amazon.Device.Simplesignin.ISimpleSignInResponseHandlerInvoker, AmazonAppStoreSdkAndroidBinding")]
        void OnShowLoginSelectionResponse(ShowLoginSelectionResponse response);

        /// <summary>
        /// The Java name and JNI descriptor must stay as they are, or Java callbacks will not find
        /// this method.
        /// </summary>
        [Register("onUnlinkUserAccountResponse", "(Lcom/amazon/device/simplesignin/model/response/UnlinkUserAccountResponse;)V", "GetOnUnlinkUserAccountResponse_Lcom_amazon_device_simplesignin_model_response_UnlinkUserAccountResponse_Handler:Com.Amazon.Device.Simplesignin.ISimpleSignInResponseHandlerInvoker, AmazonAppStoreSdkAndroidBinding")]
        void OnUnlinkUserAccountResponse(UnlinkUserAccountResponse response);
    }
}
