/*
 * Base for device classes that report progress, messages and newly read records to the main form;
 * the protected helpers pass each request to the IFormCommon given at construction, so subclasses
 * never reach the form directly.
 */
namespace AlcoholTest035A.Controler
{
    /// <summary>
    /// 设备基类，把进度和消息交给主界面
    /// </summary>
    public class BDevice
    {
        protected IFormCommon formMainCommmon;

        public BDevice(IFormCommon formMainCommmon)
        {
            this.formMainCommmon = formMainCommmon;
        }

        protected void ProgressBarSetMax(int max)
        {
            formMainCommmon.ProgressBarSetMax(max);
        }

        protected void ProgressBarStep()
        {
            formMainCommmon.ProgressStep();
        }

        protected void ProgressBarClear()
        {
            formMainCommmon.ProgressBarClear();
        }

        /// <summary>
        /// 把读取的记录显示到列表
        /// </summary>
        protected void DispalyData(bool display)
        {
            // When display is false nothing is sent to the form, and the list keeps the rows it
            // already shows.
            if (display)
            {
                formMainCommmon.DisplayDataToListView();
            }
        }

        protected void ShowMsg(string msg)
        {
            formMainCommmon.ShowMsg(msg);
        }
    }
}
