using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Interfaces {
	/// <summary>
	/// Carries the updated customer details to subscribers of the listener's event.
	/// </summary>
	public class UpdatedCustomerInfoEventArgs : EventArgs {
		public UpdatedCustomerInfoEventArgs (global::Com.Fenmevel.Purchases.CustomerInfo customerInfo)
		{
			this.customerInfo = customerInfo;
		}
		global::Com.Fenmevel.Purchases.CustomerInfo customerInfo;
		public global::Com.Fenmevel.Purchases.CustomerInfo CustomerInfo { get { return customerInfo; } }
	}
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='UpdatedCustomerInfoListener']"
	[global::Android.Runtime.Register ("mono/com/fenmevel/purchases/interfaces/UpdatedCustomerInfoListenerImplementor")]
	internal sealed class IUpdatedCustomerInfoListenerImplementor : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListener {
		object sender;

		/// <summary>
		/// Builds a Java listener object backed by this managed instance, which forwards onReceived
		/// to Handler.
		/// </summary>
		public unsafe IUpdatedCustomerInfoListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// If a handle is already set, the Java peer exists, so creating another is skipped;
			// sender then remains unset on that path.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var h = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Taking the local reference makes this wrapper own the newly created Java object.
			SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public EventHandler<UpdatedCustomerInfoEventArgs> Handler;
		public void OnReceived (global::Com.Fenmevel.Purchases.CustomerInfo customerInfo)
		{
			// Copying Handler first means a concurrent unsubscribe cannot null it between the
			// check and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new UpdatedCustomerInfoEventArgs (customerInfo));
		}

		/// <summary>
		/// True when no handler is attached, so the listener has nothing to forward.
		/// </summary>
		internal static bool __IsEmpty (IUpdatedCustomerInfoListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}
