namespace AlcoholTest035A.View
{
    partial class UServiceSDCard
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxUserviceLeft = new System.Windows.Forms.GroupBox();
            this.textBoxDeviceSetModelName = new System.Windows.Forms.TextBox();
            this.labelDeviceSetModelName = new System.Windows.Forms.Label();
            this.textBoxDefaultServiceInterval = new System.Windows.Forms.TextBox();
            this.labelDefaultServiceInterval = new System.Windows.Forms.Label();
            this.comboBoxDeviceSetBrightness = new System.Windows.Forms.ComboBox();
            this.labelDeviceSetBrightness = new System.Windows.Forms.Label();
            this.comboBoxDeviceSetLanguage = new System.Windows.Forms.ComboBox();
            this.labelDeviceSetLanguage = new System.Windows.Forms.Label();
            this.comboBoxDeviceSetKeyTone = new System.Windows.Forms.ComboBox();
            this.labelDeviceSetKeyTone = new System.Windows.Forms.Label();
            this.labelDeviceSetCalibrationDateValue = new System.Windows.Forms.Label();
            this.labelDeviceSetCalibrationDate = new System.Windows.Forms.Label();
            this.labelDeviceSetNextCalibrationDateValue = new System.Windows.Forms.Label();
            this.labelDeviceSetNextCalibrationDate = new System.Windows.Forms.Label();
            this.labelDeviceSetMemoryStatusValue = new System.Windows.Forms.Label();
            this.labelDeviceSetMemoryStatus = new System.Windows.Forms.Label();
            this.groupBoxUserviceMid = new System.Windows.Forms.GroupBox();
            this.textBoxUserDeviceSn = new System.Windows.Forms.TextBox();
            this.labelUserDeviceSn = new System.Windows.Forms.Label();
            this.textBoxUserSensorSn = new System.Windows.Forms.TextBox();
            this.labelUserSensorSn = new System.Windows.Forms.Label();
            this.textBoxUserStartLogo = new System.Windows.Forms.TextBox();
            this.labelUserStartLogo = new System.Windows.Forms.Label();
            this.textBoxUserStartLogo2 = new System.Windows.Forms.TextBox();
            this.labelUserStartLogo2 = new System.Windows.Forms.Label();
            this.textBoxUserGreen1 = new System.Windows.Forms.TextBox();
            this.labelUserGreen1 = new System.Windows.Forms.Label();
            this.textBoxUserYellow1 = new System.Windows.Forms.TextBox();
            this.labelUserYellow1 = new System.Windows.Forms.Label();
            this.groupBoxUserviceRight = new System.Windows.Forms.GroupBox();
            this.textBoxDefaultBAC = new System.Windows.Forms.TextBox();
            this.labelDefaultBAC = new System.Windows.Forms.Label();
            this.textBoxDefaultPassword = new System.Windows.Forms.TextBox();
            this.labelDefaultPassword = new System.Windows.Forms.Label();
            this.textBoxDefaultFactoryPassword = new System.Windows.Forms.TextBox();
            this.labelDefaultFactoryPassword = new System.Windows.Forms.Label();
            this.textBoxDefaultFlow = new System.Windows.Forms.TextBox();
            this.labelDefaultFlow = new System.Windows.Forms.Label();
            this.comboBoxDefaultUnit = new System.Windows.Forms.ComboBox();
            this.labelDefaultUnit = new System.Windows.Forms.Label();
            this.labelStatusCalibrationErrorValue = new System.Windows.Forms.Label();
            this.labelStatusCalibrationError = new System.Windows.Forms.Label();
            this.labelStatusBlowErrorValue = new System.Windows.Forms.Label();
            this.labelStatusBlowError = new System.Windows.Forms.Label();
            this.textBoxService = new System.Windows.Forms.TextBox();
            this.panelButton = new System.Windows.Forms.Panel();
            this.buttonGeneralDeleteAllRecord = new System.Windows.Forms.Button();
            this.buttonDefaultPrintService = new System.Windows.Forms.Button();
            this.buttonDefaultRead = new System.Windows.Forms.Button();
            this.buttonDefaultWrite = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBoxUserviceLeft.SuspendLayout();
            this.groupBoxUserviceMid.SuspendLayout();
            this.groupBoxUserviceRight.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBoxUserviceRight);
            this.panel1.Controls.Add(this.groupBoxUserviceMid);
            this.panel1.Controls.Add(this.groupBoxUserviceLeft);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 345);
            this.panel1.TabIndex = 0;
            // 
            // groupBoxUserviceLeft
            // 
            this.groupBoxUserviceLeft.Controls.Add(this.labelDeviceSetMemoryStatusValue);
            this.groupBoxUserviceLeft.Controls.Add(this.labelDeviceSetMemoryStatus);
            this.groupBoxUserviceLeft.Controls.Add(this.labelDeviceSetNextCalibrationDateValue);
            this.groupBoxUserviceLeft.Controls.Add(this.labelDeviceSetNextCalibrationDate);
            this.groupBoxUserviceLeft.Controls.Add(this.labelDeviceSetCalibrationDateValue);
            this.groupBoxUserviceLeft.Controls.Add(this.labelDeviceSetCalibrationDate);
            this.groupBoxUserviceLeft.Controls.Add(this.comboBoxDeviceSetKeyTone);
            this.groupBoxUserviceLeft.Controls.Add(this.labelDeviceSetKeyTone);
            this.groupBoxUserviceLeft.Controls.Add(this.comboBoxDeviceSetLanguage);
            this.groupBoxUserviceLeft.Controls.Add(this.labelDeviceSetLanguage);
            this.groupBoxUserviceLeft.Controls.Add(this.comboBoxDeviceSetBrightness);
            this.groupBoxUserviceLeft.Controls.Add(this.labelDeviceSetBrightness);
            this.groupBoxUserviceLeft.Controls.Add(this.textBoxDefaultServiceInterval);
            this.groupBoxUserviceLeft.Controls.Add(this.labelDefaultServiceInterval);
            this.groupBoxUserviceLeft.Controls.Add(this.textBoxDeviceSetModelName);
            this.groupBoxUserviceLeft.Controls.Add(this.labelDeviceSetModelName);
            this.groupBoxUserviceLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxUserviceLeft.Location = new System.Drawing.Point(0, 0);
            this.groupBoxUserviceLeft.Name = "groupBoxUserviceLeft";
            this.groupBoxUserviceLeft.Size = new System.Drawing.Size(310, 345);
            this.groupBoxUserviceLeft.TabIndex = 0;
            this.groupBoxUserviceLeft.TabStop = false;
            this.groupBoxUserviceLeft.Text = "Device settings";
            // 
            // labelDeviceSetModelName
            // 
            this.labelDeviceSetModelName.AutoSize = true;
            this.labelDeviceSetModelName.Location = new System.Drawing.Point(10, 25);
            this.labelDeviceSetModelName.Name = "labelDeviceSetModelName";
            this.labelDeviceSetModelName.Size = new System.Drawing.Size(66, 13);
            this.labelDeviceSetModelName.TabIndex = 0;
            this.labelDeviceSetModelName.Text = "Model name:";
            // 
            // textBoxDeviceSetModelName
            // 
            this.textBoxDeviceSetModelName.Location = new System.Drawing.Point(150, 22);
            this.textBoxDeviceSetModelName.Name = "textBoxDeviceSetModelName";
            this.textBoxDeviceSetModelName.Size = new System.Drawing.Size(145, 20);
            this.textBoxDeviceSetModelName.TabIndex = 1;
            // 
            // labelDefaultServiceInterval
            // 
            this.labelDefaultServiceInterval.AutoSize = true;
            this.labelDefaultServiceInterval.Location = new System.Drawing.Point(10, 53);
            this.labelDefaultServiceInterval.Name = "labelDefaultServiceInterval";
            this.labelDefaultServiceInterval.Size = new System.Drawing.Size(144, 13);
            this.labelDefaultServiceInterval.TabIndex = 2;
            this.labelDefaultServiceInterval.Text = "Service interval (days):";
            // 
            // textBoxDefaultServiceInterval
            // 
            this.textBoxDefaultServiceInterval.Location = new System.Drawing.Point(150, 50);
            this.textBoxDefaultServiceInterval.Name = "textBoxDefaultServiceInterval";
            this.textBoxDefaultServiceInterval.Size = new System.Drawing.Size(145, 20);
            this.textBoxDefaultServiceInterval.TabIndex = 3;
            // 
            // labelDeviceSetBrightness
            // 
            this.labelDeviceSetBrightness.AutoSize = true;
            this.labelDeviceSetBrightness.Location = new System.Drawing.Point(10, 81);
            this.labelDeviceSetBrightness.Name = "labelDeviceSetBrightness";
            this.labelDeviceSetBrightness.Size = new System.Drawing.Size(66, 13);
            this.labelDeviceSetBrightness.TabIndex = 4;
            this.labelDeviceSetBrightness.Text = "Brightness:";
            // 
            // comboBoxDeviceSetBrightness
            // 
            this.comboBoxDeviceSetBrightness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceSetBrightness.FormattingEnabled = true;
            this.comboBoxDeviceSetBrightness.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11"});
            this.comboBoxDeviceSetBrightness.Location = new System.Drawing.Point(150, 78);
            this.comboBoxDeviceSetBrightness.Name = "comboBoxDeviceSetBrightness";
            this.comboBoxDeviceSetBrightness.Size = new System.Drawing.Size(145, 21);
            this.comboBoxDeviceSetBrightness.TabIndex = 5;
            // 
            // labelDeviceSetLanguage
            // 
            this.labelDeviceSetLanguage.AutoSize = true;
            this.labelDeviceSetLanguage.Location = new System.Drawing.Point(10, 109);
            this.labelDeviceSetLanguage.Name = "labelDeviceSetLanguage";
            this.labelDeviceSetLanguage.Size = new System.Drawing.Size(54, 13);
            this.labelDeviceSetLanguage.TabIndex = 6;
            this.labelDeviceSetLanguage.Text = "Language:";
            // 
            // comboBoxDeviceSetLanguage
            // 
            this.comboBoxDeviceSetLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceSetLanguage.FormattingEnabled = true;
            this.comboBoxDeviceSetLanguage.Items.AddRange(new object[] {
            "English",
            "Chinese"});
            this.comboBoxDeviceSetLanguage.Location = new System.Drawing.Point(150, 106);
            this.comboBoxDeviceSetLanguage.Name = "comboBoxDeviceSetLanguage";
            this.comboBoxDeviceSetLanguage.Size = new System.Drawing.Size(145, 21);
            this.comboBoxDeviceSetLanguage.TabIndex = 7;
            // 
            // labelDeviceSetKeyTone
            // 
            this.labelDeviceSetKeyTone.AutoSize = true;
            this.labelDeviceSetKeyTone.Location = new System.Drawing.Point(10, 137);
            this.labelDeviceSetKeyTone.Name = "labelDeviceSetKeyTone";
            this.labelDeviceSetKeyTone.Size = new System.Drawing.Size(54, 13);
            this.labelDeviceSetKeyTone.TabIndex = 8;
            this.labelDeviceSetKeyTone.Text = "Key tone:";
            // 
            // comboBoxDeviceSetKeyTone
            // 
            this.comboBoxDeviceSetKeyTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceSetKeyTone.FormattingEnabled = true;
            this.comboBoxDeviceSetKeyTone.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBoxDeviceSetKeyTone.Location = new System.Drawing.Point(150, 134);
            this.comboBoxDeviceSetKeyTone.Name = "comboBoxDeviceSetKeyTone";
            this.comboBoxDeviceSetKeyTone.Size = new System.Drawing.Size(145, 21);
            this.comboBoxDeviceSetKeyTone.TabIndex = 9;
            // 
            // labelDeviceSetCalibrationDate
            // 
            this.labelDeviceSetCalibrationDate.AutoSize = true;
            this.labelDeviceSetCalibrationDate.Location = new System.Drawing.Point(10, 165);
            this.labelDeviceSetCalibrationDate.Name = "labelDeviceSetCalibrationDate";
            this.labelDeviceSetCalibrationDate.Size = new System.Drawing.Size(102, 13);
            this.labelDeviceSetCalibrationDate.TabIndex = 10;
            this.labelDeviceSetCalibrationDate.Text = "Calibration date:";
            // 
            // labelDeviceSetCalibrationDateValue
            // 
            this.labelDeviceSetCalibrationDateValue.AutoSize = true;
            this.labelDeviceSetCalibrationDateValue.Location = new System.Drawing.Point(150, 165);
            this.labelDeviceSetCalibrationDateValue.Name = "labelDeviceSetCalibrationDateValue";
            this.labelDeviceSetCalibrationDateValue.Size = new System.Drawing.Size(0, 13);
            this.labelDeviceSetCalibrationDateValue.TabIndex = 11;
            // 
            // labelDeviceSetNextCalibrationDate
            // 
            this.labelDeviceSetNextCalibrationDate.AutoSize = true;
            this.labelDeviceSetNextCalibrationDate.Location = new System.Drawing.Point(10, 193);
            this.labelDeviceSetNextCalibrationDate.Name = "labelDeviceSetNextCalibrationDate";
            this.labelDeviceSetNextCalibrationDate.Size = new System.Drawing.Size(102, 13);
            this.labelDeviceSetNextCalibrationDate.TabIndex = 12;
            this.labelDeviceSetNextCalibrationDate.Text = "Next calibration:";
            // 
            // labelDeviceSetNextCalibrationDateValue
            // 
            this.labelDeviceSetNextCalibrationDateValue.AutoSize = true;
            this.labelDeviceSetNextCalibrationDateValue.Location = new System.Drawing.Point(150, 193);
            this.labelDeviceSetNextCalibrationDateValue.Name = "labelDeviceSetNextCalibrationDateValue";
            this.labelDeviceSetNextCalibrationDateValue.Size = new System.Drawing.Size(0, 13);
            this.labelDeviceSetNextCalibrationDateValue.TabIndex = 13;
            // 
            // labelDeviceSetMemoryStatus
            // 
            this.labelDeviceSetMemoryStatus.AutoSize = true;
            this.labelDeviceSetMemoryStatus.Location = new System.Drawing.Point(10, 221);
            this.labelDeviceSetMemoryStatus.Name = "labelDeviceSetMemoryStatus";
            this.labelDeviceSetMemoryStatus.Size = new System.Drawing.Size(84, 13);
            this.labelDeviceSetMemoryStatus.TabIndex = 14;
            this.labelDeviceSetMemoryStatus.Text = "Memory status:";
            // 
            // labelDeviceSetMemoryStatusValue
            // 
            this.labelDeviceSetMemoryStatusValue.AutoSize = true;
            this.labelDeviceSetMemoryStatusValue.Location = new System.Drawing.Point(150, 221);
            this.labelDeviceSetMemoryStatusValue.Name = "labelDeviceSetMemoryStatusValue";
            this.labelDeviceSetMemoryStatusValue.Size = new System.Drawing.Size(0, 13);
            this.labelDeviceSetMemoryStatusValue.TabIndex = 15;
            // 
            // groupBoxUserviceMid
            // 
            this.groupBoxUserviceMid.Controls.Add(this.textBoxUserYellow1);
            this.groupBoxUserviceMid.Controls.Add(this.labelUserYellow1);
            this.groupBoxUserviceMid.Controls.Add(this.textBoxUserGreen1);
            this.groupBoxUserviceMid.Controls.Add(this.labelUserGreen1);
            this.groupBoxUserviceMid.Controls.Add(this.textBoxUserStartLogo2);
            this.groupBoxUserviceMid.Controls.Add(this.labelUserStartLogo2);
            this.groupBoxUserviceMid.Controls.Add(this.textBoxUserStartLogo);
            this.groupBoxUserviceMid.Controls.Add(this.labelUserStartLogo);
            this.groupBoxUserviceMid.Controls.Add(this.textBoxUserSensorSn);
            this.groupBoxUserviceMid.Controls.Add(this.labelUserSensorSn);
            this.groupBoxUserviceMid.Controls.Add(this.textBoxUserDeviceSn);
            this.groupBoxUserviceMid.Controls.Add(this.labelUserDeviceSn);
            this.groupBoxUserviceMid.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxUserviceMid.Location = new System.Drawing.Point(310, 0);
            this.groupBoxUserviceMid.Name = "groupBoxUserviceMid";
            this.groupBoxUserviceMid.Size = new System.Drawing.Size(310, 345);
            this.groupBoxUserviceMid.TabIndex = 1;
            this.groupBoxUserviceMid.TabStop = false;
            this.groupBoxUserviceMid.Text = "User settings";
            // 
            // labelUserDeviceSn
            // 
            this.labelUserDeviceSn.AutoSize = true;
            this.labelUserDeviceSn.Location = new System.Drawing.Point(10, 25);
            this.labelUserDeviceSn.Name = "labelUserDeviceSn";
            this.labelUserDeviceSn.Size = new System.Drawing.Size(66, 13);
            this.labelUserDeviceSn.TabIndex = 0;
            this.labelUserDeviceSn.Text = "Device No.:";
            // 
            // textBoxUserDeviceSn
            // 
            this.textBoxUserDeviceSn.Location = new System.Drawing.Point(150, 22);
            this.textBoxUserDeviceSn.MaxLength = 8;
            this.textBoxUserDeviceSn.Name = "textBoxUserDeviceSn";
            this.textBoxUserDeviceSn.Size = new System.Drawing.Size(145, 20);
            this.textBoxUserDeviceSn.TabIndex = 1;
            // 
            // labelUserSensorSn
            // 
            this.labelUserSensorSn.AutoSize = true;
            this.labelUserSensorSn.Location = new System.Drawing.Point(10, 53);
            this.labelUserSensorSn.Name = "labelUserSensorSn";
            this.labelUserSensorSn.Size = new System.Drawing.Size(66, 13);
            this.labelUserSensorSn.TabIndex = 2;
            this.labelUserSensorSn.Text = "Sensor No.:";
            // 
            // textBoxUserSensorSn
            // 
            this.textBoxUserSensorSn.Location = new System.Drawing.Point(150, 50);
            this.textBoxUserSensorSn.MaxLength = 8;
            this.textBoxUserSensorSn.Name = "textBoxUserSensorSn";
            this.textBoxUserSensorSn.Size = new System.Drawing.Size(145, 20);
            this.textBoxUserSensorSn.TabIndex = 3;
            // 
            // labelUserStartLogo
            // 
            this.labelUserStartLogo.AutoSize = true;
            this.labelUserStartLogo.Location = new System.Drawing.Point(10, 81);
            this.labelUserStartLogo.Name = "labelUserStartLogo";
            this.labelUserStartLogo.Size = new System.Drawing.Size(66, 13);
            this.labelUserStartLogo.TabIndex = 4;
            this.labelUserStartLogo.Text = "Start logo:";
            // 
            // textBoxUserStartLogo
            // 
            this.textBoxUserStartLogo.Location = new System.Drawing.Point(150, 78);
            this.textBoxUserStartLogo.MaxLength = 16;
            this.textBoxUserStartLogo.Name = "textBoxUserStartLogo";
            this.textBoxUserStartLogo.Size = new System.Drawing.Size(145, 20);
            this.textBoxUserStartLogo.TabIndex = 5;
            // 
            // labelUserStartLogo2
            // 
            this.labelUserStartLogo2.AutoSize = true;
            this.labelUserStartLogo2.Location = new System.Drawing.Point(10, 109);
            this.labelUserStartLogo2.Name = "labelUserStartLogo2";
            this.labelUserStartLogo2.Size = new System.Drawing.Size(78, 13);
            this.labelUserStartLogo2.TabIndex = 6;
            this.labelUserStartLogo2.Text = "Start logo 2:";
            // 
            // textBoxUserStartLogo2
            // 
            this.textBoxUserStartLogo2.Location = new System.Drawing.Point(150, 106);
            this.textBoxUserStartLogo2.MaxLength = 16;
            this.textBoxUserStartLogo2.Name = "textBoxUserStartLogo2";
            this.textBoxUserStartLogo2.Size = new System.Drawing.Size(145, 20);
            this.textBoxUserStartLogo2.TabIndex = 7;
            // 
            // labelUserGreen1
            // 
            this.labelUserGreen1.AutoSize = true;
            this.labelUserGreen1.Location = new System.Drawing.Point(10, 137);
            this.labelUserGreen1.Name = "labelUserGreen1";
            this.labelUserGreen1.Size = new System.Drawing.Size(72, 13);
            this.labelUserGreen1.TabIndex = 8;
            this.labelUserGreen1.Text = "Green limit:";
            // 
            // textBoxUserGreen1
            // 
            this.textBoxUserGreen1.Location = new System.Drawing.Point(150, 134);
            this.textBoxUserGreen1.Name = "textBoxUserGreen1";
            this.textBoxUserGreen1.Size = new System.Drawing.Size(145, 20);
            this.textBoxUserGreen1.TabIndex = 9;
            // 
            // labelUserYellow1
            // 
            this.labelUserYellow1.AutoSize = true;
            this.labelUserYellow1.Location = new System.Drawing.Point(10, 165);
            this.labelUserYellow1.Name = "labelUserYellow1";
            this.labelUserYellow1.Size = new System.Drawing.Size(78, 13);
            this.labelUserYellow1.TabIndex = 10;
            this.labelUserYellow1.Text = "Yellow limit:";
            // 
            // textBoxUserYellow1
            // 
            this.textBoxUserYellow1.Location = new System.Drawing.Point(150, 162);
            this.textBoxUserYellow1.Name = "textBoxUserYellow1";
            this.textBoxUserYellow1.Size = new System.Drawing.Size(145, 20);
            this.textBoxUserYellow1.TabIndex = 11;
            // 
            // groupBoxUserviceRight
            // 
            this.groupBoxUserviceRight.Controls.Add(this.labelStatusBlowErrorValue);
            this.groupBoxUserviceRight.Controls.Add(this.labelStatusBlowError);
            this.groupBoxUserviceRight.Controls.Add(this.labelStatusCalibrationErrorValue);
            this.groupBoxUserviceRight.Controls.Add(this.labelStatusCalibrationError);
            this.groupBoxUserviceRight.Controls.Add(this.comboBoxDefaultUnit);
            this.groupBoxUserviceRight.Controls.Add(this.labelDefaultUnit);
            this.groupBoxUserviceRight.Controls.Add(this.textBoxDefaultFlow);
            this.groupBoxUserviceRight.Controls.Add(this.labelDefaultFlow);
            this.groupBoxUserviceRight.Controls.Add(this.textBoxDefaultFactoryPassword);
            this.groupBoxUserviceRight.Controls.Add(this.labelDefaultFactoryPassword);
            this.groupBoxUserviceRight.Controls.Add(this.textBoxDefaultPassword);
            this.groupBoxUserviceRight.Controls.Add(this.labelDefaultPassword);
            this.groupBoxUserviceRight.Controls.Add(this.textBoxDefaultBAC);
            this.groupBoxUserviceRight.Controls.Add(this.labelDefaultBAC);
            this.groupBoxUserviceRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxUserviceRight.Location = new System.Drawing.Point(620, 0);
            this.groupBoxUserviceRight.Name = "groupBoxUserviceRight";
            this.groupBoxUserviceRight.Size = new System.Drawing.Size(320, 345);
            this.groupBoxUserviceRight.TabIndex = 2;
            this.groupBoxUserviceRight.TabStop = false;
            this.groupBoxUserviceRight.Text = "Default settings";
            // 
            // labelDefaultBAC
            // 
            this.labelDefaultBAC.AutoSize = true;
            this.labelDefaultBAC.Location = new System.Drawing.Point(10, 25);
            this.labelDefaultBAC.Name = "labelDefaultBAC";
            this.labelDefaultBAC.Size = new System.Drawing.Size(96, 13);
            this.labelDefaultBAC.TabIndex = 0;
            this.labelDefaultBAC.Text = "BrAC/BAC factor:";
            // 
            // textBoxDefaultBAC
            // 
            this.textBoxDefaultBAC.Location = new System.Drawing.Point(150, 22);
            this.textBoxDefaultBAC.Name = "textBoxDefaultBAC";
            this.textBoxDefaultBAC.Size = new System.Drawing.Size(145, 20);
            this.textBoxDefaultBAC.TabIndex = 1;
            // 
            // labelDefaultPassword
            // 
            this.labelDefaultPassword.AutoSize = true;
            this.labelDefaultPassword.Location = new System.Drawing.Point(10, 53);
            this.labelDefaultPassword.Name = "labelDefaultPassword";
            this.labelDefaultPassword.Size = new System.Drawing.Size(54, 13);
            this.labelDefaultPassword.TabIndex = 2;
            this.labelDefaultPassword.Text = "Password:";
            // 
            // textBoxDefaultPassword
            // 
            this.textBoxDefaultPassword.Location = new System.Drawing.Point(150, 50);
            this.textBoxDefaultPassword.Name = "textBoxDefaultPassword";
            this.textBoxDefaultPassword.Size = new System.Drawing.Size(145, 20);
            this.textBoxDefaultPassword.TabIndex = 3;
            // 
            // labelDefaultFactoryPassword
            // 
            this.labelDefaultFactoryPassword.AutoSize = true;
            this.labelDefaultFactoryPassword.Location = new System.Drawing.Point(10, 81);
            this.labelDefaultFactoryPassword.Name = "labelDefaultFactoryPassword";
            this.labelDefaultFactoryPassword.Size = new System.Drawing.Size(96, 13);
            this.labelDefaultFactoryPassword.TabIndex = 4;
            this.labelDefaultFactoryPassword.Text = "Bypass password:";
            // 
            // textBoxDefaultFactoryPassword
            // 
            this.textBoxDefaultFactoryPassword.Location = new System.Drawing.Point(150, 78);
            this.textBoxDefaultFactoryPassword.Name = "textBoxDefaultFactoryPassword";
            this.textBoxDefaultFactoryPassword.Size = new System.Drawing.Size(145, 20);
            this.textBoxDefaultFactoryPassword.TabIndex = 5;
            // 
            // labelDefaultFlow
            // 
            this.labelDefaultFlow.AutoSize = true;
            this.labelDefaultFlow.Location = new System.Drawing.Point(10, 109);
            this.labelDefaultFlow.Name = "labelDefaultFlow";
            this.labelDefaultFlow.Size = new System.Drawing.Size(30, 13);
            this.labelDefaultFlow.TabIndex = 6;
            this.labelDefaultFlow.Text = "Flow:";
            // 
            // textBoxDefaultFlow
            // 
            this.textBoxDefaultFlow.Location = new System.Drawing.Point(150, 106);
            this.textBoxDefaultFlow.Name = "textBoxDefaultFlow";
            this.textBoxDefaultFlow.Size = new System.Drawing.Size(145, 20);
            this.textBoxDefaultFlow.TabIndex = 7;
            // 
            // labelDefaultUnit
            // 
            this.labelDefaultUnit.AutoSize = true;
            this.labelDefaultUnit.Location = new System.Drawing.Point(10, 137);
            this.labelDefaultUnit.Name = "labelDefaultUnit";
            this.labelDefaultUnit.Size = new System.Drawing.Size(30, 13);
            this.labelDefaultUnit.TabIndex = 8;
            this.labelDefaultUnit.Text = "Unit:";
            // 
            // comboBoxDefaultUnit
            // 
            this.comboBoxDefaultUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDefaultUnit.FormattingEnabled = true;
            this.comboBoxDefaultUnit.Items.AddRange(new object[] {
            "‰",
            "mg/L",
            "%",
            "mg/100ml"});
            this.comboBoxDefaultUnit.Location = new System.Drawing.Point(150, 134);
            this.comboBoxDefaultUnit.Name = "comboBoxDefaultUnit";
            this.comboBoxDefaultUnit.Size = new System.Drawing.Size(145, 21);
            this.comboBoxDefaultUnit.TabIndex = 9;
            // 
            // labelStatusCalibrationError
            // 
            this.labelStatusCalibrationError.AutoSize = true;
            this.labelStatusCalibrationError.Location = new System.Drawing.Point(10, 165);
            this.labelStatusCalibrationError.Name = "labelStatusCalibrationError";
            this.labelStatusCalibrationError.Size = new System.Drawing.Size(114, 13);
            this.labelStatusCalibrationError.TabIndex = 10;
            this.labelStatusCalibrationError.Text = "Calibration errors:";
            // 
            // labelStatusCalibrationErrorValue
            // 
            this.labelStatusCalibrationErrorValue.AutoSize = true;
            this.labelStatusCalibrationErrorValue.Location = new System.Drawing.Point(150, 165);
            this.labelStatusCalibrationErrorValue.Name = "labelStatusCalibrationErrorValue";
            this.labelStatusCalibrationErrorValue.Size = new System.Drawing.Size(0, 13);
            this.labelStatusCalibrationErrorValue.TabIndex = 11;
            // 
            // labelStatusBlowError
            // 
            this.labelStatusBlowError.AutoSize = true;
            this.labelStatusBlowError.Location = new System.Drawing.Point(10, 193);
            this.labelStatusBlowError.Name = "labelStatusBlowError";
            this.labelStatusBlowError.Size = new System.Drawing.Size(72, 13);
            this.labelStatusBlowError.TabIndex = 12;
            this.labelStatusBlowError.Text = "Blow errors:";
            // 
            // labelStatusBlowErrorValue
            // 
            this.labelStatusBlowErrorValue.AutoSize = true;
            this.labelStatusBlowErrorValue.Location = new System.Drawing.Point(150, 193);
            this.labelStatusBlowErrorValue.Name = "labelStatusBlowErrorValue";
            this.labelStatusBlowErrorValue.Size = new System.Drawing.Size(0, 13);
            this.labelStatusBlowErrorValue.TabIndex = 13;
            // 
            // textBoxService
            // 
            this.textBoxService.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxService.Location = new System.Drawing.Point(0, 345);
            this.textBoxService.Multiline = true;
            this.textBoxService.Name = "textBoxService";
            this.textBoxService.ReadOnly = true;
            this.textBoxService.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxService.Size = new System.Drawing.Size(940, 75);
            this.textBoxService.TabIndex = 1;
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.buttonDefaultWrite);
            this.panelButton.Controls.Add(this.buttonDefaultRead);
            this.panelButton.Controls.Add(this.buttonDefaultPrintService);
            this.panelButton.Controls.Add(this.buttonGeneralDeleteAllRecord);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 455);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(940, 45);
            this.panelButton.TabIndex = 2;
            // 
            // buttonGeneralDeleteAllRecord
            // 
            this.buttonGeneralDeleteAllRecord.Location = new System.Drawing.Point(12, 8);
            this.buttonGeneralDeleteAllRecord.Name = "buttonGeneralDeleteAllRecord";
            this.buttonGeneralDeleteAllRecord.Size = new System.Drawing.Size(140, 30);
            this.buttonGeneralDeleteAllRecord.TabIndex = 0;
            this.buttonGeneralDeleteAllRecord.Text = "Delete all records";
            this.buttonGeneralDeleteAllRecord.UseVisualStyleBackColor = true;
            // 
            // buttonDefaultPrintService
            // 
            this.buttonDefaultPrintService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDefaultPrintService.Location = new System.Drawing.Point(496, 8);
            this.buttonDefaultPrintService.Name = "buttonDefaultPrintService";
            this.buttonDefaultPrintService.Size = new System.Drawing.Size(140, 30);
            this.buttonDefaultPrintService.TabIndex = 1;
            this.buttonDefaultPrintService.Text = "Print";
            this.buttonDefaultPrintService.UseVisualStyleBackColor = true;
            // 
            // buttonDefaultRead
            // 
            this.buttonDefaultRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDefaultRead.Location = new System.Drawing.Point(644, 8);
            this.buttonDefaultRead.Name = "buttonDefaultRead";
            this.buttonDefaultRead.Size = new System.Drawing.Size(140, 30);
            this.buttonDefaultRead.TabIndex = 2;
            this.buttonDefaultRead.Text = "Read";
            this.buttonDefaultRead.UseVisualStyleBackColor = true;
            // 
            // buttonDefaultWrite
            // 
            this.buttonDefaultWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDefaultWrite.Location = new System.Drawing.Point(792, 8);
            this.buttonDefaultWrite.Name = "buttonDefaultWrite";
            this.buttonDefaultWrite.Size = new System.Drawing.Size(140, 30);
            this.buttonDefaultWrite.TabIndex = 3;
            this.buttonDefaultWrite.Text = "Write";
            this.buttonDefaultWrite.UseVisualStyleBackColor = true;
            // 
            // UServiceSDCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBoxService);
            this.Controls.Add(this.panelButton);
            this.Name = "UServiceSDCard";
            this.Size = new System.Drawing.Size(940, 500);
            this.panel1.ResumeLayout(false);
            this.groupBoxUserviceLeft.ResumeLayout(false);
            this.groupBoxUserviceLeft.PerformLayout();
            this.groupBoxUserviceMid.ResumeLayout(false);
            this.groupBoxUserviceMid.PerformLayout();
            this.groupBoxUserviceRight.ResumeLayout(false);
            this.groupBoxUserviceRight.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.GroupBox groupBoxUserviceLeft;
        internal System.Windows.Forms.TextBox textBoxDeviceSetModelName;
        internal System.Windows.Forms.Label labelDeviceSetModelName;
        internal System.Windows.Forms.TextBox textBoxDefaultServiceInterval;
        internal System.Windows.Forms.Label labelDefaultServiceInterval;
        internal System.Windows.Forms.ComboBox comboBoxDeviceSetBrightness;
        internal System.Windows.Forms.Label labelDeviceSetBrightness;
        internal System.Windows.Forms.ComboBox comboBoxDeviceSetLanguage;
        internal System.Windows.Forms.Label labelDeviceSetLanguage;
        internal System.Windows.Forms.ComboBox comboBoxDeviceSetKeyTone;
        internal System.Windows.Forms.Label labelDeviceSetKeyTone;
        internal System.Windows.Forms.Label labelDeviceSetCalibrationDateValue;
        internal System.Windows.Forms.Label labelDeviceSetCalibrationDate;
        internal System.Windows.Forms.Label labelDeviceSetNextCalibrationDateValue;
        internal System.Windows.Forms.Label labelDeviceSetNextCalibrationDate;
        internal System.Windows.Forms.Label labelDeviceSetMemoryStatusValue;
        internal System.Windows.Forms.Label labelDeviceSetMemoryStatus;
        internal System.Windows.Forms.GroupBox groupBoxUserviceMid;
        internal System.Windows.Forms.TextBox textBoxUserDeviceSn;
        internal System.Windows.Forms.Label labelUserDeviceSn;
        internal System.Windows.Forms.TextBox textBoxUserSensorSn;
        internal System.Windows.Forms.Label labelUserSensorSn;
        internal System.Windows.Forms.TextBox textBoxUserStartLogo;
        internal System.Windows.Forms.Label labelUserStartLogo;
        internal System.Windows.Forms.TextBox textBoxUserStartLogo2;
        internal System.Windows.Forms.Label labelUserStartLogo2;
        internal System.Windows.Forms.TextBox textBoxUserGreen1;
        internal System.Windows.Forms.Label labelUserGreen1;
        internal System.Windows.Forms.TextBox textBoxUserYellow1;
        internal System.Windows.Forms.Label labelUserYellow1;
        internal System.Windows.Forms.GroupBox groupBoxUserviceRight;
        internal System.Windows.Forms.TextBox textBoxDefaultBAC;
        internal System.Windows.Forms.Label labelDefaultBAC;
        internal System.Windows.Forms.TextBox textBoxDefaultPassword;
        internal System.Windows.Forms.Label labelDefaultPassword;
        internal System.Windows.Forms.TextBox textBoxDefaultFactoryPassword;
        internal System.Windows.Forms.Label labelDefaultFactoryPassword;
        internal System.Windows.Forms.TextBox textBoxDefaultFlow;
        internal System.Windows.Forms.Label labelDefaultFlow;
        internal System.Windows.Forms.ComboBox comboBoxDefaultUnit;
        internal System.Windows.Forms.Label labelDefaultUnit;
        internal System.Windows.Forms.Label labelStatusCalibrationErrorValue;
        internal System.Windows.Forms.Label labelStatusCalibrationError;
        internal System.Windows.Forms.Label labelStatusBlowErrorValue;
        internal System.Windows.Forms.Label labelStatusBlowError;
        internal System.Windows.Forms.TextBox textBoxService;
        internal System.Windows.Forms.Panel panelButton;
        internal System.Windows.Forms.Button buttonGeneralDeleteAllRecord;
        internal System.Windows.Forms.Button buttonDefaultPrintService;
        internal System.Windows.Forms.Button buttonDefaultRead;
        internal System.Windows.Forms.Button buttonDefaultWrite;
    }
}
