namespace AlcoholTest035A.View
{
    partial class UListVIew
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
            this.panelLeft = new System.Windows.Forms.Panel();
            this.uHistoryQuery1 = new AlcoholTest035A.View.UHistoryQuery();
            this.groupBoxDeviceInfo = new System.Windows.Forms.GroupBox();
            this.labellabelNextCalibrationDateValue = new System.Windows.Forms.Label();
            this.labelCalibrationDateValue = new System.Windows.Forms.Label();
            this.labelDeviceSNValue = new System.Windows.Forms.Label();
            this.labelSensorSNValue = new System.Windows.Forms.Label();
            this.labelModelNameValue = new System.Windows.Forms.Label();
            this.labelNextCalibrationDate = new System.Windows.Forms.Label();
            this.labelCalibrationDate = new System.Windows.Forms.Label();
            this.labelDeviceSN = new System.Windows.Forms.Label();
            this.labelSensorSN = new System.Windows.Forms.Label();
            this.labelModelName = new System.Windows.Forms.Label();
            this.groupBoxLift = new System.Windows.Forms.GroupBox();
            this.buttonPrintSelect = new System.Windows.Forms.Button();
            this.buttonPrintAll = new System.Windows.Forms.Button();
            this.buttonLastRecord = new System.Windows.Forms.Button();
            this.buttonAllRecord = new System.Windows.Forms.Button();
            this.pictureBoxMainIcon = new System.Windows.Forms.PictureBox();
            this.richTextBoxMain = new System.Windows.Forms.RichTextBox();
            this.dataGridViewMain = new System.Windows.Forms.DataGridView();
            this.panelLeft.SuspendLayout();
            this.groupBoxDeviceInfo.SuspendLayout();
            this.groupBoxLift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.uHistoryQuery1);
            this.panelLeft.Controls.Add(this.groupBoxDeviceInfo);
            this.panelLeft.Controls.Add(this.groupBoxLift);
            this.panelLeft.Controls.Add(this.pictureBoxMainIcon);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(220, 500);
            this.panelLeft.TabIndex = 0;
            // 
            // uHistoryQuery1
            // 
            this.uHistoryQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uHistoryQuery1.IFormmain = null;
            this.uHistoryQuery1.Location = new System.Drawing.Point(0, 330);
            this.uHistoryQuery1.Name = "uHistoryQuery1";
            this.uHistoryQuery1.Size = new System.Drawing.Size(220, 170);
            this.uHistoryQuery1.TabIndex = 3;
            // 
            // groupBoxDeviceInfo
            // 
            this.groupBoxDeviceInfo.Controls.Add(this.labellabelNextCalibrationDateValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelCalibrationDateValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelDeviceSNValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelSensorSNValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelModelNameValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelNextCalibrationDate);
            this.groupBoxDeviceInfo.Controls.Add(this.labelCalibrationDate);
            this.groupBoxDeviceInfo.Controls.Add(this.labelDeviceSN);
            this.groupBoxDeviceInfo.Controls.Add(this.labelSensorSN);
            this.groupBoxDeviceInfo.Controls.Add(this.labelModelName);
            this.groupBoxDeviceInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxDeviceInfo.Location = new System.Drawing.Point(0, 200);
            this.groupBoxDeviceInfo.Name = "groupBoxDeviceInfo";
            this.groupBoxDeviceInfo.Size = new System.Drawing.Size(220, 130);
            this.groupBoxDeviceInfo.TabIndex = 2;
            this.groupBoxDeviceInfo.TabStop = false;
            this.groupBoxDeviceInfo.Text = "Device info";
            // 
            // labellabelNextCalibrationDateValue
            // 
            this.labellabelNextCalibrationDateValue.AutoSize = true;
            this.labellabelNextCalibrationDateValue.Location = new System.Drawing.Point(105, 102);
            this.labellabelNextCalibrationDateValue.Name = "labellabelNextCalibrationDateValue";
            this.labellabelNextCalibrationDateValue.Size = new System.Drawing.Size(0, 13);
            this.labellabelNextCalibrationDateValue.TabIndex = 9;
            // 
            // labelCalibrationDateValue
            // 
            this.labelCalibrationDateValue.AutoSize = true;
            this.labelCalibrationDateValue.Location = new System.Drawing.Point(105, 82);
            this.labelCalibrationDateValue.Name = "labelCalibrationDateValue";
            this.labelCalibrationDateValue.Size = new System.Drawing.Size(0, 13);
            this.labelCalibrationDateValue.TabIndex = 7;
            // 
            // labelDeviceSNValue
            // 
            this.labelDeviceSNValue.AutoSize = true;
            this.labelDeviceSNValue.Location = new System.Drawing.Point(105, 62);
            this.labelDeviceSNValue.Name = "labelDeviceSNValue";
            this.labelDeviceSNValue.Size = new System.Drawing.Size(0, 13);
            this.labelDeviceSNValue.TabIndex = 5;
            // 
            // labelSensorSNValue
            // 
            this.labelSensorSNValue.AutoSize = true;
            this.labelSensorSNValue.Location = new System.Drawing.Point(105, 42);
            this.labelSensorSNValue.Name = "labelSensorSNValue";
            this.labelSensorSNValue.Size = new System.Drawing.Size(0, 13);
            this.labelSensorSNValue.TabIndex = 3;
            // 
            // labelModelNameValue
            // 
            this.labelModelNameValue.AutoSize = true;
            this.labelModelNameValue.Location = new System.Drawing.Point(105, 22);
            this.labelModelNameValue.Name = "labelModelNameValue";
            this.labelModelNameValue.Size = new System.Drawing.Size(0, 13);
            this.labelModelNameValue.TabIndex = 1;
            // 
            // labelNextCalibrationDate
            // 
            this.labelNextCalibrationDate.AutoSize = true;
            this.labelNextCalibrationDate.Location = new System.Drawing.Point(6, 102);
            this.labelNextCalibrationDate.Name = "labelNextCalibrationDate";
            this.labelNextCalibrationDate.Size = new System.Drawing.Size(89, 13);
            this.labelNextCalibrationDate.TabIndex = 8;
            this.labelNextCalibrationDate.Text = "Next calibration:";
            // 
            // labelCalibrationDate
            // 
            this.labelCalibrationDate.AutoSize = true;
            this.labelCalibrationDate.Location = new System.Drawing.Point(6, 82);
            this.labelCalibrationDate.Name = "labelCalibrationDate";
            this.labelCalibrationDate.Size = new System.Drawing.Size(88, 13);
            this.labelCalibrationDate.TabIndex = 6;
            this.labelCalibrationDate.Text = "Calibration date:";
            // 
            // labelDeviceSN
            // 
            this.labelDeviceSN.AutoSize = true;
            this.labelDeviceSN.Location = new System.Drawing.Point(6, 62);
            this.labelDeviceSN.Name = "labelDeviceSN";
            this.labelDeviceSN.Size = new System.Drawing.Size(64, 13);
            this.labelDeviceSN.TabIndex = 4;
            this.labelDeviceSN.Text = "Device No.:";
            // 
            // labelSensorSN
            // 
            this.labelSensorSN.AutoSize = true;
            this.labelSensorSN.Location = new System.Drawing.Point(6, 42);
            this.labelSensorSN.Name = "labelSensorSN";
            this.labelSensorSN.Size = new System.Drawing.Size(63, 13);
            this.labelSensorSN.TabIndex = 2;
            this.labelSensorSN.Text = "Sensor No.:";
            // 
            // labelModelName
            // 
            this.labelModelName.AutoSize = true;
            this.labelModelName.Location = new System.Drawing.Point(6, 22);
            this.labelModelName.Name = "labelModelName";
            this.labelModelName.Size = new System.Drawing.Size(67, 13);
            this.labelModelName.TabIndex = 0;
            this.labelModelName.Text = "Model name:";
            // 
            // groupBoxLift
            // 
            this.groupBoxLift.Controls.Add(this.buttonPrintSelect);
            this.groupBoxLift.Controls.Add(this.buttonPrintAll);
            this.groupBoxLift.Controls.Add(this.buttonLastRecord);
            this.groupBoxLift.Controls.Add(this.buttonAllRecord);
            this.groupBoxLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxLift.Location = new System.Drawing.Point(0, 100);
            this.groupBoxLift.Name = "groupBoxLift";
            this.groupBoxLift.Size = new System.Drawing.Size(220, 100);
            this.groupBoxLift.TabIndex = 1;
            this.groupBoxLift.TabStop = false;
            this.groupBoxLift.Text = "Records";
            // 
            // buttonPrintSelect
            // 
            this.buttonPrintSelect.Location = new System.Drawing.Point(114, 60);
            this.buttonPrintSelect.Name = "buttonPrintSelect";
            this.buttonPrintSelect.Size = new System.Drawing.Size(98, 30);
            this.buttonPrintSelect.TabIndex = 3;
            this.buttonPrintSelect.Text = "Print";
            this.buttonPrintSelect.UseVisualStyleBackColor = true;
            // 
            // buttonPrintAll
            // 
            this.buttonPrintAll.Location = new System.Drawing.Point(8, 60);
            this.buttonPrintAll.Name = "buttonPrintAll";
            this.buttonPrintAll.Size = new System.Drawing.Size(98, 30);
            this.buttonPrintAll.TabIndex = 2;
            this.buttonPrintAll.Text = "Print all";
            this.buttonPrintAll.UseVisualStyleBackColor = true;
            // 
            // buttonLastRecord
            // 
            this.buttonLastRecord.Location = new System.Drawing.Point(114, 22);
            this.buttonLastRecord.Name = "buttonLastRecord";
            this.buttonLastRecord.Size = new System.Drawing.Size(98, 30);
            this.buttonLastRecord.TabIndex = 1;
            this.buttonLastRecord.Text = "Last record";
            this.buttonLastRecord.UseVisualStyleBackColor = true;
            // 
            // buttonAllRecord
            // 
            this.buttonAllRecord.Location = new System.Drawing.Point(8, 22);
            this.buttonAllRecord.Name = "buttonAllRecord";
            this.buttonAllRecord.Size = new System.Drawing.Size(98, 30);
            this.buttonAllRecord.TabIndex = 0;
            this.buttonAllRecord.Text = "All records";
            this.buttonAllRecord.UseVisualStyleBackColor = true;
            // 
            // pictureBoxMainIcon
            // 
            this.pictureBoxMainIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxMainIcon.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxMainIcon.Name = "pictureBoxMainIcon";
            this.pictureBoxMainIcon.Size = new System.Drawing.Size(220, 100);
            this.pictureBoxMainIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxMainIcon.TabIndex = 0;
            this.pictureBoxMainIcon.TabStop = false;
            // 
            // richTextBoxMain
            // 
            this.richTextBoxMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBoxMain.Location = new System.Drawing.Point(220, 0);
            this.richTextBoxMain.Name = "richTextBoxMain";
            this.richTextBoxMain.ReadOnly = true;
            this.richTextBoxMain.Size = new System.Drawing.Size(720, 90);
            this.richTextBoxMain.TabIndex = 1;
            this.richTextBoxMain.Text = "";
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.AllowUserToAddRows = false;
            this.dataGridViewMain.AllowUserToDeleteRows = false;
            this.dataGridViewMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMain.Location = new System.Drawing.Point(220, 90);
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.Size = new System.Drawing.Size(720, 410);
            this.dataGridViewMain.TabIndex = 2;
            // 
            // UListVIew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewMain);
            this.Controls.Add(this.richTextBoxMain);
            this.Controls.Add(this.panelLeft);
            this.Name = "UListVIew";
            this.Size = new System.Drawing.Size(940, 500);
            this.panelLeft.ResumeLayout(false);
            this.groupBoxDeviceInfo.ResumeLayout(false);
            this.groupBoxDeviceInfo.PerformLayout();
            this.groupBoxLift.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelLeft;
        internal System.Windows.Forms.PictureBox pictureBoxMainIcon;
        internal System.Windows.Forms.GroupBox groupBoxLift;
        internal System.Windows.Forms.Button buttonAllRecord;
        internal System.Windows.Forms.Button buttonLastRecord;
        internal System.Windows.Forms.Button buttonPrintAll;
        internal System.Windows.Forms.Button buttonPrintSelect;
        internal System.Windows.Forms.GroupBox groupBoxDeviceInfo;
        internal System.Windows.Forms.Label labelModelName;
        internal System.Windows.Forms.Label labelSensorSN;
        internal System.Windows.Forms.Label labelDeviceSN;
        internal System.Windows.Forms.Label labelCalibrationDate;
        internal System.Windows.Forms.Label labelNextCalibrationDate;
        internal System.Windows.Forms.Label labelModelNameValue;
        internal System.Windows.Forms.Label labelSensorSNValue;
        internal System.Windows.Forms.Label labelDeviceSNValue;
        internal System.Windows.Forms.Label labelCalibrationDateValue;
        internal System.Windows.Forms.Label labellabelNextCalibrationDateValue;
        internal System.Windows.Forms.RichTextBox richTextBoxMain;
        internal System.Windows.Forms.DataGridView dataGridViewMain;
        internal AlcoholTest035A.View.UHistoryQuery uHistoryQuery1;
    }
}
