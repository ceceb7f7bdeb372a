/*
 * Tells design time from run time by checking whether the upper-cased full name of the assembly
 * that defines Int32 ends with one of two fixed tokens; both methods return false when neither
 * matches.
 */
using System;
using System.Reflection;

namespace dmScanUtil
{
    public class DesignerUtil
    {
        public static bool IsDesignTime()
        {
            Assembly asm = typeof(Int32).Assembly;
            if (asm != null && asm.FullName.ToUpper().EndsWith("B77A5C561934E089"))
                return true;
            return false;
        }

        public static bool IsRunTime()
        {
            Assembly asm = typeof(Int32).Assembly;
            if (asm != null && asm.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
                return true;
            return false;
        }
    }
}
