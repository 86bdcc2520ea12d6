using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RenviLin.Registry
{
	/// <summary>
	/// Every section is placed under HKEY_CURRENT_USER\Software\RenviLin\&lt;product name&gt;\, so
	/// the same section name is kept apart for each application.
	/// </summary>
	internal static class Registry
	{
		private const string DefaultSection = "Software\\RenviLin\\";

		public static bool Write(string Section, string Key, string Value)
		{
			try
			{
				// Empty names are rejected without touching the registry.
				if (Section == "" || Key == "")
					return false;

				// Aggiungi prefisso di default
				Section = DefaultSection + Application.ProductName + "\\" + Section;

				RegistryKey aKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Section);

				aKey.SetValue(Key, Value);
				return true;
			}
			catch
			{
				return false;
			}
		}

		public static string Read(string Section, string Key)
		{
			return (ReadKeyFromRegistry(Section, Key));
		}

		public static string Read(string Section, string Key, string Optional)
		{
			string Value;
			Value = ReadKeyFromRegistry(Section, Key);
			// The default applies only to null, which covers a missing, non-string or unreadable
			// value. An empty section or key returns "" and skips it.
			if (Value == null)
				Value = Optional;
			return (Value);
		}

		/// <summary>
		/// Preleva uno specifico valore da una sezione del registro
		/// </summary>
		/// <param name="Section">Il nome della sezione di registro</param>
		/// <param name="Key">Identificazione univoca del valore</param>
		/// <returns>Il valore se recuperato altrimenti null</returns>
		/// <example>
		///<code>
		/// string Value = ReadKeyFromRegistry("DevStudio", "Version");
		///</code>
		/// </example>
		private static string ReadKeyFromRegistry(string Section, string Key)
		{
			try
			{
				if (Section == "" || Key == "")
					return "";

				// Aggiungi prefisso di default
				Section = DefaultSection + Application.ProductName + "\\" + Section;

				// CreateSubKey means that a read creates the section if it is absent.
				RegistryKey aKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Section);

				return (string)aKey.GetValue(Key);
			}
			catch
			{
				return null;
			}
		}

		public static bool DeleteKey(string Section, string Key)
		{
			try
			{
				// Aggiungi prefisso di default
				Section = DefaultSection + Application.ProductName + "\\" + Section;

				// CreateSubKey creates the section here too. A missing value makes DeleteValue
				// throw, which returns false.
				RegistryKey aKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Section);

				if (aKey == null)
					return true;
				aKey.DeleteValue(Key);
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
