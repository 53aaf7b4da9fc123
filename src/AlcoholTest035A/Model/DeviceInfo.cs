/*
 * Collects what the form shows and prints about one device. Three SetViewInfo overloads fill the
 * string properties from one raw structure each: settings, device info or calibration. ListAlcohol
 * holds the parsed records. Clear resets the strings and records but leaves ListHeader, and Copy
 * makes a print copy whose record list is separate from the live one.
 */
using System.Collections.Generic;
using System.Linq;

namespace AlcoholTest035A.Model
{
    /// <summary>
    /// 界面显示和打印的设备信息
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// 单位，下标为 alco_cfg.Unit
        /// </summary>
        private static readonly string[] Units = { "‰", "mg/L", "%", "mg/100ml" };

        public List<AlcoholPosition> ListAlcohol { get; set; } = new List<AlcoholPosition>();
        public List<string> ListHeader { get; } = new List<string>();

        public string ModelName { get; set; }
        public string SersorNo { get; set; }
        public string DeviceNum { get; set; }
        public string LastCalibrationDate { get; set; }
        public string LastCalibrationTime { get; set; }
        public string NextCalibration { get; set; }
        public string Station { get; set; }
        public string Location { get; set; }
        public string BlowError { get; set; }
        public string CalibrationError { get; set; }
        public string TotalMeasurement { get; set; }
        public string Language { get; set; }
        public string LedGreen { get; set; }
        public string LedRed { get; set; }
        public string LedYellow { get; set; }
        public string Unit { get; set; }
        public string CalibrationResult { get; set; }

        public void SetViewInfo(alco_cfg cfg)
        {
            LedGreen = cfg.Greenv.ToString("f3");
            LedYellow = cfg.Yellowv.ToString("f3");
            LedRed = cfg.Redv.ToString("f3");
            // A Unit value outside the table, such as 7, is shown as the number itself.
            Unit = cfg.Unit < Units.Length ? Units[cfg.Unit] : cfg.Unit.ToString();
            BlowError = cfg.Blowerr.ToString();
            CalibrationError = cfg.Calerr.ToString();
        }

        public void SetViewInfo(alco_vr vr)
        {
            ModelName = vr.DEVLO;
            SersorNo = vr.SN;
            DeviceNum = vr.DN;
            // The time bytes run seconds first, so indexes 5, 4 and 3 are year, month and day;
            // bytes {0, 15, 10, 1, 6, 23} give 2023-06-01 and 10:15:00.
            LastCalibrationDate = string.Format("20{0:00}-{1:00}-{2:00}", vr.CALIBRATION_TIME[5], vr.CALIBRATION_TIME[4], vr.CALIBRATION_TIME[3]);
            LastCalibrationTime = string.Format("{0:00}:{1:00}:{2:00}", vr.CALIBRATION_TIME[2], vr.CALIBRATION_TIME[1], vr.CALIBRATION_TIME[0]);
            NextCalibration = string.Format("20{0:00}-{1:00}-{2:00}", vr.NEXT_CALIBRATION_TIME[5], vr.NEXT_CALIBRATION_TIME[4], vr.NEXT_CALIBRATION_TIME[3]);
            Station = vr.STATION;
            Location = vr.LOCATION;
        }

        public void SetViewInfo(alco_data data)
        {
            CalibrationResult = data.CAL_VALUE.ToString("f2");
        }

        /// <summary>
        /// 清空设备信息和记录，表头保留
        /// </summary>
        public void Clear()
        {
            // Reflection finds every public string property, so a new string property is cleared
            // here as well; the two lists are not strings and are skipped.
            foreach (var property in GetType().GetProperties().Where(p => p.PropertyType == typeof(string)))
            {
                property.SetValue(this, null);
            }
            ListAlcohol.Clear();
        }

        /// <summary>
        /// 打印用的副本
        /// </summary>
        public static DeviceInfo Copy(DeviceInfo deviceInfo)
        {
            DeviceInfo copy = (DeviceInfo)deviceInfo.MemberwiseClone();
            // MemberwiseClone would share the list reference, so a new list keeps a later Clear
            // from emptying the print copy; the AlcoholPosition objects and ListHeader stay
            // shared.
            copy.ListAlcohol = new List<AlcoholPosition>(deviceInfo.ListAlcohol);
            return copy;
        }
    }
}
