/*
 * Subscribes the main form's handlers to the menu items' Click events at construction; the object
 * keeps no state of its own.
 */
using AlcoholTest035A.View;

namespace AlcoholTest035A.Controler
{
    /// <summary>
    /// 把菜单项连接到主界面的处理
    /// </summary>
    class MenuControler
    {
        public MenuControler(IFormCommon iformmainCommon, MenuControl menuControl)
        {
            menuControl.ToolStripMenuItemSwitchMode.Click += iformmainCommon.ToolStripMenuItemSwitchMode_Click;
            // Both language items raise the same handler, so the sender is what tells English from
            // Chinese.
            menuControl.ToolStripMenuItemEnglish.Click += iformmainCommon.ToolStripMenuItemLanguateChang_Click;
            menuControl.ToolStripMenuItemChinese.Click += iformmainCommon.ToolStripMenuItemLanguateChang_Click;
            menuControl.ToolStripMenuItemExit.Click += iformmainCommon.ToolStripMenuItemExit_Click;
        }
    }
}
