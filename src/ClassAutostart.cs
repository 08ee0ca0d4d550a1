/*
 * Keeps this app's entry under the current user's Windows Run registry key in step with the
 * running executable. At start it reads the entry, and it removes the entry if it points
 * elsewhere. On request it writes or deletes the entry. Both methods open the key for writing and
 * close it before returning.
 */
using Microsoft.Win32;
using System;

namespace colorclassic
{
    class ClassAutostart
    {
        public static bool getAutostartInit()
        {
            bool result = false;
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            // The value name is the product name. The value data is the executable path followed
            // by a space and Form1.autostartText, as written by setAutostartRegistry.
            var autostartRegValue = key.GetValue(System.Windows.Forms.Application.ProductName);
            if (autostartRegValue != null)
            {
                string executablepath = System.Windows.Forms.Application.ExecutablePath;
                // A prefix test lets the trailing argument text vary. An entry left by an
                // executable at another path is deleted and reported as off.
                if (((string)autostartRegValue).StartsWith(executablepath))
                { result = true; }
                else
                {
                    key.DeleteValue(System.Windows.Forms.Application.ProductName, false);
                    result = false;
                }
            }
            key.Close();
            return result;
        }

        public static void setAutostartRegistry(bool isAutostart)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            if (isAutostart)
            { key.SetValue(System.Windows.Forms.Application.ProductName, System.Windows.Forms.Application.ExecutablePath + " " + Form1.autostartText); }
            else
            {
                key.DeleteValue(System.Windows.Forms.Application.ProductName, false);
            }
            key.Close();
        }
    }
}
