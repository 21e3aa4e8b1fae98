/*
 * Windows' loader, through which the price-list and certification pickers are loaded. Imported
 * from "kernel32" without extension: Windows accepts it, and under Mono it finds libkernel32.so.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoTra
{
    static class NativeMethods
    {
        [DllImport("kernel32")]
        public static extern IntPtr LoadLibrary(string dllToLoad);

        [DllImport("kernel32")]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

        [DllImport("kernel32")]
        public static extern bool FreeLibrary(IntPtr hModule);
    }
}
