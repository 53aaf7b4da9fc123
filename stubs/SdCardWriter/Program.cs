// Stand-in for the AT035 tester: it writes what the tester writes onto its SD card
// (AlcoCfg_4.dat, AlcoVR.dat, AlcoCal.dat, RECORD/<n>.dat, DCMI/PAL<counter>.jpg)
// through the program's own Model classes, from a text file the user writes:
//   first line:  device number and sensor number
//   then a line a measurement, fields separated by ';':
//   counter;yyyy-MM-dd HH:mm:ss;mode (Active/Passive);value;station;location;
//   test location;name of tester;test person;latitude;longitude;picture (yes/no)
// Lines starting with '#' are comments.
// Usage: mono SdCardWriter.exe <card folder> <input file>
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using AlcoholTest035A.Model;

namespace SdCardWriter
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Usage: SdCardWriter.exe <card folder> <input file>");
                return 2;
            }
            Write(args[0], File.ReadAllLines(args[1]));
            return 0;
        }

        /// <summary>
        /// Fills the card folder with the settings and the measurements of the lines.
        /// </summary>
        public static void Write(string card, string[] lines)
        {
            var rows = lines.Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).ToArray();
            var numbers = rows[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            Directory.CreateDirectory(Path.Combine(card, "RECORD"));
            Directory.CreateDirectory(Path.Combine(card, "DCMI"));

            var now = DateTime.Now;
            WriteFile(Path.Combine(card, "AlcoCfg_4.dat"), new alco_cfg
            {
                SzUserWordPass = "0000",
                SzUserBypassPass = "1111",
                HEATER_TEMP = 19,
                BLOW_TIME = 5,
                TIME_OUT = 5,
                Flow = 1200,
                BrAC = 2100,
                Greenv = 0.2f,
                Yellowv = 0.5f,
                Redv = 9
            });
            WriteFile(Path.Combine(card, "AlcoVR.dat"), new alco_vr
            {
                LOGO = "AT035",
                LOGO1 = "Alcohol Tester",
                DN = numbers[0],
                SN = numbers[1],
                DEVLO = "AT035",
                RECORD_NUM = (uint)rows.Length,
                KEY_TONE = 1,
                B_LIGHT = 165,
                SERDAY = 365,
                STATION = "",
                LOCATION = "",
                T_LOCATION = "",
                N_TESTER = "",
                CALIBRATION_TIME = TimeBytes(now),
                NEXT_CALIBRATION_TIME = TimeBytes(now.AddDays(365))
            });
            WriteFile(Path.Combine(card, "AlcoCal.dat"), new alco_data { CAL_VALUE = 1.0f });

            for (int i = 1; i < rows.Length; i++)
            {
                var f = rows[i].Split(';');
                var counter = uint.Parse(f[0]);
                WriteFile(Path.Combine(card, "RECORD", counter + ".dat"), new AlcoholData0
                {
                    COUNTER = counter,
                    TIME = TimeBytes(DateTime.ParseExact(f[1], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)),
                    MODE = (byte)(f[2] == "Passive" ? 1 : 0),
                    VALUE = float.Parse(f[3], CultureInfo.InvariantCulture),
                    STATION = f[4],
                    LOCATION = f[5],
                    T_LOCATION = f[6],
                    N_TESTER = f[7],
                    T_PERSON = f[8],
                    LATITUDE = double.Parse(f[9], CultureInfo.InvariantCulture),
                    LONGITUDE = double.Parse(f[10], CultureInfo.InvariantCulture)
                });
                if (f[11] == "yes")
                {
                    using (var picture = new Bitmap(320, 240))
                    {
                        picture.Save(Path.Combine(card, "DCMI", "PAL" + counter + ".jpg"), ImageFormat.Jpeg);
                    }
                }
            }
        }

        // ss, mm, HH, dd, MM, yy as the tester keeps its times
        private static byte[] TimeBytes(DateTime time)
        {
            return new[] { time.Second, time.Minute, time.Hour, time.Day, time.Month, time.Year % 100 }.Select(v => (byte)v).ToArray();
        }

        private static void WriteFile<T>(string file, T value)
        {
            using (var writer = new BinaryWriter(File.Create(file)))
            {
                MarshalExtend.WriteMarshal(writer, value);
            }
        }
    }
}
