/*
 * Turns one raw record from a record file into display strings, then into rows for the list view,
 * CSV export and printing. parse formats the date, time, value, mode and coordinates once, so the
 * output methods only reorder these strings. The list row and the CSV line share Object, while the
 * two print rows carry fewer columns.
 */
using System;
using System.Windows.Forms;

namespace AlcoholTest035A.Model
{
    /// <summary>
    /// 一条测量记录
    /// </summary>
    public class AlcoholPosition
    {
        /// <summary>
        /// Indexed by the raw MODE byte: 0 gives Active and 1 gives Passive; any other value falls
        /// back to the number itself in parse.
        /// </summary>
        private static readonly string[] Modes = { "Active", "Passive" };

        public uint Counter { get; set; }
        public string PictureFileFullName { get; set; }
        public string MeasureDate { get; set; }
        public string MeasureTime { get; set; }
        public string AlcoholContext { get; set; }
        public string MeasureMode { get; set; }
        public string Station { get; set; }
        public string Location { get; set; }
        public string TestLocation { get; set; }
        public string NameOfTester { get; set; }
        public string TestPerson { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }

        /// <summary>
        /// 由记录文件的数据生成，时间无效的记录返回 null
        /// </summary>
        public static AlcoholPosition parse(AlcoholData0 al)
        {
            DateTime time;
            try
            {
                // TIME is stored seconds first with a two-digit year, so bytes {5, 30, 14, 9, 3,
                // 24} give 2024-03-09 14:30:05; a field out of range, such as month 13 or day 0,
                // makes the constructor throw.
                time = new DateTime(2000 + al.TIME[5], al.TIME[4], al.TIME[3], al.TIME[2], al.TIME[1], al.TIME[0]);
            }
            catch (ArgumentOutOfRangeException)
            {
                // A bad time gives the caller null for that record rather than an exception.
                return null;
            }
            return new AlcoholPosition
            {
                Counter = al.COUNTER,
                MeasureDate = time.ToString("yyyy-MM-dd"),
                MeasureTime = time.ToString("HH:mm:ss"),
                AlcoholContext = al.VALUE.ToString("f3"),
                MeasureMode = al.MODE < Modes.Length ? Modes[al.MODE] : al.MODE.ToString(),
                Station = al.STATION,
                Location = al.LOCATION,
                TestLocation = al.T_LOCATION,
                NameOfTester = al.N_TESTER,
                TestPerson = al.T_PERSON,
                Latitude = al.LATITUDE.ToString("f6"),
                Longitude = al.LONGITUDE.ToString("f6")
            };
        }

        /// <summary>
        /// 列表中的一行，n 为序号
        /// </summary>
        public object[] Object(int n)
        {
            // The first column is the stored record number and the second is the 1-based position
            // n + 1, so n = 0 shows 1.
            return new object[] { Counter, n + 1, MeasureMode, AlcoholContext, MeasureDate, MeasureTime, Station, Location, TestLocation, NameOfTester, TestPerson, Latitude, Longitude };
        }

        public string ToCSVFile(int n)
        {
            return string.Join(",", Object(n));
        }

        /// <summary>
        /// 打印全部记录的一行
        /// </summary>
        public ListViewItem LPAllItem()
        {
            return new ListViewItem(new string[] { Counter.ToString(), MeasureDate, MeasureTime, AlcoholContext, MeasureMode, TestPerson, TestLocation });
        }

        /// <summary>
        /// 打印一条记录的一行
        /// </summary>
        public ListViewItem LPOneItem()
        {
            return new ListViewItem(new string[] { Counter.ToString(), MeasureDate, MeasureTime, AlcoholContext, MeasureMode, TestPerson });
        }
    }
}
