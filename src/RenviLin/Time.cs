using System;

namespace RenviLin
{
	/// <summary>Reads dates and times written with the current culture.</summary>
	public static class Time
	{
		public static DateTime ParseDate(string text)
		{
			return DateTime.Parse(text);
		}

		public static DateTime ParseDate(string text, DateTime fallback)
		{
			DateTime value;
			return DateTime.TryParse(text, out value) ? value : fallback;
		}
	}
}
