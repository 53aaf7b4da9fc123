/*
 * Builds and runs the main window. The constructor places a menu at the top, a status toolbar at
 * the bottom and, between them, a group box that holds a record list over an SD-card settings
 * view, then loads DefaultConfig.xml and hands these views to their controller objects.
 * Translation works through shared dictionaries: each registered container, and the StrConstant
 * type, gets a table, and InitLanguage fills those tables from MultiLanguageSD.xml for the current
 * LanguageCode. InitLanguage then pushes the text into the controls, into StrConstant's public
 * fields and into the list header. The message and progress helpers route their UI work through
 * Invoke or BeginInvoke, so they can be called from threads other than the form's thread.
 */
using AlcoholTest035A.Controler;
using AlcoholTest035A.Model;
using AlcoholTest035A.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace AlcoholTest035A
{
    public partial class FormMain : Form, AlcoholTest035A.Controler.IFormCommon
    {
        #region 成員字段

        /// <summary>
        /// 储存界面所有控件对应的语言标识
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> LanguageBus = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// 语言文件路径
        /// </summary>
        public string languageXml = Application.StartupPath + "/Resources/MultiLanguageSD.xml";

        /// <summary>
        /// The ControlEnable property exposes this same delegate; nothing in this class invokes it.
        /// </summary>
        public Action<bool> controlEnable;

        /// <summary>
        /// Created once in the constructor and returned by the DeviceInfo property; InitLanguage
        /// reads its ListAlcohol to decide whether to redraw records.
        /// </summary>
        public DeviceInfo deviceInfo;

        #region 各控件对象

        private MenuControler menuControler;

        /// <summary>
        /// This view and SDCardControl are both docked Fill inside one group box, so whichever is
        /// in front covers the other.
        /// </summary>
        private AlcoholTest035A.View.UListVIew ListViewControl;

        private View.UServiceSDCard SDCardControl;

        private View.MenuControl menuControl;

        private View.UToolBottom toolBar;

        #endregion

        UListViewControler listViewControler;

        UservieSDControler serviceSDControler;

        #endregion

        public FormMain()
        {
            InitializeComponent();         

            deviceInfo = new DeviceInfo();
            //初始化语言
            LanguageCode = Settings.Default.Language;

            //初始化控件对象
            {
                //记录显示列表
                ListViewControl = new View.UListVIew();
                {
                    ListViewControl.Dock = DockStyle.Fill;                      
                }

                //SD设置
                SDCardControl = new View.UServiceSDCard();
                {
                    
                }

                //工具条
                {
                    toolBar = new View.UToolBottom();
                    toolBar.Dock = DockStyle.Bottom;
                }

                //目录
                menuControl = new View.MenuControl();
                menuControl.Dock = DockStyle.Top;

                var groupBoxMain = new GroupBox();
                {
                    groupBoxMain.Dock = DockStyle.Fill;
                    groupBoxMain.Controls.Add(ListViewControl);
                    groupBoxMain.Controls.Add(SDCardControl);
                    SDCardControl.Dock = DockStyle.Fill;
                }
                Controls.Add(menuControl);
                Controls.Add(groupBoxMain);
                Controls.Add(toolBar);
                // WinForms lays out docked controls from the back of the z-order to the front, so
                // after BringToFront the Fill group box is docked last and takes only the space
                // left between the Top menu and the Bottom toolbar.
                groupBoxMain.BringToFront();
                // Puts the list view above SDCardControl in the group box; both fill it, so the
                // list shows first and ToolStripMenuItemSwitchMode_Click hides it to reveal the SD
                // view.
                ListViewControl.BringToFront();
            }

            // A missing or malformed config file throws out of the constructor. The two image
            // names read here are relative and are rewritten below to full paths under Resources,
            // so the picture load and FormMain_Load can use them directly.
            DefaultConfig = Deserialize<DefaultConfig>(Application.StartupPath + "/Resources/DefaultConfig.xml");
            //标题处理
            {
                //默认配置
                DefaultConfig.CommonConfig.MainPictureName = Application.StartupPath + "/Resources/" + DefaultConfig.CommonConfig.MainPictureName;
                DefaultConfig.CommonConfig.MiniIconName = Application.StartupPath + "/Resources/" + DefaultConfig.CommonConfig.MiniIconName;
            }
            menuControler = new MenuControler(this, menuControl);
            // Any failure loading the main picture, such as a missing file, is swallowed and the
            // picture box keeps its current image.
            try
            {
                this.ListViewControl.pictureBoxMainIcon.Image = System.Drawing.Image.FromFile(DefaultConfig.CommonConfig.MainPictureName);
            }
            catch (Exception)
            {
            }

            listViewControler = new UListViewControler(ListViewControl, this);
            serviceSDControler = new UservieSDControler(this, SDCardControl);

            // Each key is a UI container or the StrConstant type, paired with an empty table.
            // These same dictionary objects are then placed into LanguageBus by reference, so when
            // GetLanguage fills a LanguageBus entry it fills the table that
            // GeneralControlLanguageChange later reads from this list.
            localLanguageList = new Dictionary<object, Dictionary<string, string>>
            {
                { SDCardControl.groupBoxUserviceLeft  , new Dictionary<string, string>()},
                { SDCardControl.groupBoxUserviceMid   , new Dictionary<string, string>()},
                { SDCardControl.groupBoxUserviceRight , new Dictionary<string, string>() },
                { SDCardControl.panelButton, new Dictionary<string, string>()},
                { ListViewControl.groupBoxLift, new Dictionary<string, string>()},
                { ListViewControl.groupBoxDeviceInfo, new Dictionary<string, string>()},
                { menuControl.menuStripMain, new Dictionary<string, string>()},
                 {typeof(StrConstant), new Dictionary<string, string>()},
            };

            //包装界面语言表
            LanguageBus = new Dictionary<string, Dictionary<string, string>>();
            // LanguageLable turns each key into a name, e.g. a GroupBox into its Name and
            // typeof(StrConstant) into "StrConstant". A later entry whose name is already present
            // is skipped, so its table is never filled.
            Array.ForEach(LanguageLable.ToArray(), node =>
            {
                if (!LanguageBus.ContainsKey(node.Key))
                {
                    LanguageBus.Add(node.Key, node.Value);
                }
            });

            // Add throws ArgumentException if a registered control already uses one of these
            // names. InitLanguage fills the print tables in place, but no code in this class
            // applies them to a control.
            LanguageBus.Add("PrintRecordOne", Print.PrintRecordOne.hashTableLanguage);
            LanguageBus.Add("PrintRecordAll", Print.PrintRecordAll.hashTableLanguage);
            LanguageBus.Add("PrintService", Print.PrintService.hashTableLanguage);

            // InitLanguage sets Text to StrConstant.DataManager; the next line overrides it with
            // the configured title, which lasts only until a language switch calls InitLanguage
            // again.
            InitLanguage();

            Text = DefaultConfig.CommonConfig.MainTitile;
        }

        /// <summary>
        /// Neither error is caught here: File.OpenRead throws when the file is missing, and
        /// Deserialize throws on a document that does not match T. The using block disposes the
        /// stream on both paths.
        /// </summary>
        public static T Deserialize<T>(string fullpathName)
        {
            using (System.IO.FileStream xmlStream = System.IO.File.OpenRead(fullpathName))
            {
                if (xmlStream == null)
                    return default(T);
                System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                return (T)xmlSerializer.Deserialize(xmlStream);
            }
        }

        /// <summary>
        /// 界面标识语言表
        /// </summary>
        public IEnumerable<KeyValuePair<string, Dictionary<string, string>>> LanguageLable
        {
            get
            {
                // Maps each localLanguageList key to the element name used in the language file. A
                // key whose base-type chain contains Control gives its Name, a string is used as
                // is, and typeof(StrConstant) gives "StrConstant". Anything else yields an empty
                // name, which the Where drops. The query is lazy, so it reflects the list at the
                // moment it is enumerated.
                return localLanguageList.Select(node =>
                GetBaseType(node.Key.GetType(), typeof(Control).Name) == typeof(Control) ? new KeyValuePair<string, Dictionary<string, string>>((node.Key as Control).Name, node.Value) :
                node.Key.GetType() == typeof(string) ? new KeyValuePair<string, Dictionary<string, string>>(node.Key as string, node.Value) :
                node.Key.Equals(typeof(StrConstant)) ? new KeyValuePair<string, Dictionary<string, string>>((node.Key as Type).Name, node.Value) :
                new KeyValuePair<string, Dictionary<string, string>>(string.Empty, new Dictionary<string, string>())
                ).Where(node => !string.IsNullOrEmpty(node.Key));
            }
        }

        /// <summary>
        /// 递归查询继承类型
        /// </summary>
        /// <param name="type">从这个类型开始</param>
        /// <param name="typename">直到获取到这个类型</param>
        /// <returns></returns>
        private Type GetBaseType(Type type, string typename)
        {
            // Walks up the inheritance chain comparing names only. For a GroupBox the first step
            // finds Control and returns it; for a string key the base is object, so object is
            // returned. The start type itself is never compared, and a chain with no match ends at
            // object.
            if (type.BaseType.Name == typename)
            {
                return type.BaseType;
            }
            else
            {
                if (type.BaseType == typeof(object))
                {
                    return typeof(object);
                }
                else
                {
                    return GetBaseType(type.BaseType, typename);
                }
            }
        }

        /// <summary>
        /// 初始化当前语言标示
        /// </summary>
        private void InitLanguage()
        {
            //获取 本地语言表。[注：key：界面（控件或者系统控件名），value：Dictionary，里面存储界面对应标识的中英文语言]
            {
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // A null resolver keeps the loader from fetching external resources referenced
                    // by the file.
                    xmlDoc.XmlResolver = null;
                    using (var languageStream = System.IO.File.Open(languageXml, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                    {
                        xmlDoc.Load(languageStream);
                    }
                    // Only the children of the first Language element are read; if the file has
                    // none, Item(0) is null and this line throws. Child elements with no matching
                    // LanguageBus key are ignored, and tables with no matching element keep their
                    // previous contents.
                    XmlNodeList nodelist = xmlDoc.GetElementsByTagName("Language").Item(0).ChildNodes;

                    for (int i = 0; i < nodelist.Count; i++)
                    {
                        if (this.LanguageBus.Keys.Contains(nodelist[i].Name))              //如果 包装的语言表有对应的控件 ，就更换语言。
                        {
                            GetLanguage(LanguageBus[nodelist[i].Name], nodelist[i]);
                        }
                    }
                }
            }

            // This loop must run before UpDateListViewHeader, because the header reads StrConstant
            // fields and the StrConstant entry here is what overwrites them.
            foreach (var item in localLanguageList)
            {
                GeneralControlLanguageChange(item.Key, localLanguageList[item.Key]);
            }
            InforLanguageChange();
            UpDateListViewHeader();

            // When deviceInfo is null the lifted comparison is false. Otherwise any records
            // already loaded are redrawn after the header rebuild.
            if (deviceInfo?.ListAlcohol.Count > 0)
            {
                this.DisplayDataToListView();
            }
        }

        private void InforLanguageChange()
        {
            Text = StrConstant.DataManager;
        }

        /// <summary>
        /// Static, so every FormMain shares it. GetLanguage uses it as the attribute name to read;
        /// it is taken from Settings at construction and replaced by the Tag of a language menu
        /// item.
        /// </summary>
        public static string LanguageCode;

        public string[] Languages
        {
            get
            {
                // Delegates to serviceSDControler, which is null until the constructor creates it.
                return this.serviceSDControler.Languages;
            }
        }

        /// <summary>
        /// 从xml节点中读取语言 , 整理并输出哈希表
        /// </summary>
        /// <param name="hash"></param>
        /// <param name="xmlnode"></param>
        private void GetLanguage(Dictionary<string, string> hash, XmlNode xmlnode)
        {
            // Clears and refills the table in place, so every holder of the same dictionary sees
            // the new text. Each child needs a key attribute and an attribute named by
            // LanguageCode: with LanguageCode "en", a child carrying key="labelA" en="Name" maps
            // labelA to Name. A missing attribute causes a NullReferenceException, and a repeated
            // key makes Add throw.
            hash.Clear();
            foreach (XmlNode nodechild in xmlnode.ChildNodes)
            {
                hash.Add(nodechild.Attributes["key"].Value, nodechild.Attributes[LanguageCode].Value);   // en or cn
            }
        }

        private void GeneralControlLanguageChange(object control, Dictionary<string, string> hash)
        {
            ///静态常量数据
            if (control.Equals(typeof(StrConstant)))
            {
                // Fields are set by reflection; for a static field, SetValue ignores its first
                // argument. Only public fields named in the table change; the others keep their
                // current text.
                FieldInfo[] finfo = typeof(StrConstant).GetFields();
                foreach (var info in finfo)
                {
                    if (hash.ContainsKey(info.Name))
                    {
                        info.SetValue(info.Name, hash[info.Name]);
                    }
                }
            }
            else if (control.GetType() == typeof(ToolStrip))         // menubutton tool 
            {
                // The test is on the exact type, so a MenuStrip, which derives from ToolStrip,
                // falls through to the next branch.
                foreach (ToolStripItem item in (control as ToolStrip).Items)
                {
                    if (hash.ContainsKey(item.Name))         //key is name of item
                    {
                        item.Text = hash[item.Name];
                    }
                }
            }
            else if (control.GetType() == typeof(MenuStrip))
            {
                // The foreach casts every top-level item to ToolStripMenuItem, so that level must
                // hold only menu items.
                foreach (ToolStripMenuItem item in (control as MenuStrip).Items)
                {
                    if (hash.ContainsKey(item.Name))
                    {
                        item.Text = hash[item.Name];
                    }
                    MenuStripSubLanguageChange(item, hash);
                }
            }
            else
            {
                // Any other key is treated as a Control. Its own Text is set first; then a child
                // that has controls of its own is recursed into with the same table, and a leaf is
                // translated only when its exact type is Label, Button, CheckBox or ComboBox.
                Control con = control as Control;

                if (hash.ContainsKey(con.Name))
                {
                    con.Text = hash[con.Name];
                }

                //开始变换语言
                foreach (Control item in con.Controls)
                {
                    if (item.Controls.Count > 0)//包含控件的
                    {
                        GeneralControlLanguageChange(item, hash);
                    }
                    else if (hash.ContainsKey(item.Name))
                    {
                        //Label / Button
                        if (item.GetType() == typeof(Label) || item.GetType() == typeof(Button) || item.GetType() == typeof(CheckBox))
                        {
                            item.Text = hash[item.Name];
                        }
                        //ComboBox
                        else if (item.GetType() == typeof(ComboBox))
                        {
                            ComboBox cb = (ComboBox)item;
                            cb.Items.Clear();
                            // Splits on the two characters backslash and n as written in the file,
                            // not on a newline, so "A\nB" gives items A and B. Split always
                            // returns at least one element, so index 0 exists; setting it resets
                            // any earlier choice.
                            cb.Items.AddRange(hash[item.Name].Split(new string[] { "\\n" }, StringSplitOptions.None));
                            cb.SelectedIndex = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// dropdown
        /// </summary>
        /// <param name="item"></param>
        /// <param name="hashTableLanguageMenu"></param>
        private void MenuStripSubLanguageChange(ToolStripMenuItem item, Dictionary<string, string> hashTableLanguageMenu)
        {
            foreach (ToolStripItem itemSub in item.DropDownItems)
            {
                // Separators are skipped. Every other drop-down item must be a ToolStripMenuItem,
                // because the as-cast yields null for other item types and the Name access then
                // throws. Recursion follows nested drop-downs to any depth.
                if (itemSub.GetType() != typeof(ToolStripSeparator))
                {
                    var itemMenu = itemSub as ToolStripMenuItem;

                    if (hashTableLanguageMenu.ContainsKey(itemMenu.Name))         //key is name of item
                    {
                        itemMenu.Text = hashTableLanguageMenu[itemMenu.Name];
                    }

                    if (itemMenu.DropDownItems.Count > 0)
                    {
                        MenuStripSubLanguageChange(itemMenu, hashTableLanguageMenu);
                    }
                }
            }
        }

        /// <summary>
        /// 更新listview 表头
        /// </summary>
        protected void UpDateListViewHeader()
        {
            // Rebuilds the thirteen column titles in display order from whatever text the
            // StrConstant fields hold when this runs.
            DeviceInfo.ListHeader.Clear();
            DeviceInfo.ListHeader.AddRange(new String[] {
                                                                                StrConstant.listViewHeaderCounter,
                                                                                StrConstant.listViewHeaderNum,
                                                                                StrConstant.listViewHeaderMeasureMode,        // 测量模式           
                                                                                StrConstant.listViewHeaderAlcoholContext,
                                                                                StrConstant.listViewHeaderMeasureDate,        //日期
                                                                                StrConstant.listViewHeaderMeasureTime,          //时间
                                                                                StrConstant.listViewHeaderStation,
                                                                                StrConstant.listViewHeaderLocation,
                                                                                StrConstant.listViewHeaderTestLocation,
                                                                                StrConstant.listViewHeaderNameOfTester,
                                                                                StrConstant.listViewHeaderTestPerson, 
                                                                                StrConstant.listViewHeaderLatitude,
                                                                                StrConstant.listViewHeaderLongitude}
                );
        }


        /// <summary>
        /// 切换语言
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ToolStripMenuItemLanguateChang_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // The item's Tag carries the language code and must be a string; choosing the current
            // language does nothing. The new code is saved to user settings before InitLanguage
            // reloads all text.
            if (item.Tag != null && !((string)item.Tag).Equals(LanguageCode))
            {
                LanguageCode = (string)item.Tag;
                Settings.Default.Language = LanguageCode;
                Settings.Default.Save();
                InitLanguage();
            }
        }

        /// <summary>
        /// 用来切换siglre or multi/cyclic测量方式界面，在菜单View里点击。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ToolStripMenuItemSwitchMode_Click(System.Object sender, System.EventArgs e)
        {
            // Toggles only the list view. SDCardControl fills the same group box beneath it, so
            // hiding the list shows the SD settings view.
            if (ListViewControl.Visible)
            {
                ListViewControl.Visible = false;
                return;
            }
            else
            {
                ListViewControl.Visible = true;
                return;
            }
        }

        public void ToolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 系统时间定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerTime_Tick(object sender, EventArgs e)
        {
            // Fires every 1000 ms, as set in the designer, and shows year-month-day with 24-hour
            // time and seconds. BeginInvoke queues the update on the form's thread.
            this.BeginInvoke(new Action(() =>
            {
                toolBar.toolStripStatusLabelTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }));
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The icon path was already made absolute in the constructor; if the file is missing,
            // the default icon stays.
            timerTime.Start();
            {
                var path = DefaultConfig.CommonConfig.MiniIconName;
                if (System.IO.File.Exists(path))
                {
                    this.Icon = new System.Drawing.Icon(path);
                }
            }
        }

        #region 属性

        /// <summary>
        /// 全局语言表
        /// </summary>
        private Dictionary<object, Dictionary<string, string>> localLanguageList;

        /// <summary>
        /// Reads and writes the same public controlEnable field.
        /// </summary>
        public Action<bool> ControlEnable
        {
            get
            {
                return controlEnable;
            }

            set
            {
                controlEnable = value;
            }
        }

        public DeviceInfo DeviceInfo
        {
            get
            {
                return deviceInfo;
            }
        }

        DefaultConfig defaultConfig;

        /// <summary>
        /// Assigned in the constructor from DefaultConfig.xml, after which its picture and icon
        /// names are rewritten to full paths.
        /// </summary>
        public DefaultConfig DefaultConfig { get => defaultConfig; set => defaultConfig = value; }
        #endregion

        #region MIthod

        /// <summary>
        /// 把数据实体中的数据显示到界面列表中
        /// </summary>
        public void DisplayDataToListView()
        {
            listViewControler.DisplayDataToListView();
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="content"></param>
        /// <param name="bts"></param>
        /// <returns></returns>
        public DialogResult ShowMsg(string content, MessageBoxButtons bts = MessageBoxButtons.OK)
        {
            // Invoke runs the message box on the form's thread and blocks the caller until the
            // user closes it, then returns the chosen button. The box has an empty caption and
            // this form as its owner.
            return (DialogResult)this.Invoke(new Func<DialogResult>(() =>
            {
                return MessageBox.Show(this, content, "", bts);
            }));
        }

        /// <summary>
        /// 进度条
        /// </summary>
        public void ProgressStep()
        {
            // The progress helpers use BeginInvoke, so they return at once. Calls posted from one
            // thread run on the UI thread in the order posted, e.g. SetMax, then Clear, then Step.
            this.BeginInvoke(new Action(() =>
            {
                toolBar.toolStripProgressBarMain.PerformStep();
            }));
        }

        public void ProgressBarClear()
        {
            this.BeginInvoke(new Action(() =>
            {
                toolBar.toolStripProgressBarMain.Value = 0;
            }));
        }

        public void ProgressBarSetMax(int max)
        {
            this.BeginInvoke(new Action(() =>
            {
                toolBar.toolStripProgressBarMain.Maximum = max;
            }));
        }

        public void ShowFormDownload(bool show)
        {
            if (show)
            {
                // Passing true shows ReadingRecord with 0, and false shows ReadRecordFinish with
                // 1, through the list-view controller.
                listViewControler.DisplayMessage(0, StrConstant.ReadingRecord);
            }
            else
                listViewControler.DisplayMessage(1, StrConstant.ReadRecordFinish);
        }

        #endregion

    }
}
