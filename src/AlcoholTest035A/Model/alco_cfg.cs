/*
 * Describes the device settings file and reads, writes and compares it. The fixed layout with
 * 5-byte passwords is read through the marshalling attributes. ReadConfig and WriteConfig handle
 * other password lengths field by field in the same order, and ValueEqual compares two instances
 * by reflection over the public fields.
 */
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace AlcoholTest035A.Model
{
    /// <summary>
    /// AlcoCfg_4.dat 设置，字节对齐 1，小端：
    /// char[5] SzUserWordPass, SzUserBypassPass   4 位密码，0 结尾
    /// byte    Unit, HEATER_TEMP, BLOW_TIME, TIME_OUT
    /// uint    Flow, BrAC, Blowerr, Calerr
    /// float   Greenv, Yellowv, Redv
    /// 密码长度不为 4 时，字段次序相同，每个密码为其数字加一个 0 字节。
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public class alco_cfg
    {
        /// <summary>
        /// ByValTStr with size 5 holds at most 4 characters plus the 0 terminator, which fits a
        /// 4-digit password.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string SzUserWordPass;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string SzUserBypassPass;
        public byte Unit;
        public byte HEATER_TEMP;
        public byte BLOW_TIME;
        public byte TIME_OUT;
        public uint Flow;
        public uint BrAC;
        public uint Blowerr;
        public uint Calerr;
        public float Greenv;
        public float Yellowv;
        public float Redv;

        /// <summary>
        /// 比较所有字段的值
        /// </summary>
        public static bool ValueEqual(alco_cfg a, alco_cfg b)
        {
            // Equals on the boxed values compares strings by content and numbers by value; NaN in
            // both floats still counts as equal, because boxed Single.Equals treats NaN as equal
            // to itself.
            return typeof(alco_cfg).GetFields().All(f => Equals(f.GetValue(a), f.GetValue(b)));
        }

        /// <summary>
        /// 读取密码长度不为 4 的配置文件
        /// </summary>
        public static alco_cfg ReadConfig(string file, int passwordLength)
        {
            // The object initializer runs the reads top to bottom, so its order is the file order;
            // a file that ends before the last field throws EndOfStreamException.
            using (BinaryReader reader = new BinaryReader(File.OpenRead(file)))
            {
                return new alco_cfg
                {
                    SzUserWordPass = ReadPassword(reader, passwordLength),
                    SzUserBypassPass = ReadPassword(reader, passwordLength),
                    Unit = reader.ReadByte(),
                    HEATER_TEMP = reader.ReadByte(),
                    BLOW_TIME = reader.ReadByte(),
                    TIME_OUT = reader.ReadByte(),
                    Flow = reader.ReadUInt32(),
                    BrAC = reader.ReadUInt32(),
                    Blowerr = reader.ReadUInt32(),
                    Calerr = reader.ReadUInt32(),
                    Greenv = reader.ReadSingle(),
                    Yellowv = reader.ReadSingle(),
                    Redv = reader.ReadSingle()
                };
            }
        }

        /// <summary>
        /// 写入密码长度不为 4 的配置文件
        /// </summary>
        public static void WriteConfig(string file, alco_cfg cfg)
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
            {
                // Each password is written as its ASCII bytes plus one 0 byte with no padding, so
                // a 6-digit password takes 7 bytes and ReadPassword finds its end by the 0 byte.
                writer.Write(Encoding.ASCII.GetBytes(cfg.SzUserWordPass + "\0"));
                writer.Write(Encoding.ASCII.GetBytes(cfg.SzUserBypassPass + "\0"));
                writer.Write(cfg.Unit);
                writer.Write(cfg.HEATER_TEMP);
                writer.Write(cfg.BLOW_TIME);
                writer.Write(cfg.TIME_OUT);
                writer.Write(cfg.Flow);
                writer.Write(cfg.BrAC);
                writer.Write(cfg.Blowerr);
                writer.Write(cfg.Calerr);
                writer.Write(cfg.Greenv);
                writer.Write(cfg.Yellowv);
                writer.Write(cfg.Redv);
            }
        }

        /// <summary>
        /// 读取 0 结尾的密码，最多 maxLength 位
        /// </summary>
        private static string ReadPassword(BinaryReader reader, int maxLength)
        {
            StringBuilder password = new StringBuilder();
            // Reading stops at the first 0 byte: with maxLength 4, bytes 0x31 0x32 0x33 0x34 0x00
            // give 1234, while a fifth non-zero byte throws InvalidDataException instead of
            // reading on.
            for (byte b = reader.ReadByte(); b != 0; b = reader.ReadByte())
            {
                if (password.Length == maxLength)
                {
                    throw new InvalidDataException();
                }
                password.Append((char)b);
            }
            return password.ToString();
        }
    }
}
