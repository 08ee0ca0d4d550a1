// Stand-in for Windows' reg.exe under Mono (built with mcs): only "reg.exe export KEY FILE [/y]",
// which writes KEY and its subkeys from Mono's registry to a .reg file (UTF-16 LE, CRLF); string
// and DWORD values are written.
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;

class Reg
{
    static int Main(string[] args)
    {
        if (args.Length < 3 || args[0].ToLower() != "export")
        {
            Console.Error.WriteLine("ERROR: Invalid syntax. Only \"reg export KEY FILE [/y]\" is supported.");
            return 1;
        }
        string path = args[1].TrimEnd('\\');
        int slash = path.IndexOf('\\');
        string hive = (slash < 0 ? path : path.Substring(0, slash)).ToUpper();
        // Only HKCU and HKLM resolve; reg.exe also exports HKCR, HKU and HKCC, which this stub
        // reports as missing.
        RegistryKey root = hive == "HKEY_CURRENT_USER" || hive == "HKCU" ? Registry.CurrentUser
            : hive == "HKEY_LOCAL_MACHINE" || hive == "HKLM" ? Registry.LocalMachine : null;
        RegistryKey key = root == null ? null : slash < 0 ? root : root.OpenSubKey(path.Substring(slash + 1));
        if (key == null)
        {
            Console.Error.WriteLine("ERROR: The system was unable to find the specified registry key or value.");
            return 1;
        }
        StringBuilder text = new StringBuilder("Windows Registry Editor Version 5.00\r\n\r\n");
        writeKey(key, path, text);
        // An existing file is overwritten even without /y, where reg.exe would ask first.
        File.WriteAllText(args[2], text.ToString(), Encoding.Unicode);
        Console.WriteLine("The operation completed successfully.");
        return 0;
    }

    static void writeKey(RegistryKey key, string path, StringBuilder text)
    {
        text.Append("[" + path + "]\r\n");
        foreach (string name in key.GetValueNames())
        {
            object value = key.GetValue(name);
            string start = name == "" ? "@=" : "\"" + escape(name) + "\"=";
            if (value is string)
            {
                text.Append(start + "\"" + escape((string)value) + "\"\r\n");
            }
            else if (value is int)
            {
                text.Append(start + "dword:" + ((int)value).ToString("x8") + "\r\n");
            }
        }
        text.Append("\r\n");
        string[] subKeys = key.GetSubKeyNames();
        Array.Sort(subKeys, StringComparer.OrdinalIgnoreCase);
        foreach (string subKey in subKeys)
        {
            using (RegistryKey sub = key.OpenSubKey(subKey))
            {
                writeKey(sub, path + "\\" + subKey, text);
            }
        }
    }

    static string escape(string s)
    {
        return s.Replace("\\", "\\\\").Replace("\"", "\\\"");
    }
}
