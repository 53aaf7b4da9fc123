using System.Linq;
using System.Runtime.InteropServices;

namespace AlcoholTest035A.Model
{
    /// <summary>
    /// AlcoVR.dat 设备信息，字节对齐 1，小端（字符串 0 结尾）：
    /// char[17] LOGO, LOGO1   开机 Logo 两行
    /// char[9]  SN, DN        传感器编号，机器编号
    /// char[17] DEVLO         设备型号
    /// byte     MEMORY_STA    内存是否已满
    /// uint     RECORD_ADR, RECORD_NUM
    /// byte     HDEV_STA, LANGUAGE, KEY_TONE, B_LIGHT
    /// uint     SERDAY        校准间隔天数
    /// char[33] STATION, LOCATION, T_LOCATION, N_TESTER
    /// byte[6]  CALIBRATION_TIME, NEXT_CALIBRATION_TIME   ss, mm, HH, dd, MM, yy
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public class alco_vr
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string LOGO;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string LOGO1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SN;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string DN;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string DEVLO;
        public byte MEMORY_STA;
        public uint RECORD_ADR;
        public uint RECORD_NUM;
        public byte HDEV_STA;
        public byte LANGUAGE;
        public byte KEY_TONE;
        public byte B_LIGHT;
        public uint SERDAY;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string STATION;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string LOCATION;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string T_LOCATION;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string N_TESTER;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] CALIBRATION_TIME = new byte[6];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] NEXT_CALIBRATION_TIME = new byte[6];

        /// <summary>
        /// 比较所有字段的值
        /// </summary>
        public static bool ValueEqual(alco_vr a, alco_vr b)
        {
            return typeof(alco_vr).GetFields().All(f => f.FieldType.IsArray
                ? ((byte[])f.GetValue(a)).SequenceEqual((byte[])f.GetValue(b))
                : Equals(f.GetValue(a), f.GetValue(b)));
        }
    }
}
