/*
 * Finds an application's install path in the current user's registry by scanning one key's subkeys
 * for a name exactly equal to applicationName and returning its Path value, or null.
 */
using System;
using Microsoft.Win32;

public static class InstalledApplicationPaths
{
    public static string GetInstallPath(string applicationName)
    {
        
        return FindApplicationPath(@"SOFTWARE\Microsoft\IntelliPoint\AppSpecific", applicationName);
    }

    public static string FindApplicationPath(string keyPath, string applicationName)
    {
        RegistryKey cu = Registry.CurrentUser;
        RegistryKey key = cu.OpenSubKey(keyPath);
        if (key == null)
            return null;
        
        foreach (string sk in key.GetSubKeyNames())
        {
            RegistryKey k = key.OpenSubKey(sk);
            
            // ToString gives the full key path, so the text after the last backslash is the
            // subkey's name.
            string p = k.ToString();
            p = p.Substring(p.LastIndexOf (@"\")+1);
            if (p != null && p == applicationName)
                return k.GetValue("Path", "").ToString();
        }
       return null;

    }


}
