/*
 * Finds other running processes whose executable reports a product name listed in
 * concurrentAppNames, and builds a message for the user from them. getAllAppNames gets each
 * process's image path through the Win32 imports below and reads that file's version-info product
 * name. getConcurrentApps then filters those names against the list. A process whose path or
 * version info can't be read is skipped, and any failure in the whole check gives an empty
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace colorclassic
{
    class ClassInstances
    {
        /// <summary>
        /// As shown, this holds only this app's own product name, so it is the sole name that can
        /// match.
        /// </summary>
        public static string[] concurrentAppNames = { Application.ProductName };

        public static string getConcurrentApps()
        {
            List<string> foundInstances = new List<string>();
            string message = "";
            try
            {
                List<string> list = getAllAppNames();
                foreach (string item in list)
                {
                    if (concurrentAppNames.Contains<string>(item))
                    {
                        foundInstances.Add(item);
                    }
                }
                // Remove drops only the first match, which stands for this running instance. A
                // second match left over means another copy is running. Example: two processes
                // report the product name, so the list holds it twice; after one Remove it still
                // contains it, and the result is "Already running".
                foundInstances.Remove(Application.ProductName);//Remove Own AppProductName
                if (foundInstances.Contains(Application.ProductName))//Already running
                {
                    message = "Already running";
                }
                else
                {
                    // When several conflicting names remain, only the first one is reported.
                    if (foundInstances.Any())
                    { message = "Please close: " + foundInstances[0]; }
                }
            
            }
            catch
            {
                message = "";
            }
            return message;
        }

        private static List<string> getAllAppNames()
        {
            List<string> list = new List<string>();
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    // This throws for processes that can't be opened or queried. The empty catch
                    // below skips them so the scan still covers every other process.
                    string productName = FileVersionInfo.GetVersionInfo(GetExecutablePathAboveVista(process.Id)).ProductName;
                    if (!string.IsNullOrWhiteSpace(productName))
                    {
                        list.Add(productName);
                    }
                }
                catch
                {
                }
            }
            return list;
        }

        /// <summary>
        /// The values are Windows process access rights passed to OpenProcess. Only
        /// QueryLimitedInformation is used here, and PROCESS_QUERY_LIMITED_INFORMATION has the same
        /// value.
        /// </summary>
        [Flags]
        public enum ProcessAccessFlags : uint
        {
            All = 2035711U,
            Terminate = 1U,
            CreateThread = 2U,
            VirtualMemoryOperation = 8U,
            VirtualMemoryRead = 16U,
            DuplicateHandle = 64U,
            CreateProcess = 128U,
            SetQuota = 256U,
            SetInformation = 512U,
            QueryInformation = 1024U,
            QueryLimitedInformation = 4096U,
            Synchronize = 1048576U,
            PROCESS_QUERY_LIMITED_INFORMATION = 4096U
        }
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hHandle);

        [DllImport("kernel32.dll")]
        private static extern bool QueryFullProcessImageName([In] IntPtr hprocess, [In] int dwFlags, [Out] StringBuilder lpExeName, out int size);

        [DllImport("kernel32.dll")]
        private static extern IntPtr OpenProcess(ProcessAccessFlags dwDesiredAccess, bool bInheritHandle, int dwProcessId);

        /// <summary>
        /// Opens the process with limited-query rights only, which is all that
        /// QueryFullProcessImageName needs. The handle is closed in finally whether the query
        /// succeeds or not. If opening or querying fails, a Win32Exception built from the last
        /// error code is thrown, and getAllAppNames catches it.
        /// </summary>
        public static string GetExecutablePathAboveVista(int ProcessId)
        {
            StringBuilder stringBuilder = new StringBuilder(1024);
            IntPtr hprocess = OpenProcess(ProcessAccessFlags.QueryLimitedInformation, false, ProcessId);
            if (hprocess != IntPtr.Zero)
            {
                try
                {
                    int capacity = stringBuilder.Capacity;
                    if (QueryFullProcessImageName(hprocess, 0, stringBuilder, out capacity))
                    {
                        return stringBuilder.ToString();
                    }
                }
                finally
                {
                    CloseHandle(hprocess);
                }
            }
            throw new Win32Exception(Marshal.GetLastWin32Error());
        }
    }
}
