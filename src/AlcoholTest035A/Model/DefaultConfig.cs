/*
 * Settings holders with no logic: DefaultConfig wraps one CommonConfig that carries picture names,
 * a title, a password length limit and an extra card drive.
 */
namespace AlcoholTest035A.Model
{
    /// <summary>
    /// Resources/DefaultConfig.xml
    /// </summary>
    public class DefaultConfig
    {
        /// <summary>
        /// Null until something assigns it, so check it before reading its settings.
        /// </summary>
        public CommonConfig CommonConfig { get; set; }
    }

    public class CommonConfig
    {
        public string MainPictureName { get; set; }

        public string MiniIconName { get; set; }

        public string MainTitile { get; set; }

        /// <summary>
        /// 密码长度，4 为设备默认
        /// </summary>
        public int PasswordMaxLen { get; set; }

        /// <summary>
        /// 除可移动盘外也当作SD卡的盘（挂载点），空为不用
        /// </summary>
        public string CardDrive { get; set; }
    }
}
