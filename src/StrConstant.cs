/*
 * Gathers the program's user-facing text as public static string fields: message box prompts,
 * status labels, list view column headers and a group of device configuration values that start
 * empty. It also reads product data from the executing assembly. Static initializers run in
 * textual order the first time the class is touched. No field is readonly, so any code can
 * overwrite a message at run time.
 */
using System;
using System.Reflection;

namespace AlcoholTest035A
{
    class StrConstant
    {
        public StrConstant()
        {
        }

        public static string Warning = "Warning";
        /// <summary>
        /// Must stay declared above the fields that use it. Static initializers run top to bottom,
        /// so moving it lower would leave it null when DataManager is initialized, and the type
        /// initializer would throw.
        /// </summary>
        private static Assembly ass = Assembly.GetExecutingAssembly();
        /// <summary>
        /// Taking element [0] requires the assembly to carry an AssemblyProductAttribute. Without
        /// one, the array is empty and initialization fails with an index error. The as cast cannot
        /// yield null because the lookup is filtered by that type.
        /// </summary>
        public static string DataManager = (ass.GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0] as AssemblyProductAttribute).Product;
        /// <summary>
        /// Holds the product attribute object itself rather than a string. Its Product property
        /// gives the same text as DataManager.
        /// </summary>
        public static AssemblyProductAttribute copyRight = (ass.GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0] as AssemblyProductAttribute);
        public static string BadPort = "The COM port has been used!";
        public static string Version = "Version:";
        /// <summary>
        /// The Version field above is only a label prefix. This AssemblyName exposes the assembly's
        /// version number through its Version property.
        /// </summary>
        public static AssemblyName assemblyName = ass.GetName();
        public static string InvalidPort = "Invalid Port!";
        public static string PortDisconnect = "The COM port has been disconnected, Reconfigure ?";
        public static string DeleteAll = "Delete all records ?";
        public static string PortON = "ON";
        public static string PortOFF = "OFF";
        public static string ButtonConnect = "Connect";
        public static string ButtonDisconnect = "Disconnect";

        public static string listViewHeaderCounter = "Counter";
        public static string listViewHeaderMeasureMode = "Measure Mode";
        public static string listViewHeaderAlcoholContext = "Alcohol Context";
        public static string listViewHeaderMeasureDate = "Measure Date";
        public static string listViewHeaderMeasureTime = "Measure Time";
        public static string listViewHeaderStation = "Station";
        public static string listViewHeaderLocation = "Location";
        public static string listViewHeaderTestLocation = "Test Location";
        public static string listViewHeaderNameOfTester = "Name of Tester";
        public static string listViewHeaderTestPerson = "Test Person";
        public static string listViewHeaderNum = "Num";
        public static string listViewHeaderIsPoint = "Is Pointed";
        public static string listViewHeaderLatitude = "Latitude";
        public static string listViewHeaderLongitude = "Logitude";

        //配置文件
        public static string modelName = "";
        /// <summary>
        /// This field, modelName above and the rest of the group start as empty strings and are
        /// plain mutable statics, so they carry values only after some code assigns them.
        /// </summary>
        public static string serialNo = "";
        public static string sensorNum = "";
        public static string lastCalibration = "";
        public static string station = "";
        public static string location = "";
        public static string testLocation = "";
        public static string furtherData = "";
        public static string nameOfTester = "";

        //主界面的按钮名字
        public static string MainDataTimeSynchronize = "Synchronize Time ?";
        /// <summary>
        /// The leading space lets it follow a number directly: a reading text "3.7" plus
        /// DefaultVoltage gives "3.7 V".
        /// </summary>
        public static string DefaultVoltage = " V";

        public static string DeviceSetInputvalidData =         "Please input the valid datum!";
        public static string DeviceSetUpSuccessful = "Write Configuration ok!";
        public static string SerialPortWriteError = "Write Configuration fail !";
        public static string SerialPortReadError = "Read error";
        public static string SerialPortReadOK = "Read ok!!";

        
        public static string SerialProtReceiveOperationOverTime = "Operation Over Time !!!";
        public static string FileError = "File error !!!";
        /// <summary>
        /// Empty, like OpenFileFail, ReadingRecord and ReadRecordFinish below, so a message built
        /// from it shows no text unless it is assigned first.
        /// </summary>
        public static string SaveFileFail = "";
        public static string UnknowErr= "Unknow error happened ,restart application now .";
        /// <summary>
        /// The \n escapes split the prompt over three lines in a message box.
        /// </summary>
        public static string ClearRecordAttention="Attention:\nthis will clear all the device records,\n continue or not ?";
        internal static string ReadRecordOk = "Read records ok !!";
        public static string CanntFindCameraFolder = "Can't find the SD card !";
        public static string DeviceSNIsDefault = "Device SN is default ,will not save records!!";
        internal static string ClearRecordsOK = "Clear records ok !!";
        internal static string ClearRecordsFail = "Clear records fail !!";
        public static string OpenFileFail = "";
        public static string ReadingRecord = "";
        public static string ReadRecordFinish = "";
        internal static string DeviceConfigFileErr = "Device config file error ,please restart device,then try !!";
        public static string MemNone = "None";
        public static string MemFull = "Full";
        public static string SaveConfigFail = "Save config file fail !!";
        public static string SaveConfigOk = "Save config file ok !!";
        public static string ReadConfigFileErr = "Read config file fail !!";
        public static string ReadConfigFileOk = "Read config file ok !!";
        public static string DeviceNum8Char = "Device num must be 8 characters.";
        internal static string DefDN = "B000001";
        public static string DefDeviceNumber = "Device num is defualt number or wrong ,please change it !!";
        public static string DefDNNeedToFix = "Please fix the device number by agent, all records will not be saved !!";
        public static string CantFindDeviceData = "Can't find device record data !!";
        public static string CantFindDataFolder = "Can't find Record folder !!";
        public static string NoItems = "No itmes !!";
        /// <summary>
        /// A composite format string: string.Format(CanntFindPicture, "p1.jpg") yields "Can't find
        /// picture : p1.jpg !!".
        /// </summary>
        public static string CanntFindPicture = "Can't find picture : {0} !!";
    }
}
