/*
 * Contract that the main form offers to panel controllers: shared device data and configuration,
 * the language list, message boxes, progress-bar control, menu handlers, and a settable enable
 * callback.
 */
using AlcoholTest035A.Model;
using System;

namespace AlcoholTest035A.Controler
{
    public interface IFormCommon
    {
        /// <summary>
        /// Controllers chain their own handlers here with +=, so one invocation enables or disables
        /// every subscribed panel together.
        /// </summary>
        Action<bool> ControlEnable { get; set; }
        DeviceInfo DeviceInfo { get; }
        string[] Languages{ get;}
        DefaultConfig DefaultConfig { get; }

        void DisplayDataToListView();
        System.Windows.Forms.DialogResult ShowMsg(string content, System.Windows.Forms.MessageBoxButtons bts = System.Windows.Forms.MessageBoxButtons.OK);
        void ProgressStep();
        void ProgressBarClear();
        void ProgressBarSetMax(int max);

        void ToolStripMenuItemLanguateChang_Click(object sender, EventArgs e);
        void ToolStripMenuItemSwitchMode_Click(object sender, EventArgs e);
        void ToolStripMenuItemExit_Click(object sender, EventArgs e);
        void ShowFormDownload(bool show);
    }

    
}
