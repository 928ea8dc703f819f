namespace ChartboostSDK
{
	// For more information about these errors and what they mean, please see the
	// documentation that is available within the SDK.
	public enum CBClickError
	{
		// Used when the URI of a click-through event is invalid or fails to process
		// in any way. In a vast majority of cases, you can disregard this error. 
		UriInvalid,

		// This is fired when a URI from a click-through event cannot be recognized.
		// An example being if an unsupported scheme is contained within the URI.
		UriUnrecognized,

		// This occurs when an age verification failure occurs. Extremely rare, but
		// something that can happen. 
		AgeGateFailure,

		// Internal is returned when an internal error occurs with the SDK. Please
		// report these errors with as much detail as possible so that we can assess
		// and resolve them in short order.
		Internal
	}
}
