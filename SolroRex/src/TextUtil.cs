/*
 * Case-insensitive helpers cut a string before or after a marker, searching lowercased copies but
 * slicing the original so case is kept. URL helpers split at the last slash. BitHelper packs
 * fields into a 64-bit word, appending at the low end and reading from the high end, so fields
 * filling 64 bits read back in write order.
 */
using System;

namespace SolroRex
{
    static class TextUtil
    {
        /* Creates a substring of Str up to seq excluding seq */
        internal static string JustBefore(string Str, string Seq)
        {
            string Original = Str;
            try
            {
                Str = Str.ToLower();
                Seq = Seq.ToLower();
                // The length works out to the match index; with no match it is -1, Substring
                // throws and the catch returns "". Example: ("a.ZIP&x", "&") gives "a.ZIP".
                return Original.Substring(0, Str.Length - (Str.Length-Str.IndexOf(Seq)));
            }
            catch (Exception) { 
                // if seq isn't in str or Str is empty
                return "";
            }
        }

        internal static string GetDomain(string URL)
        {
            // Cuts before the last slash: "h/dir/f.zip" gives "h/dir"; with no slash Substring
            // throws, uncaught.
            return URL.Substring(0, URL.LastIndexOf("/"));
        }

        internal static string GetFilename(string URL)
        {
            // With no slash LastIndexOf is -1 and the whole URL is kept; text from the first & on
            // is then dropped, so "dl/f.zip&id=3" gives "f.zip".
            string filename = URL.Substring(URL.LastIndexOf("/")+1, URL.Length - URL.LastIndexOf("/")-1);
            if (filename.IndexOf("&") != -1)
                filename = JustBefore(filename, "&");

            return filename;
        }
        /*Creates a substring of Str after seq excluding seq*/
        internal static string JustAfter(string Str, string Seq, string SeqEnd)
        {
            string Original = Str;
            try
            {
                Str = Str.ToLower();
                Seq = Seq.ToLower();
                int SeqStart = Str.IndexOf(Seq);

                if (SeqStart < 0)
                {
                    return null;
                }
                SeqStart += Seq.Length;

                // SeqEnd is not lowercased and is searched only after Seq; if absent, the rest is
                // returned. Example: ("Name=Bob;x", "NAME=", ";") gives "Bob".
                int SeqEndIndex = Str.IndexOf(SeqEnd, SeqStart);

                int Length;
                if (SeqEndIndex > 0) Length = SeqEndIndex - SeqStart;
                else Length = Str.Length - SeqStart;

                return Original.Substring(SeqStart, Length);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /*Creates a substring of Str after seq excluding seq*/
        internal static string JustAfter(string Str, string Seq)
        {
            string Original = Str;
            try
            {
                Str = Str.ToLower();
                Seq = Seq.ToLower();
                int SeqStart = Str.IndexOf(Seq);

                if (SeqStart < 0)
                {
                    return null;
                }
                SeqStart += Seq.Length;

                int Length = Str.Length - SeqStart;

                return Original.Substring(SeqStart, Length);
            }
            catch (Exception) { 
                return "";
            }
        }
    }

    public static class BitHelper
    {
        public static Int32 Read(ref UInt64 x, Int32 length)
        {
            // Takes the top length bits and shifts them out: x=0xA000...0 with length 4 returns 10
            // and leaves 0.
            Int32 k = (Int32)(x >> (64 - length));
            x = x << length;
            return k;
        }

        public static void Write(ref UInt64 x, Int32 length, Int32 value)
        {
            // The mask keeps the low length bits of value; length 4 gives 0xF, so 0x1A is stored
            // as 0xA.
            UInt64 mask = UInt64.MaxValue >> (64 - length);
            x = (x << length) | ((UInt64)value & mask);
        }
    }
}
