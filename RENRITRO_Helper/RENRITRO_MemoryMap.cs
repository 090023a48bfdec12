/*
 * Wraps a named Win32 file mapping backed by the paging file, so processes that open the same name
 * share one block of memory. The constructor creates or opens the mapping and maps a view whose
 * address is kept in addr_mapFile. Every read and write then works from offset zero of that view.
 * Writers turn strings, byte arrays or structs into bytes and copy them in with Copy. Readers
 * either copy bytes out up to the first zero with byteCopy, or marshal a struct straight from the
 * view. No method keeps an offset, so each write overwrites the start of the block.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace RENRITRO_Helper
{
    /// <summary>
    /// 用于实现IPC（进程间通信）共享内存空间（文件映射）类
    /// </summary>
    public class RENRITRO_MemoryMap
    {
        private const int INVALID_HANDLE_VALUE = -1;
        private const int PAGE_READWRITE = 0x4;
        private const int FILE_MAP_ALL_ACCESS = 0x2;
        private const int FILE_MAP_WRITE = 0x2;

        /// <summary>
        /// Upper bound for writes: each write method compares its byte count with it before
        /// copying.
        /// </summary>
        private UInt32 max_maplength;

        [DllImport("Kernel32.dll")]
        private static extern IntPtr CreateFileMapping(IntPtr hFile, UInt32 lpAttributes, UInt32 flProtect, UInt32 dwMaximumSizeHigh,
            UInt32 dwMaximumSizeLow, string lpName);//创建文件映射

        [DllImport("Kernel32.dll")]
        private static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, UInt32 dwDesiredAccess, UInt32 dwFileOffsetHight,
            UInt32 dwFileOffsetLow, UInt32 dwNumberOfBytesToMap);//打开文件映射

        /// <summary>
        /// Holds -1 until the constructor replaces it with the view address, which all reads and
        /// writes use.
        /// </summary>
        public IntPtr addr_mapFile = new IntPtr(INVALID_HANDLE_VALUE);

        /// <summary>
        /// 创建文件 IPC 内存空间
        /// </summary>
        public RENRITRO_MemoryMap(String MapName, UInt32 MapLength = 1024)
        {
            max_maplength = MapLength;
            IntPtr hFileMapping;
            // Passing INVALID_HANDLE_VALUE as the file handle places the mapping in the paging
            // file instead of a disk file; another process that passes the same name gets the same
            // memory.
            IntPtr hFile = new IntPtr(INVALID_HANDLE_VALUE); //内存共享
            // The high size word is 0 and the low word is MapLength, so the mapping is MapLength
            // bytes long, 1024 by default.
            hFileMapping = CreateFileMapping(hFile, 0, PAGE_READWRITE, 0, max_maplength, MapName);
            //把文件映射对象映射到进程的虚拟地址空间中
            addr_mapFile = MapViewOfFile(hFileMapping, FILE_MAP_ALL_ACCESS, 0, 0, 0);
        }

        /// <summary>
        /// 定义共享内存映射中的数据结构
        /// </summary>
        public struct SharedData
        {
            /// <summary>
            /// Two 4-byte ints laid out in sequence, so the struct marshals to 8 bytes.
            /// </summary>
            public int LeftControllerIndex;
            public int RightControllerIndex;
        }

        /// <summary>
        /// 结构体转换为数组
        /// </summary>
        public static byte[] StructToBytes(object structObj, int size = 0)
        {
            // A size of 0 selects the marshalled size of structObj.
            if (size == 0)
            {
                size = Marshal.SizeOf(structObj);
            }
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(structObj, buffer, false);
                byte[] bytes = new byte[size];
                Marshal.Copy(buffer, bytes, 0, size);
                return bytes;
            }
            catch (Exception ex)
            {
                // On a marshalling failure the error goes to the console and null is returned, and
                // finally still frees the buffer.
                Console.WriteLine(ex.ToString());
                return null;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// byte[] 转结构体
        /// </summary>
        public static object ByteToStruct(byte[] bytes, Type type)
        {
            int size = Marshal.SizeOf(type);
            // Input that is too short returns null instead of reading past the array; for longer
            // input only the first size bytes are used.
            if (size > bytes.Length)
            {
                return null;
            }
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            Marshal.Copy(bytes, 0, structPtr, size);
            object obj = Marshal.PtrToStructure(structPtr, type);
            Marshal.FreeHGlobal(structPtr);
            return obj;
        }

        /// <summary>
        /// 用于映射文件写入共享数据类型(32bytes)
        /// </summary>
        public void Map_Write_SharedData(SharedData data)
        {

            byte[] bytes = StructToBytes(data, 32);
            if (bytes.Length < max_maplength)
            {
                Copy(bytes, addr_mapFile);
            }
        }

        /// <summary>
        /// 用于映射文件写入字符串
        /// </summary>
        public void Map_Write(string data)
        {
            // Written with a zero terminator after the text; Map_Read stops at the first zero byte.
            byte[] bytes = Encoding.Default.GetBytes(data);
            // The test is strictly less than: with a 1024-byte map, a 1023-byte string fits and
            // its terminator lands at offset 1023, while a 1024-byte string is dropped without any
            // error.
            if (bytes.Length < max_maplength)
            {
                Copy(bytes, addr_mapFile);
                Marshal.WriteByte(addr_mapFile, bytes.Length, 0);
            }
        }

        /// <summary>
        /// 用于映射文件写入分段数组
        /// </summary>
        public void Map_Write(Byte[] data)
        {
            if (data.Length < max_maplength)
            {
                Copy(data, addr_mapFile);
            }
        }

        /// <summary>
        /// 用于映射文件写入分段数组
        /// </summary>
        public void Map_Write(object data, int data_length)
        {
            byte[] bytes = StructToBytes(data, data_length);
            if (bytes.Length < max_maplength)
            {
                Copy(bytes, addr_mapFile);
            }
        }

        /// <summary>
        /// 用于映射文件 读取分段数组
        /// </summary>
        public byte[] Map_Read()
        {
            // Reads at most 1024 bytes whatever MapLength is. Because the array starts zeroed and
            // byteCopy stops after the first zero byte, a string written by Map_Write(string)
            // comes back with its terminator and zeros after it.
            Byte[] bytes = new byte[1024];
            byteCopy(bytes, addr_mapFile);
            return bytes;
        }

        /// <summary>
        /// 用于映射文件 读取分段数组
        /// </summary>
        public object Map_Read(Type type)
        {
            // There is no length check; the layout of the type alone decides how many bytes are
            // read from the view.
            return Marshal.PtrToStructure(addr_mapFile, type);
        }

        /// <summary>
        /// 清空映射文件
        /// </summary>
        public void Map_Clear()
        {
            // Writes max_maplength zero bytes, which clears the whole mapping, so Map_Read then
            // returns all zeros.
            Copy(new byte[max_maplength], addr_mapFile);
        }

        /// <summary>
        /// 用于映射文件写入结构体
        /// </summary>
        public void Unmanaged_Write<T>(T data) where T : struct
        {
            if (Marshal.SizeOf(typeof(T)) < max_maplength)
            {
                // With false as the last argument, the old contents of the view are overwritten
                // without freeing anything they pointed to.
                Marshal.StructureToPtr(data, addr_mapFile, false);
            }
        }

        /// <summary>
        /// 用于映射文件读取结构体
        /// </summary>
        public T Unmanaged_Read<T>() where T : struct
        {
            return (T)Marshal.PtrToStructure(addr_mapFile, typeof(T));
        }

        /// <summary>
        /// 从Byte[]到指针
        /// </summary>
        unsafe void Copy(byte[] byteSrc, IntPtr dst)
        {
            // Pins the managed array so its address stays fixed during the byte-by-byte copy; here
            // psrc walks the mapped view and pdst walks the array.
            fixed (byte* src = byteSrc)
            {
                byte* psrc = (byte*)dst;
                byte* pdst = src;
                for (int i = 0; i < byteSrc.Length; i++)
                {
                    *psrc = *pdst;
                    psrc++;
                    pdst++;
                }
            }

        }

        /// <summary>
        /// 从指针到Byte[]
        /// </summary>
        unsafe void byteCopy(Byte[] dst, IntPtr src)
        {
            fixed (byte* p = dst)
            {
                Byte* psrc = p;
                Byte* pdst = (Byte*)src;
                Byte b;
                int count = 0;
                do
                {
                    *psrc++ = b = *pdst++;
                    count++;

                } while (b != 0 && count < dst.Length);
            }
        }
    }

}
