/*
 * Helper extensions for lenient conversion, fixed-width padding and whole-day date bounds.
 */
using System;
namespace PelvoTix
{
    public static class Extensions
    {
        /// <summary>
        /// The cast only succeeds for a boxed bool; anything else, null included, gives false.
        /// </summary>
        public static bool ToBool(this object val)
        {
            bool bval;
            try { bval = (bool)val; }
            catch { bval = false; }
            return bval;
        }
        /// <summary>
        /// Any parse failure, including null or empty input, gives 0.
        /// </summary>
        public static int ToInt(this string val)
        {
            int nval;
            try { nval = int.Parse(val); }
            catch { nval = 0; }
            return nval;
        }
        /// <summary>
        /// A null value makes ToString throw, which is caught, so the result is 0.
        /// </summary>
        public static int ToInt(this object val)
        {
            int nval;
            try { nval = int.Parse(val.ToString()); }
            catch { nval = 0; }
            return nval;
        }
        /// <summary>
        /// Parses with the current culture and rounds to two places using Math.Round's default
        /// to-even rule, so "2.345" becomes 2.34.
        /// </summary>
        public static decimal ToDecimal(this string val)
        {
            decimal nval;
            try { nval = decimal.Parse(val); }
            catch { nval = 0; }
            return Math.Round(nval, 2);
        }
        public static decimal ToDecimal(this object val)
        {
            decimal nval;
            try { nval = decimal.Parse(val.ToString()); }
            catch { nval = 0; }
            return Math.Round(nval, 2);
        }
        /// <summary>
        /// Pads on the left and then truncates to len, so "abcdef".PadL(3) returns "abc".
        /// </summary>
        public static string PadL(this string val, int len)
        {
            val = val.PadLeft(len);
            if (val.Length > len) val = val.Substring(0, len);
            return val;
        }
        public static string PadR(this string val, int len)
        {
            val = val.PadRight(len);
            if (val.Length > len) val = val.Substring(0, len);
            return val;

        }
        public static DateTime AbsoluteStart(this DateTime dateTime)
        {
            return dateTime.Date;
        }
        /// <summary>
        /// Gives the last tick of the day, one tick before the next midnight, so a less-or-equal
        /// comparison covers the whole day.
        /// </summary>
        public static DateTime AbsoluteEnd(this DateTime dateTime)
        {
            DateTime date = dateTime.AbsoluteStart();
            return date.AddDays(1).AddTicks(-1);
        }
    }
}
