/*
 * Saves and reads string settings in subkeys of the application's per-user registry key, with
 * Section naming the subkey and Key naming the value; FormRegKey uses the section name unchanged.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
	internal class RegistryHelper
	{
		private static string FormRegKey(string sSect)
		{
			return sSect;
		}

		public static void SaveSetting(string Section, string Key, string Setting)
		{
			string sKeyPath = FormRegKey(Section);

			RegistryKey regKey = Application.UserAppDataRegistry.CreateSubKey(sKeyPath);

			if (regKey == null)
				return;

			try
			{
				regKey.SetValue(Key, Setting);
			}
			catch
			{
				// Any write error is dropped silently, and the finally block still closes the key.
				return;
			}
			finally
			{
				regKey.Close();
			}
		}
		public static string GetSetting(string Section, string Key, string Default)
		{
			if (Default == null)
			{
				Default = "";
			}
			string sKeyPath = FormRegKey(Section);

			RegistryKey regKey = Application.UserAppDataRegistry.OpenSubKey(sKeyPath);
			if (regKey != null)
			{
				object oResult = regKey.GetValue(Key, Default);
				regKey.Close();
				if (oResult != null)
				{
					// A stored value that is not a string, such as a DWORD, yields null rather
					// than Default.
					if (!(oResult is string))
					{
						return null;
					}
					else
						return (string)oResult;
				}
				else
					return null;
			}
			else
				return Default;
		}
	}
}
