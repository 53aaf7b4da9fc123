/*
 * Service panel controller that works against an SD card folder through RecordsFromSD. It reads
 * the device's configuration into the panel's controls and checks the edited values. It writes
 * them back, then re-reads and compares, so a save only counts as successful when the file content
 * matches. It can also clear all records, which resets the record counter and error counts, and it
 * can print the shared DeviceInfo. Every long operation disables the UI through the main form's
 * shared ControlEnable delegate and re-enables it at the end. Results are appended to a
 * timestamped log box.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlcoholTest035A.Model;
using AlcoholTest035A.Print;
using AlcoholTest035A.View;

namespace AlcoholTest035A.Controler
{
    internal class UservieSDControler
    {
        /// <summary>
        /// The panel whose controls this class fills, reads and subscribes to; the controller holds
        /// no other view state.
        /// </summary>
        private UServiceSDCard ServiceSD;
        private IFormCommon iformmainCommon;
        /// <summary>
        /// Gives file access to the card folder: locating it, reading and writing config, clearing
        /// and counting records.
        /// </summary>
        private RecordsFromSD rsd;

        /// <summary>
        /// Order matters: rsd must exist before any handler can fire, and InitView must chain onto
        /// ControlEnable before the first button click.
        /// </summary>
        public UservieSDControler(IFormCommon iformmainCommon, UServiceSDCard ServiceSD)
        {
            this.iformmainCommon = iformmainCommon;
            this.ServiceSD = ServiceSD;

            rsd = new RecordsFromSD(iformmainCommon);

            InitView();

            InitEvent();
        }

        private void InitView()
        {
            // Starting selections used until a read replaces them; SetCfgView and SetVrView only
            // override an index when the device value is in range.
            ServiceSD.comboBoxDefaultUnit.SelectedIndex = 1;
            ServiceSD.comboBoxDeviceSetKeyTone.SelectedIndex = 1;
            ServiceSD.comboBoxDeviceSetLanguage.SelectedIndex = 1;
            ServiceSD.comboBoxDeviceSetBrightness.SelectedIndex = 4;

            // Adds this panel to the shared delegate, so ControlEnable(false) from any controller
            // also greys out panel1 and panelButton here.
            iformmainCommon.ControlEnable += LocalControlEnable;

            // Both password boxes take their length limit from the common config rather than a
            // fixed value.
            ServiceSD.textBoxDefaultPassword.MaxLength = iformmainCommon.DefaultConfig.CommonConfig.PasswordMaxLen;
            ServiceSD.textBoxDefaultFactoryPassword.MaxLength = iformmainCommon.DefaultConfig.CommonConfig.PasswordMaxLen;
        }
       

        private void InitEvent()
        {
            ServiceSD.buttonGeneralDeleteAllRecord.Click += buttonUserDeleteAll_Click;
            ServiceSD.buttonDefaultPrintService.Click += ButtonDefaultPrintService_Click;

            ServiceSD.buttonDefaultRead.Click += buttonDefaultRead_Click;
            ServiceSD.buttonDefaultWrite.Click += buttonDefaultWrite_Click;

            // Pure digit fields; the service interval gets its own handler because it also
            // enforces the 365 upper bound.
            ServiceSD.textBoxDefaultBAC.KeyPress += textBoxDefaultDigitalLimit_KeyPress;
            ServiceSD.textBoxDefaultFlow.KeyPress += textBoxDefaultDigitalLimit_KeyPress;
            ServiceSD.textBoxDefaultPassword.KeyPress += textBoxDefaultDigitalLimit_KeyPress;
            ServiceSD.textBoxDefaultFactoryPassword.KeyPress += textBoxDefaultDigitalLimit_KeyPress;
            ServiceSD.textBoxDefaultServiceInterval.KeyPress += textBoxDefaultServiceInterval_KeyPress;

            // Serial numbers and logo lines accept any printable ASCII, not only digits.
            ServiceSD.textBoxUserDeviceSn.KeyPress += textBoxUserStartLogoSensorNO_KeyPress;
            ServiceSD.textBoxUserStartLogo2.KeyPress += textBoxUserStartLogoSensorNO_KeyPress;
            ServiceSD.textBoxUserStartLogo.KeyPress += textBoxUserStartLogoSensorNO_KeyPress;
            ServiceSD.textBoxUserSensorSn.KeyPress += textBoxUserStartLogoSensorNO_KeyPress;

            // Double-clicking the service log clears it.
            ServiceSD.textBoxService.DoubleClick += textBoxDisplay_DoubleClick;
            // Clamping to the green/yellow ordering runs when focus leaves, not on every
            // keystroke, so partially typed values are not rewritten mid-edit.
            ServiceSD.textBoxUserGreen1.Leave += TextBoxUser_TextChanged;
            ServiceSD.textBoxUserYellow1.Leave += TextBoxUser_TextChanged;

            ServiceSD.textBoxUserGreen1.MouseWheel += TextBoxUser_MouseWheel;
            ServiceSD.textBoxUserYellow1.MouseWheel += TextBoxUser_MouseWheel;

            ServiceSD.textBoxUserGreen1.KeyPress += TextBoxUserDouble_KeyPress;
            ServiceSD.textBoxUserYellow1.KeyPress += TextBoxUserDouble_KeyPress;

            // Attaches one TextChanged handler by reflection to every listed box (T is inferred as
            // TextBox). It undoes the red background set by TextboxNullCheck or TextboxFloatCheck
            // as soon as the box holds non-blank text.
            ObjectAddEventEvent(
                (object sendor, EventArgs e) =>
                {
                    var tbox = sendor as TextBox;
                    if (!string.IsNullOrWhiteSpace(tbox.Text))
                    {                       
                        tbox.BackColor = System.Drawing.SystemColors.Window;
                    }
                }
                ,
                "TextChanged",
                ServiceSD.textBoxDeviceSetModelName,
                ServiceSD.textBoxDefaultBAC,
                ServiceSD.textBoxDefaultServiceInterval,
                ServiceSD.textBoxDefaultFactoryPassword,
                ServiceSD.textBoxDefaultPassword,
                ServiceSD.textBoxUserDeviceSn,
                ServiceSD.textBoxUserSensorSn,
                ServiceSD.textBoxUserStartLogo,
                ServiceSD.textBoxUserStartLogo2,
                ServiceSD.textBoxUserYellow1,
                ServiceSD.textBoxUserGreen1
                );
        }
        /// <summary>
        /// Exposes the device language combo items as strings; the item index is the LANGUAGE byte
        /// stored on the device.
        /// </summary>
        public string[] Languages { get => ServiceSD.comboBoxDeviceSetLanguage.Items.Cast<string>().ToArray(); }

        
        private void ButtonDefaultPrintService_Click(object sender, EventArgs e)
        {
            // A missing or unreadable icon file is ignored, and PrintService is then built with a
            // null image.
            System.Drawing.Image image = null;
            try
            {
                image = System.Drawing.Image.FromFile(iformmainCommon.DefaultConfig.CommonConfig.MiniIconName);
            }
            catch
            {
            }

            var ps = new PrintService(image);
            ps.InitData(iformmainCommon.DeviceInfo);

            System.Drawing.Printing.PrintDocument prndoc = new System.Drawing.Printing.PrintDocument();
            // The page is drawn by PrintService's handler from the DeviceInfo passed to InitData;
            // nothing prints unless the dialog returns OK.
            prndoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(ps.printDocument_PrintPage);
            PrintDialog setdlg = new PrintDialog();
            setdlg.Document = prndoc;
            if (setdlg.ShowDialog() == DialogResult.OK)
            {
                prndoc.Print();
            }
        }

        /// <summary>
        /// Goes through the shared delegate, so every subscribed panel, including this one via
        /// LocalControlEnable, is toggled.
        /// </summary>
        private void ControlEnable(bool enable)
        {
            iformmainCommon.ControlEnable(enable);
        }

        private void LocalControlEnable(bool enable)
        {
            // BeginInvoke queues the change on the UI thread without waiting, so this is callable
            // from any thread, but the controls change only after the current message finishes.
            ServiceSD.BeginInvoke(
                new Action(() =>
                {
                    ServiceSD. panel1.Enabled = ServiceSD.panelButton.Enabled = enable;
                }
                ));
        }

        private void buttonUserDeleteAll_Click(object sender, EventArgs e)
        {
            // A null result means the card folder was not found; the UI is only disabled after
            // both early exits, so they need no re-enable.
            var di = rsd.CheckDevice(typeof(Directory), "RECORD", "DCMI");
            if (di == null)
            {
                MessageBox.Show(StrConstant.CanntFindCameraFolder);
                return;
            }
            if (MessageBox.Show(StrConstant.ClearRecordAttention, StrConstant.Warning, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            ControlEnable(false);         

            string retstr = null;
            // After the records are cleared, the config is rewritten so the device's record
            // counter restarts at 1 and the blow and calibration error counts are zeroed. If a
            // config file is unreadable, defaults are used instead.
            if (rsd.ClearRecords(di))
            {
                alco_cfg acfg = null;
                alco_cfg acfgRead = null;
                alco_vr avr = null;
                alco_vr avrRead = null;

                alco_data ad = null;
                alco_data adread = null;
                rsd.ReadConfig(di, out acfg, out avr, out ad);
                if (avr == null)
                {
                    SetVRDefaultValue(out avr);
                }
                else
                {
                    avr.RECORD_NUM = 1;
                }
                if (acfg == null)
                {
                    SetCfgDefaultValue(out acfg);
                }
                else
                {
                    acfg.Blowerr = 0;
                    acfg.Calerr = 0;
                }

                // The read-back only happens if the write succeeded; otherwise acfgRead and
                // avrRead stay null and the check below reports failure.
                if (rsd.WriteConfig(di, acfg, avr))
                {
                    rsd.ReadConfig(di, out acfgRead, out avrRead, out adread);//刷新
                }

                // Success requires the re-read values to equal what was written, field by field
                // via ValueEqual, not just a true return from WriteConfig.
                if (avrRead == null || acfgRead == null || !alco_cfg.ValueEqual(acfg, acfgRead) || !alco_vr.ValueEqual(avr, avrRead))
                {
                    retstr = StrConstant.ClearRecordsFail;
                }
                else
                {
                    retstr = StrConstant.ClearRecordsOK;
                }
            }
            else
            {
                retstr = StrConstant.ClearRecordsFail;
            }
            DisplayServiceMessage(retstr);

            ControlEnable(true);//发送命令后恢复按键
        }

        private void buttonDefaultRead_Click(object sender, EventArgs e)
        {
            // Disabled first, so the missing-folder path must re-enable explicitly before
            // returning.
            ControlEnable(false);            

            alco_cfg acfg = null;
            alco_vr avr = null;
            alco_data ad = null;

            string retstr = null;

            var di = rsd.CheckDevice(typeof(Directory), "RECORD", "DCMI");
            if (di == null)
            {
                MessageBox.Show(StrConstant.CanntFindCameraFolder);
                ControlEnable(true);
                return;
            }
            rsd.ReadConfig(di, out acfg, out avr, out ad);

            // Reports an error if either structure is missing, but whatever part was read is still
            // shown below.
            if (avr == null || acfg == null)
            {
                retstr = StrConstant.ReadConfigFileErr;
            }
            else
            {
                retstr = StrConstant.ReadConfigFileOk;
            }

            if (acfg != null)
            {
                iformmainCommon.DeviceInfo.SetViewInfo(acfg);
                SetCfgView(acfg);
            }
            if (avr != null)
            {
                iformmainCommon.DeviceInfo.SetViewInfo(avr);
                // Only maps LANGUAGE to a name when it indexes into the main form's language list;
                // otherwise the previous language text is kept.
                if (avr.LANGUAGE >= 0 && avr.LANGUAGE < iformmainCommon.Languages.Length)
                {
                    iformmainCommon.DeviceInfo.Language =
                    iformmainCommon.Languages[avr.LANGUAGE];
                }
                iformmainCommon.DeviceInfo.TotalMeasurement = rsd.GetRecordCount(di).ToString();//显示测量次数
                // Cleared before adding, so after a read the list holds at most the single latest
                // measurement.
                iformmainCommon.DeviceInfo.ListAlcohol.Clear();
                var ap = rsd.ReadLastOne(di);
                if (ap != null)
                {
                    iformmainCommon.DeviceInfo.ListAlcohol.Add(ap);//显示最后一次测量值
                }
                SetVrView(avr);
            }
            if (ad != null)
            {
                iformmainCommon.DeviceInfo.SetViewInfo(ad);
            }
            DisplayServiceMessage(retstr);

            // Warns when the device number is still the default value or empty, in addition to the
            // read result message.
            if (avr != null)
            {                                
                if (avr.DN == StrConstant.DefDN || string.IsNullOrEmpty(avr.DN))
                {
                    DisplayServiceMessage(StrConstant.DefDeviceNumber);
                }
            }

            ControlEnable(true);//发送命令后恢复按键
        }

        private void buttonDefaultWrite_Click(object sender, EventArgs e)
        {
            ControlEnable(false);

            string retstr = null;
            alco_cfg acfg = null;
            alco_cfg acfgRead = null;
            alco_vr avr = null;
            alco_vr avrRead = null;
            alco_data ad = null;
            alco_data adread = null;

            var di = rsd.CheckDevice(typeof(Directory), "RECORD", "DCMI");
            if (di == null)
            {
                MessageBox.Show(StrConstant.CanntFindCameraFolder);
            }
            else
            {
                rsd.ReadConfig(di, out acfg, out avr, out ad);

                // A missing structure is replaced by defaults so a write can still create a
                // complete config; only values from the panel are then overlaid.
                if (avr == null || acfg == null)
                {
                    retstr = StrConstant.ReadConfigFileErr;
                }

                if (avr == null)
                {
                    SetVRDefaultValue(out avr);
                }
                if (acfg == null)
                {
                    SetCfgDefaultValue(out acfg);
                }

                // Because of ||, the float check only runs when no field is blank.
                // TextboxNullCheck marks every blank box red, not just the first.
                if (!TextboxNullCheck(
                    ServiceSD.textBoxDeviceSetModelName,
                    ServiceSD.textBoxDefaultBAC,
                    ServiceSD.textBoxUserGreen1,
                    ServiceSD.textBoxUserYellow1,
                    ServiceSD.textBoxUserSensorSn,
                    ServiceSD.textBoxUserStartLogo,
                    ServiceSD.textBoxUserStartLogo2,
                    ServiceSD.textBoxUserDeviceSn,
                    ServiceSD.textBoxDefaultFactoryPassword,
                    ServiceSD.textBoxDefaultFlow,
                    ServiceSD.textBoxDefaultPassword,
                    ServiceSD.textBoxDefaultServiceInterval
                    ) || !TextboxFloatCheck(ServiceSD.textBoxUserGreen1, ServiceSD.textBoxUserYellow1))
                {
                    retstr = StrConstant.DeviceSetInputvalidData;
                }
                else
                {
                    // Only fields set in GetViewValue change; others such as HEATER_TEMP,
                    // RECORD_NUM or STATION keep their read or default values.
                    GetViewValue(ref acfg, ref avr);

                    if (rsd.WriteConfig(di, acfg, avr))
                    {
                        rsd.ReadConfig(di, out acfgRead, out avrRead, out adread);//刷新
                    }

                    // Same write-then-verify rule as clearing: a failed write leaves the read-back
                    // null and is reported as a save failure.
                    if (avrRead == null || acfgRead == null || !alco_cfg.ValueEqual(acfg, acfgRead) || !alco_vr.ValueEqual(avr, avrRead))
                    {
                        retstr = StrConstant.SaveConfigFail;
                    }
                    else
                    {
                        retstr = StrConstant.SaveConfigOk;
                    }
                }
            }

            DisplayServiceMessage(retstr);

            ControlEnable(true);//发送命令后恢复按键
        }

        /// <summary>
        /// Fallback configuration used when the card has no readable cfg; Greenv, Yellowv and Redv
        /// are not set here.
        /// </summary>
        private void SetCfgDefaultValue(out alco_cfg alcfg)
        {
            alcfg = new alco_cfg();

            alcfg.SzUserBypassPass = "1111";//4位用户快捷密码
            alcfg.SzUserWordPass = "0000";//4位用户密码
            alcfg.Unit = 0;//单位
            alcfg.HEATER_TEMP = 19;//Heater_Temp;
            alcfg.BLOW_TIME = 5;// Blow_Time;
            alcfg.TIME_OUT = 5;// Time_out;
            alcfg.Flow = 1200;// Gamei_Flow;
            alcfg.BrAC = 2100;
            alcfg.Blowerr = 0;
            alcfg.Calerr = 0;
        }

        /// <summary>
        /// Fallback device record used when the card has no readable vr data. The next calibration
        /// is set 365 days out, matching SERDAY.
        /// </summary>
        private void SetVRDefaultValue(out alco_vr alvr)
        {
            alvr = new alco_vr();

            var now = DateTime.Now;

            alvr.LOGO = "AT035";
            alvr.LOGO1 = "Alcohol Tester";
            alvr.SN = "A0000001";//string
            alvr.DN = "B0000001";//string
            alvr.DEVLO = "AT035";//string
            alvr.MEMORY_STA = 0;//byte
            alvr.RECORD_ADR = 0;//uint	
            alvr.RECORD_NUM = 1; //uint	
            alvr.HDEV_STA = 0;//byte
            alvr.LANGUAGE = 0;//byte
            alvr.KEY_TONE = 0;//byte
            // 255 maps back to brightness index (255-105)/15 = 10 in SetVrView.
            alvr.B_LIGHT = 255;//byte
            alvr.SERDAY = 365;//uint
            alvr.STATION = "";//string
            alvr.LOCATION = "";//string
            alvr.T_LOCATION = "";//string
            alvr.N_TESTER = "";//string
            // Time bytes are stored reversed: index 0 seconds, 1 minutes, 2 hours, 3 day, 4 month,
            // 5 two-digit year. For example, 14:07:09 gives bytes 9, 7, 14 at indexes 0 to 2.
            alvr.CALIBRATION_TIME = now.ToString("yy,MM,dd,HH,mm,ss").Split(',').Reverse().Select(st => Convert.ToByte(st)).ToArray();//DateTime
            alvr.NEXT_CALIBRATION_TIME = now.AddDays(365).ToString("yy,MM,dd,HH,mm,ss").Split(',').Reverse().Select(st => Convert.ToByte(st)).ToArray();//DateTime 
        }  

#region UServieSDControler DigitalLimit  

        //数字输入限制
        private void textBoxDefaultDigitalLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace must be let through explicitly because it is a control character and would
            // fail the digit test.
            if (e.KeyChar == (char)Keys.Back) //为backspace键时,忽略
            {
                return;
            }

            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }

        //数字输入限制 , 用户测量间隔时间不能大于365天
        private void textBoxDefaultServiceInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (e.KeyChar == (char)Keys.Back) //为backspace键时,忽略
            {
                return;
            }

            // Rejects a fourth digit: with three characters and nothing selected to overwrite, 3 -
            // 0 > 2.
            if (e.KeyChar < '0' || e.KeyChar > '9' || tb.Text.Length - tb.SelectionLength > 2)
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                // Builds the candidate value by removing the selection and appending the key, so
                // "36" plus '6' gives 366 and is refused, while '5' gives 365 and is accepted.
                int v = Convert.ToInt32(tb.Text.Remove(tb.SelectionStart, tb.SelectionLength) + e.KeyChar);
                if (v > 365)
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        //数字输入限制
        private void textBoxUserStartLogoSensorNO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back) //为backspace键时,忽略
            {
                return;
            }

            // Blocks control characters below space and anything above 127, leaving space through
            // DEL. Backspace (8) was already allowed above.
            if (e.KeyChar < ' ' || e.KeyChar > 127)
            {
                e.Handled = true;
            }
        }
#endregion UServieSDControler

        //把所有同类event合并到  eventName
        //参数tbs为  控件，什么字符
        //为第1参, 为第二参多个event传入
        private void ObjectAddEventEvent<T>(EventHandler eh, String eventName, params T[] tbs)
        {
            // Fails silently when no handler or name is given, or when T has no public event of
            // that name.
            if (eh == null || string.IsNullOrWhiteSpace(eventName))
            {
                return;
            }

            EventInfo ei = null;

            if ((ei = typeof(T).GetEvent(eventName))  == null) return;

            Array.ForEach(tbs, tb =>
            {                
                ei.AddEventHandler(tb, eh);
            });
        }        

        private bool TextboxNullCheck(params TextBox[] tbs)
        {
            // Every box is checked so that all blank ones turn red at once; the result is false if
            // any was blank.
            bool result = true;
            foreach (var tb in tbs)
            {
                if (string.IsNullOrWhiteSpace(tb.Text))
                {
                    tb.BackColor = System.Drawing.Color.Red;
                    result = false;
                }
            }
            return result;
        }

        private bool TextboxFloatCheck(params TextBox[] tbs)
        {
            bool result = true;
            foreach (var tb in tbs)
            {
                // Parsing follows the current culture, the same as float.Parse in GetViewValue, so
                // a value passing here also parses there.
                if (!float.TryParse(tb.Text, out float value))
                {
                    tb.BackColor = System.Drawing.Color.Red;
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Sender is the service log box, the only control wired to this handler.
        /// </summary>
        private void textBoxDisplay_DoubleClick(object sender, EventArgs e)
        {
            (sender as TextBox).Clear();
        }

        private void TextBoxUserDouble_KeyPress(object sender, KeyPressEventArgs e)
        {
            var tb = sender as TextBox;
            if (e.KeyChar == (char)Keys.Back) //为backspace键时,忽略
            {
                return;
            }

            // Removing the selection first lets a typed '.' replace a selected dot, while a second
            // dot is otherwise refused.
            if (tb.Text.Remove(tb.SelectionStart, tb.SelectionLength).Contains(".") && e.KeyChar == '.')//不允许连续小数点
            {
                e.Handled = true;
                return;
            }
            // Besides backspace, only digits and a single dot get through; minus signs and
            // exponents cannot be typed.
            if (e.KeyChar != '.')
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }
        
        private void TextBoxUser_MouseWheel(object sender, MouseEventArgs e)
        {
            var tb = sender as TextBox;

            // Does nothing unless this box and both level boxes parse, since the clamp needs the
            // other bound.
            if (!double.TryParse(tb.Text, out double value1) ||
                !double.TryParse(ServiceSD.textBoxUserGreen1.Text, out double valueg) ||
                !double.TryParse(ServiceSD.textBoxUserYellow1.Text, out double valuey))
            {
                return;
            }            

            if (tb == ServiceSD.textBoxUserGreen1)
            {
                // One step of 0.01 per wheel event whatever the Delta magnitude; a Delta of 0 only
                // re-applies the clamp.
                if (e.Delta > 0)
                {
                    value1 += 0.01;
                }
                else if (e.Delta < 0)
                {
                    value1 -= 0.01;
                }
                // Green is kept at or above LevelMin and strictly below yellow. The yellow check
                // runs last, so it wins. For example, green 0.045, yellow 0.050, scrolling up
                // gives 0.055, which is clamped to 0.049.
                if (value1 < Config.LevelMin)
                {
                    value1 = Config.LevelMin;
                }
                if (value1 >= valuey)
                {
                    value1 = valuey - 0.001;
                }
            }
            else if (tb == ServiceSD.textBoxUserYellow1)
            {
                if (e.Delta > 0)
                {
                    value1 += 0.01;
                }
                else if (e.Delta < 0)
                {
                    value1 -= 0.01;
                }
                // Mirror rule: yellow is at most LevelMax and strictly above green, with the green
                // check last. For example, yellow 0.050, green 0.049, scrolling down gives 0.040,
                // which is raised to 0.050.
                if (value1 > Config.LevelMax)
                {
                    value1 = Config.LevelMax;
                }
                if (value1 <= valueg)
                {
                    value1 = valueg + 0.001;
                }
            }
            // Always rewritten with three decimals, which also normalises input like ".5" to
            // 0.500.
            tb.Text = value1.ToString("f3");
        }

        private void TextBoxUser_TextChanged(object sender, EventArgs e)
        {
            var tb = sender as TextBox;

            if (!double.TryParse(tb.Text, out double value) ||
                !double.TryParse(ServiceSD.textBoxUserGreen1.Text, out double valueGreen) ||
                !double.TryParse(ServiceSD.textBoxUserYellow1.Text, out double valueYellow))
            {
                return;
            }            

            // Same bounds as the wheel handler, applied without a step when focus leaves.
            // Rewriting the text also fires TextChanged, which clears any red marking.
            if (tb == ServiceSD.textBoxUserGreen1)
            {
                if (value < Config.LevelMin)
                {
                    value = Config.LevelMin;
                }
                if (value >= valueYellow)
                {
                    value = valueYellow - 0.001;
                }
            }
            else if (tb == ServiceSD.textBoxUserYellow1)
            {
                if (value > Config.LevelMax)
                {
                    value = Config.LevelMax;
                }
                if (value <= valueGreen)
                {
                    value = valueGreen + 0.001;
                }
            }
            tb.Text = value.ToString("f3");
        }

        private void AsyncDispalyServiceData(string msg)
        {
            DisplayServiceMessage(msg);
        }

        private void DisplayServiceMessage(string msg)
        {
            // Invoke runs on the UI thread and waits, so messages appear in call order. Each line
            // gets a timestamp prefix in square brackets and a CRLF.
            ServiceSD.Invoke(new Action(() =>
            {
                ServiceSD.textBoxService.AppendText(string.Format("{0:[ yyyy-MM-dd HH:mm:ss ] }:{1}\r\n", DateTime.Now, msg));
            }));
        }
        

        private void SetCfgView(alco_cfg cfg)
        {
            ServiceSD.textBoxUserGreen1.Text = cfg.Greenv.ToString();//输入绿色上限
            ServiceSD.textBoxUserYellow1.Text = cfg.Yellowv.ToString();//输入黄色上限
            ServiceSD.textBoxDefaultBAC.Text = cfg.BrAC.ToString();//BAC默认限制

            ServiceSD.textBoxDefaultPassword.Text = cfg.SzUserWordPass;//4位用户密码
            ServiceSD.textBoxDefaultFactoryPassword.Text = cfg.SzUserBypassPass;//4位用户快捷密码

            ServiceSD.textBoxDefaultFlow.Text = cfg.Flow.ToString();

            // An out-of-range unit leaves the current combo selection unchanged instead of
            // throwing.
            if (cfg.Unit >= 0 && cfg.Unit < ServiceSD.comboBoxDefaultUnit.Items.Count)
            {
                ServiceSD.comboBoxDefaultUnit.SelectedIndex = cfg.Unit;//单位
            }

            ServiceSD.labelStatusCalibrationErrorValue.Text = cfg.Calerr.ToString();
            ServiceSD.labelStatusBlowErrorValue.Text = cfg.Blowerr.ToString();
        }

        private void SetVrView(alco_vr vr)
        {
            ServiceSD.textBoxDeviceSetModelName.Text = vr.DEVLO;//设备型号Mode
            ServiceSD.textBoxDefaultServiceInterval.Text = vr.SERDAY.ToString();//校准间隔 校准提示时间  

            // Inverse of GetViewValue's index*15+105. Integer division rounds down, so 170 shows
            // as index 4, and values below 105 give a negative level that is skipped.
            var levle = (vr.B_LIGHT - 105) / 15;
            //LCD背光亮度
            if (levle >= 0 && levle < ServiceSD.comboBoxDeviceSetBrightness.Items.Count)
            {
                ServiceSD.comboBoxDeviceSetBrightness.SelectedIndex = levle;
            }

            //语言
            if (vr.LANGUAGE >= 0 && vr.LANGUAGE < ServiceSD.comboBoxDeviceSetLanguage.Items.Count)
            {
                ServiceSD.comboBoxDeviceSetLanguage.SelectedIndex = vr.LANGUAGE;
            }

            //按键音开关
            if (vr.KEY_TONE >= 0 && vr.KEY_TONE < ServiceSD.comboBoxDeviceSetKeyTone.Items.Count)
            {
                ServiceSD.comboBoxDeviceSetKeyTone.SelectedIndex = vr.KEY_TONE;
            }

            // Reads the reversed byte layout from index 5 down to 0 and prefixes "20" to the
            // two-digit year. Parts are not zero-padded, so minute 7 shows as "7".
            ServiceSD.labelDeviceSetCalibrationDateValue.Text = string.Format("20{0}-{1}-{2} {3}:{4}:{5}", vr.CALIBRATION_TIME[5], vr.CALIBRATION_TIME[4], vr.CALIBRATION_TIME[3], vr.CALIBRATION_TIME[2], vr.CALIBRATION_TIME[1], vr.CALIBRATION_TIME[0]);//年月日时分秒 上次校准日期
            ServiceSD.labelDeviceSetNextCalibrationDateValue.Text = string.Format("20{0}-{1}-{2} {3}:{4}:{5}", vr.NEXT_CALIBRATION_TIME[5], vr.NEXT_CALIBRATION_TIME[4], vr.NEXT_CALIBRATION_TIME[3], vr.NEXT_CALIBRATION_TIME[2], vr.NEXT_CALIBRATION_TIME[1], vr.NEXT_CALIBRATION_TIME[0]);//下次校准日期

            // Any non-zero MEMORY_STA is reported as memory full.
            ServiceSD.labelDeviceSetMemoryStatusValue.Text = vr.MEMORY_STA != 0 ? StrConstant.MemFull : StrConstant.MemNone;//内存是否已满

            ServiceSD.textBoxUserDeviceSn.Text = vr.DN;//机器编号SN
            ServiceSD.textBoxUserSensorSn.Text = vr.SN;//传感器编号
            ServiceSD.textBoxUserStartLogo.Text = vr.LOGO;//开机Logo
            ServiceSD.textBoxUserStartLogo2.Text = vr.LOGO1;//开机第二行内容
        }

        private void GetViewValue(ref alco_cfg cfg, ref alco_vr vr)
        {
            var now = DateTime.Now;

            vr.DEVLO = ServiceSD.textBoxDeviceSetModelName.Text;//设备型号
            // Maps the brightness index back to the device byte: index 4 gives 165, index 10 gives
            // 255.
            vr.B_LIGHT = (byte)(ServiceSD.comboBoxDeviceSetBrightness.SelectedIndex * 15 + 105);//LCD背光亮度
            vr.LANGUAGE = (byte)ServiceSD.comboBoxDeviceSetLanguage.SelectedIndex;//语言
            vr.KEY_TONE = (byte)ServiceSD.comboBoxDeviceSetKeyTone.SelectedIndex;//按键音开关

            vr.DN = ServiceSD.textBoxUserDeviceSn.Text;//机器编号SN
            vr.SN = ServiceSD.textBoxUserSensorSn.Text;//传感器编号
            vr.LOGO = ServiceSD.textBoxUserStartLogo.Text;//开机Logo
            vr.LOGO1 = ServiceSD.textBoxUserStartLogo2.Text;//开机第二行内容

            // The interval box accepts only up to three digits capped at 365, so the value fits
            // the date arithmetic below.
            vr.SERDAY = uint.Parse(ServiceSD.textBoxDefaultServiceInterval.Text); //校准间隔时间

            // Every save stamps the calibration time as now and the next calibration as now plus
            // SERDAY days, in the same reversed byte layout as SetVRDefaultValue.
            vr.CALIBRATION_TIME = now.ToString("yy,MM,dd,HH,mm,ss").Split(',').Reverse().Select(st => Convert.ToByte(st)).ToArray();//设置为系统当前时间
            vr.NEXT_CALIBRATION_TIME = now.AddDays(vr.SERDAY).ToString("yy,MM,dd,HH,mm,ss").Split(',').Reverse().Select(st => Convert.ToByte(st)).ToArray();//下次校准日期

            cfg.Yellowv = float.Parse(ServiceSD.textBoxUserYellow1.Text);//输入黄色上限
            cfg.Greenv = float.Parse(ServiceSD.textBoxUserGreen1.Text);//输入绿色上限
            // Redv is written as a fixed 9 and has no control in the panel.
            cfg.Redv = 9;
            cfg.BrAC = uint.Parse(ServiceSD.textBoxDefaultBAC.Text);//BAC默认限制
            cfg.Unit = (byte)ServiceSD.comboBoxDefaultUnit.SelectedIndex;//单位
            // The factory password box maps to SzUserBypassPass and the default password box to
            // SzUserWordPass, matching SetCfgView.
            cfg.SzUserBypassPass = ServiceSD.textBoxDefaultFactoryPassword.Text;//4位用户快捷密码
            cfg.SzUserWordPass = ServiceSD.textBoxDefaultPassword.Text;//4位用户密码
            cfg.Flow = uint.Parse(ServiceSD.textBoxDefaultFlow.Text);
        }
    }   
}
