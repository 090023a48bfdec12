/*
 * Wraps a named native shared-memory block sized to hold one T, reached through a handle from
 * ManagerHelper.SharedMemory. Open creates the block and stores the handle. Read, Write, LockPtr,
 * UnLockPtr and Ptr each throw unless that handle is non-zero. Close, or the finalizer, releases
 * the handle and resets it to zero. Read and Write copy T through a temporary unmanaged buffer
 * with Marshal, so T's layout attributes decide the bytes exchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace RENRITRO_Helper
{
public class RENRITROSharedMemory<T> where T:struct
{
    /// <summary>
    /// IntPtr.Zero marks the not-opened state; Ready and every guard test against it.
    /// </summary>
    private IntPtr handle = IntPtr.Zero;
    public string memName = "";
    public RENRITROSharedMemory () { }
    public RENRITROSharedMemory (string name)
    {
        this.Open (name);
    }
    public void Open (string name)
    {
        this.memName = name;
        T info = new T ();
        // The size passed is Marshal.SizeOf of a default T, which is its marshaled byte count and
        // not its managed size.
        this.handle = ManagerHelper.SharedMemory.createSharedMemory (name, Marshal.SizeOf (info));
    }
    public void Close ()
    {
        if (this.handle == IntPtr.Zero)
        {
            return;
        }
        ManagerHelper.SharedMemory.closeSharedMemory (this.handle);
        // Resetting after closing makes a second Close, or the finalizer after an explicit Close,
        // return early.
        this.handle = IntPtr.Zero;
    }
    public bool Ready ()
    {
        return this.handle != IntPtr.Zero;
    }
    ~RENRITROSharedMemory ()
    {
        this.Close ();
        this.handle = IntPtr.Zero;
    }
    public T Read ()
    {
        if (this.handle == IntPtr.Zero)
        {
            throw new Exception ("Shared Memory Not Opened");
        }
        // The buffer holds the marshaled form; PtrToStructure converts it into a managed T before
        // the buffer is freed.
        IntPtr info = Marshal.AllocHGlobal (Marshal.SizeOf (new T ()));
        ManagerHelper.SharedMemory.readSharedMemory (this.handle, info);
        T t = (T) Marshal.PtrToStructure (info, typeof (T));
        Marshal.FreeHGlobal (info);
        return t;
    }
    public void Write (T t)
    {
        if (this.handle == IntPtr.Zero)
        {
            throw new Exception ("Shared Memory Not Opened");
        }
        IntPtr info = Marshal.AllocHGlobal (Marshal.SizeOf (t));
        // false is passed because the buffer comes fresh from AllocHGlobal, so there is no earlier
        // content to free.
        Marshal.StructureToPtr (t, info, false);
        ManagerHelper.SharedMemory.writeSharedMemory (this.handle, info);
        Marshal.FreeHGlobal (info);
    }
    public void LockPtr ()
    {
        if (this.handle == IntPtr.Zero)
        {
            throw new Exception ("Shared Memory Not Opened");
        }
        ManagerHelper.SharedMemory.lockSharedMemoryPtr (this.handle);
    }
    public void UnLockPtr ()
    {
        if (this.handle == IntPtr.Zero)
        {
            throw new Exception ("Shared Memory Not Opened");
        }
        ManagerHelper.SharedMemory.unlockSharedMemoryPtr (this.handle);
    }
    public unsafe void * Ptr ()
    {
        if (this.handle == IntPtr.Zero)
        {
            throw new Exception ("Shared Memory Not Opened");
        }
        return ManagerHelper.SharedMemory.getSharedMemoryPtr (this.handle);
    }
}
}
