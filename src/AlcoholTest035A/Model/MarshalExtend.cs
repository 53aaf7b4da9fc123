/*
 * Converts between byte blocks in a stream and the Sequential, Pack 1 model classes, using each
 * type's marshalled size so that one read or write covers exactly one record.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace AlcoholTest035A.Model
{
    /// <summary>
    /// 按内存布局读写文件中的数据块
    /// </summary>
    public static class MarshalExtend
    {
        /// <summary>
        /// 读取一个数据块，长度不够时返回默认值
        /// </summary>
        public static T ReadMarshal<T>(BinaryReader reader)
        {
            int size = Marshal.SizeOf(typeof(T));
            byte[] bytes = reader.ReadBytes(size);
            // A short tail, for example 100 bytes left where a record needs more, gives
            // default(T), which is null for class types, so a reader loop can stop at end of file.
            if (bytes.Length < size)
            {
                return default(T);
            }
            GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                return (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
            }
            finally
            {
                handle.Free();
            }
        }

        /// <summary>
        /// 写入一个数据块
        /// </summary>
        public static void WriteMarshal<T>(BinaryWriter writer, T value)
        {
            byte[] bytes = new byte[Marshal.SizeOf(typeof(T))];
            GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                Marshal.StructureToPtr(value, handle.AddrOfPinnedObject(), false);
            }
            finally
            {
                handle.Free();
            }
            writer.Write(bytes);
        }
    }
}
