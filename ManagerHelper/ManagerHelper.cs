/*
 * Binds the native functions of ManageHelper.dll. SharedMemory wraps named shared memory blocks,
 * and NativeTime reads a clock in seconds. createSharedMemory returns the handle that the other
 * SharedMemory calls take, so callers keep that handle and pass it on until closeSharedMemory.
 */
using System;
using System.Runtime.InteropServices;

namespace ManagerHelper
{
    /// <summary>
    /// Named shared memory blocks of ManageHelper.dll; a handle stands for one opened block.
    /// </summary>
    public static class SharedMemory
    {
        /// <summary>
        /// Cdecl must match how the DLL exports these functions. The name is marshalled as an ANSI
        /// string, which is the DllImport default.
        /// </summary>
        [DllImport("ManageHelper.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr createSharedMemory(string name, int size);

        [DllImport("ManageHelper.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void closeSharedMemory(IntPtr handle);

        /// <summary>
        /// No length is passed, so the buffer must be at least as large as what the native side
        /// copies into it.
        /// </summary>
        [DllImport("ManageHelper.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void readSharedMemory(IntPtr handle, IntPtr buffer);

        [DllImport("ManageHelper.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void writeSharedMemory(IntPtr handle, IntPtr buffer);

        [DllImport("ManageHelper.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void lockSharedMemoryPtr(IntPtr handle);

        [DllImport("ManageHelper.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void unlockSharedMemoryPtr(IntPtr handle);

        [DllImport("ManageHelper.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void* getSharedMemoryPtr(IntPtr handle);
    }

    public static class NativeTime
    {
        [DllImport("ManageHelper.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern double CurrentTimeInSeconds();
    }
}
