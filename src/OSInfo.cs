/*
 * Reports whether the operating system is 64-bit, for choosing registry views.
 */
using System;

namespace zenneRa
{
    public static class OSInfo
    {
        public static bool Is64Bit()
        {
            return Environment.Is64BitOperatingSystem;
        }
    }
}
