/*
 * Holds process-wide settings as static fields, which keep their default values (null, 0, an empty
 * color) until InitConfig sets them, so InitConfig has to run before any field is read.
 */
using System;
using System.Drawing;

namespace AlcoholTest035A.Model
{
    /// <summary>
    /// 程序配置
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 记录保存路径
        /// </summary>
        public static string Path;

        /// <summary>
        /// 绿色/黄色上限的取值范围
        /// </summary>
        public static double LevelMin;
        public static double LevelMax;

        /// <summary>
        /// 列表每次显示的记录数
        /// </summary>
        public static int DisplayCount;

        /// <summary>
        /// 有图片的记录第一格的颜色
        /// </summary>
        public static Color PictureFlagColor;

        public static void InitConfig()
        {
            // Records go to an AlcoholTest035A folder under the user's Documents; Combine only
            // builds the path and does not create the folder.
            Path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "AlcoholTest035A");
            LevelMin = 0.01;
            LevelMax = 4.0;
            DisplayCount = 100;
            PictureFlagColor = Color.LightGreen;
        }
    }
}
