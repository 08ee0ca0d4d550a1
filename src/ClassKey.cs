/*
 * Checks activation keys, and stores an expiry date and day limit under the current user's
 * registry key, encrypted for that user; from that stored data it decides whether the app is
 * activated. Get decodes a 24-character key into a generation, a software number and an expiry
 * date. writeKeyToRegistry saves a valid key's expiry through writeExpiryDate. checkActivated
 * writes a trial record on first run and reads the record back through readExpiryDate. Results
 * travel in KeyStruct: keyStructErrorValue marks failure and keyStructInitValue is the neutral
 * start.
 */
using System;
using System.Reflection;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace colorclassic
{
    class ClassKey
    {
        /// <summary>
        /// Key characters are turned into numbers by their position in this string. A character not
        /// found in it makes IndexOf return -1.
        /// </summary>
        private const string keyChars = "MEJYBRFXKHAUPDCZNGLT";
        private const UInt64 divider = 103;
        private const int offsetIndex = 3;
        private const int keyLenght = 24;
        private const int reverseValue = 99;
        private const int value2000 = 2000;
        private const int dataOffset = 10;

        private const string separate = "-";

        private const string registryPath = @"SOFTWARE\Pridevex";
        
        /// <summary>
        /// Caches the registry value name from getAppId, so the reflection lookup runs once per
        /// process.
        /// </summary>
        private static string currentId = "";

        /// <summary>
        /// This trial length is added to the current time on first run and also stored as that
        /// record's day limit.
        /// </summary>
        public static TimeSpan sharewareDays = new TimeSpan(31, 0, 0, 0);
        /// <summary>
        /// While the current time is before this value, checkActivated writes a DateTime.MinValue
        /// expiry on first run and returns false.
        /// </summary>
        private static DateTime minDateTime = new DateTime(2022, 7, 15);
        /// <summary>
        /// Upper bound on a key's remaining days in Get. It is also stored as the day limit when a
        /// key is written.
        /// </summary>
        public const int maxDays = 1500;
       
        public static bool activated = false;
        /// <summary>
        /// Holds the last successful result of checkActivated. Before any such result it holds the
        /// init value.
        /// </summary>
        public static KeyStruct keyStruct = keyStructInitValue();

        private static KeyStruct keyStructErrorValue()
        {
            KeyStruct keyStructReturn;
            keyStructReturn.keyGeneration = -1;
            keyStructReturn.remainingDays = -1;
            keyStructReturn.softwareNumber = -1;
            keyStructReturn.keyString = "";
            keyStructReturn.expiryDate = DateTime.MinValue;
            keyStructReturn.ok = false;
            keyStructReturn.keyMaxDays = -1;
            return keyStructReturn;
        }

        public static KeyStruct keyStructInitValue()
        {
            KeyStruct keyStructReturn;
            keyStructReturn.keyGeneration = 0;
            keyStructReturn.remainingDays = 0;
            keyStructReturn.softwareNumber = 0;
            keyStructReturn.keyString = "";
            keyStructReturn.expiryDate = DateTime.Now;
            keyStructReturn.ok = true;
            keyStructReturn.keyMaxDays = 0;
            return keyStructReturn;
        }

        /// <summary>
        /// Removes "-" separators and requires exactly 24 characters. The character at position 3
        /// sets an offset that is subtracted from every index, wrapping by the length of keyChars.
        /// The loop visits the even positions. Each even character's index goes into sbIndex. From
        /// position 4 on, the following odd character is decoded into sbData with the dataOffset
        /// shift; positions 0 and 2 add 0 instead. The digits in sbIndex, read as one number, must
        /// divide evenly by 103. Fields are then read from sbData by digit position, so each
        /// decoded value is expected to be a single digit.
        /// </summary>
        public static KeyStruct Get(KeyStruct keyStruct)
        {
            try
            {
                keyStruct.keyString = keyStruct.keyString.Replace(separate, "");
                if (keyStruct.keyString.Length != keyLenght) { return keyStructErrorValue(); }
                int offset = keyChars.IndexOf(keyStruct.keyString[offsetIndex]);
                StringBuilder sbIndex = new StringBuilder();
                StringBuilder sbData = new StringBuilder();
                char charActual;
                int indexValue;
                for (int i = 0; i < keyLenght; i += 2)
                {
                    charActual = keyStruct.keyString[i];
                    indexValue = keyChars.IndexOf(charActual);
                    indexValue -= offset;
                    if (indexValue < 0) { indexValue += keyChars.Length; }
                    sbIndex.Append(indexValue);
                    if (i > offsetIndex)
                    {
                        charActual = keyStruct.keyString[i + 1];
                        indexValue = keyChars.IndexOf(charActual);
                        indexValue -= offset;
                        if (indexValue < dataOffset) { indexValue += keyChars.Length; }
                        indexValue -= dataOffset;
                    }
                    else
                    { indexValue = 0; }
                    sbData.Append(indexValue);
                }
                if (Convert.ToUInt64(sbIndex.ToString()) % divider != 0) { return keyStructErrorValue(); }
                keyStruct.keyGeneration = getIntValue(sbData[2], sbData[3]);
                // Example: if digits 4 and 5 are 9 and 7, they give 97, and 99 − 97 = 2.
                keyStruct.softwareNumber = (reverseValue - getIntValue(sbData[4], sbData[5]));
                int year = getIntValue(sbData[6], sbData[7]);
                int month = getIntValue(sbData[8], sbData[9]);
                int day = getIntValue(sbData[10], sbData[11]);
                keyStruct.expiryDate = new DateTime(value2000 + year, month, day);
                // TimeSpan.Days truncates toward zero, so a key expiring later today gives 0 and
                // still passes. Anything over maxDays, or already past, is rejected.
                TimeSpan actTimeSpan = keyStruct.expiryDate - DateTime.Now;
                int remainingDays = actTimeSpan.Days;
                if ((remainingDays > maxDays) || (remainingDays < 0)) { keyStruct = keyStructErrorValue(); }
                else
                {
                    keyStruct.remainingDays = remainingDays;
                    keyStruct = remainingDaysCorrection(keyStruct);
                }
            }
            catch { keyStruct = keyStructErrorValue(); }
            return keyStruct;
        }

        /// <summary>
        /// Adds one day whenever any time remains, so that a partial day counts as a whole one.
        /// Example: 2.5 days left gives Days = 2, which becomes 3.
        /// </summary>
        private static KeyStruct remainingDaysCorrection(KeyStruct keyStruct)
        {
            TimeSpan timeSpan = (keyStruct.expiryDate - DateTime.Now); ;
            TimeSpan timeSpan0 = new TimeSpan(0, 0, 0, 0);
            if (timeSpan > timeSpan0)
            { keyStruct.remainingDays++; }
            return keyStruct;
        }

        private static int getIntValue(char char0, char char1)
        { return Convert.ToInt32(char0.ToString() + char1.ToString()); }

        /// <summary>
        /// Reads the text that writeExpiryDate stored: year, month, day and day limit separated by
        /// '-', encrypted with DPAPI for the current Windows user. A missing value, a failed
        /// unprotect, a parse failure or a date already past all give the error value.
        /// </summary>
        public static KeyStruct readExpiryDate()
        {
            KeyStruct keyStruct = keyStructInitValue();
            try
            {
                RegistryKey oKey = Registry.CurrentUser.CreateSubKey(registryPath);
                Byte[] protectedDateTime = (Byte[])oKey.GetValue(getAppId());
                oKey.Close();
                Byte[] unprotectedDateTime = ProtectedData.Unprotect(protectedDateTime, null, DataProtectionScope.CurrentUser);
                string[] values = Encoding.Unicode.GetString(unprotectedDateTime).Split("-"[0]);
                int year = Convert.ToInt32(values[0]);
                int month = Convert.ToInt32(values[1]);
                int day = Convert.ToInt32(values[2]);
                keyStruct.expiryDate = new DateTime(year, month, day);
                keyStruct.remainingDays = (keyStruct.expiryDate - DateTime.Now).Days;
                keyStruct.keyMaxDays = Convert.ToInt32(values[3]);
                if (keyStruct.remainingDays < 0) { keyStruct = keyStructErrorValue(); }
                else
                { keyStruct = remainingDaysCorrection(keyStruct); }
            }
            catch
            {
                keyStruct = keyStructErrorValue();
            }
            return keyStruct;
        }
        /// <summary>
        /// Get keeps ok true from the init value only when the key decodes. The record stores the
        /// key's expiry with maxDays as its limit. The result is false for an invalid key or a
        /// failed write.
        /// </summary>
        public static bool writeKeyToRegistry(string key)
        {
            KeyStruct keyStruct = keyStructInitValue();
            keyStruct.keyString = key;
            keyStruct = Get(keyStruct);
            if (keyStruct.ok == true)
            { keyStruct.ok = writeExpiryDate(keyStruct.expiryDate, maxDays); }
            else { keyStruct = keyStructErrorValue(); }
            return keyStruct.ok;
        }
        /// <summary>
        /// Month and day are written without zero padding, which Convert.ToInt32 in readExpiryDate
        /// accepts. CreateSubKey opens the key, or creates it if it does not exist.
        /// </summary>
        public static bool writeExpiryDate(DateTime dateTime, int maxDays)//Databased in registry
        {
            bool result = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(dateTime.Year);
                sb.Append(separate);
                sb.Append(dateTime.Month);
                sb.Append(separate);
                sb.Append(dateTime.Day);
                sb.Append(separate);
                sb.Append(maxDays.ToString());
                Byte[] protectedDateTime = ProtectedData.Protect(Encoding.Unicode.GetBytes(sb.ToString()), null, DataProtectionScope.CurrentUser);
                RegistryKey oKey = Registry.CurrentUser.CreateSubKey(registryPath);
                oKey.SetValue(getAppId(), protectedDateTime, RegistryValueKind.Binary);
                oKey.Close();
            }
            catch { result = false; }
            return result;
        }

        /// <summary>
        /// Uses the assembly's Guid attribute in upper case as the value name. If the attribute is
        /// absent, GetCustomAttribute returns null and the resulting exception selects the product
        /// name instead.
        /// </summary>
        private static string getAppId() {
            if (string.IsNullOrWhiteSpace(currentId))
            {
                try
                {
                    currentId = Assembly.GetExecutingAssembly().GetCustomAttribute<GuidAttribute>().Value.ToUpper();

                }
                catch
                {
                    currentId = Application.ProductName;
                }
            }
            return currentId;
        }

        /// <summary>
        /// If no record exists yet, writes a trial record first. The early returns leave activated
        /// and keyStruct unchanged. Only the normal path and the catch update activated, and only
        /// success replaces keyStruct.
        /// </summary>
        public static bool checkActivated()
        {
            bool result = true;
            KeyStruct keyStructLocal = keyStructInitValue();
            bool isSharewareEnabled = minDateTime > DateTime.Now;
            try
            {
                Object value = Registry.CurrentUser.CreateSubKey(registryPath).GetValue(getAppId());
                if (value == null)
                {
                    DateTime expiryDateInit = DateTime.Now + sharewareDays;
                    if (isSharewareEnabled) { expiryDateInit = DateTime.MinValue; }
                    writeExpiryDate(expiryDateInit, sharewareDays.Days);
                }
                if (isSharewareEnabled) { return false; }

                keyStructLocal = readExpiryDate();
                if (keyStructLocal.remainingDays <= 0) { return false; }
                // This rejects a record whose expiry lies further out than its own limit allows.
                // For a fresh trial record, just under 31 days remain, so Days gives 30, the
                // correction makes it 31, and 31 is not greater than the limit of 31.
                if (keyStructLocal.remainingDays > keyStructLocal.keyMaxDays) { return false; }
            }
            catch { result = false; }

            activated = result;
            if (result) { keyStruct = keyStructLocal; }
            return result;
        }
    }
    /// <summary>
    /// KeyStruct is a value type, so every method above returns a changed copy, and callers must
    /// use that return value.
    /// </summary>
    struct KeyStruct
    {
        public int keyGeneration;
        public int remainingDays;
        public int softwareNumber;
        public string keyString;
        public DateTime expiryDate;
        public bool ok;
        public int keyMaxDays;
    };
}
