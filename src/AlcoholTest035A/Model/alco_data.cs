using System.Runtime.InteropServices;

namespace AlcoholTest035A.Model
{
    /// <summary>
    /// AlcoCal.dat 校准数据，字节对齐 1，小端：
    /// float CAL_VALUE  校准后用 1,00 ‰ 测试的结果
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class alco_data
    {
        public float CAL_VALUE;
    }
}
