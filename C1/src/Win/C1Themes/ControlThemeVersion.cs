/*
 * Exposes two static version strings, a minimum and a current one.
 */
namespace C1.Win.C1Themes
{
	class ControlThemeVersion
	{
		public ControlThemeVersion()
		{
		}

		public static readonly string Min = "1.0 4.5.20133.12";
		public static readonly string Current = "1.1 4.5.20141.20";
	}
}
