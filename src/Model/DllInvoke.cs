/*
 * Loads a native library from a path when constructed, turns named exports into managed delegates
 * on request, and frees the library when the object is finalized, so delegates from Invoke stay
 * usable only while this object is alive.
 */
using System;
using System.Runtime.InteropServices;

namespace ZalneRia.Model
{
    public class DllInvoke
    {
        private IntPtr hLib;

        [DllImport("Kernel32.DLL", EntryPoint = "LoadLibrary")]
        static extern IntPtr LoadLibrary(string path);

        [DllImport("Kernel32.DLL", EntryPoint = "GetProcAddress")]
        static extern IntPtr GetProcAddress(IntPtr lib, String funcName);

        [DllImport("Kernel32.DLL", EntryPoint = "FreeLibrary")]
        static extern bool FreeLibrary(IntPtr lib);

        public DllInvoke(String DLLPath)
        {
            hLib = LoadLibrary(DLLPath);
        }

        ~DllInvoke()
        {
            FreeLibrary(hLib);
        }

        // 将要执行的函数转换为委托
        public Delegate Invoke(String APIName, Type t)
        {
            // An unknown export name yields a zero pointer, which GetDelegateForFunctionPointer
            // rejects by throwing.
            IntPtr api = GetProcAddress(hLib, APIName);
            return Marshal.GetDelegateForFunctionPointer(api, t);
        } 
    }

}
