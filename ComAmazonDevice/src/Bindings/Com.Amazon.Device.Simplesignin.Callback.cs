namespace Com.Amazon.Device.Simplesignin.Callback {
	// The generated callback types of this package are not bound; ISimpleSignInResponseHandler imports the namespace.
}
