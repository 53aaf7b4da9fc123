using System.Runtime.InteropServices;

namespace AlcoholTest035A.Model
{
    /// <summary>
    /// RECORD/*.dat 中的一条测量记录，字节对齐 1，小端：
    /// uint     COUNTER      记录号
    /// byte[6]  TIME         ss, mm, HH, dd, MM, yy
    /// byte     MODE         0 主动，1 被动
    /// float    VALUE        酒精值
    /// char[32] STATION, LOCATION, T_LOCATION, N_TESTER, T_PERSON （0 结尾）
    /// double   LATITUDE, LONGITUDE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public class AlcoholData0
    {
        public uint COUNTER;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] TIME = new byte[6];
        public byte MODE;
        public float VALUE;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string STATION;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string LOCATION;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string T_LOCATION;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string N_TESTER;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string T_PERSON;
        public double LATITUDE;
        public double LONGITUDE;
    }
}
