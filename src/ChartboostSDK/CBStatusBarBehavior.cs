namespace ChartboostSDK
{
	// Use this enum to set the status bar preferences for Chartboost interstitial views.
	public enum CBStatusBarBehavior
	{
		// The Chartboost interstitial view ignores the application's status bar and does nothing to its visibility.
		Ignore = 0,
		// The Chartboost interstitial view considers the the status bar and navigation bar, respecting their visibility, but does not alter their visibility to achieve a better UX.
		RespectButtons,
		// The Chartboost interstitial view considers the the status bar and navigation bar, respecting their visibility and hiding them entirely to achieve a better UX.
		Respect
	}
}
