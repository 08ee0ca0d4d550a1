/*
 * Plain value types used across the program: system colour descriptions, RGB byte triples, colours
 * paired with an index, timestamped colour sets, and process and product name pairs.
 */
using System;
using System.Drawing;

namespace colorclassic
{
    /// <summary>
    /// One system colour: its names, help page, built-in default and Win32 index.
    /// </summary>
    public struct sBase
    {
        public string regName;
        public string winName;
        public string ttName;
        public string helpUrl;
        public string WinApiName;
        public byte rDef;
        public byte gDef;
        public byte bDef;
        public int sysColorInt;
    }

    public struct sColor
    {
        public byte r;
        public byte g;
        public byte b;
    }

    public struct PasteStruct
    {
        public int index;
        public Color color;
    }

    public struct HistoryStruct
    {
        public DateTime time;
        /// <summary>
        /// An array, so copying a HistoryStruct copies only the reference and both copies share the
        /// same colours.
        /// </summary>
        public Color[] colors;
        public Color iconColor;
    }

    public struct AutoStruct
    {
        public string processName;
        public string productName;
    }
}
