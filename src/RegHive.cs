/*
 * Predefined Windows registry root handles, sized like a native HKEY.
 */
using System;

namespace zenneRa
{
    public static class RegHive
    {
        public static UIntPtr HKEY_LOCAL_MACHINE = (UIntPtr)0x80000002;
        public static UIntPtr HKEY_CURRENT_USER = (UIntPtr)0x80000001;
    }
}
