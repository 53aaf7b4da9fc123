namespace AlcoholTest035A
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerTime = new System.Windows.Forms.Timer(this.components);
            this.labelStatusModelName = new System.Windows.Forms.Label();
            this.labelStatusSoftWareVersion = new System.Windows.Forms.Label();
            this.labelStatusHardwareVersion = new System.Windows.Forms.Label();
            this.labelStatusCalibrationDate = new System.Windows.Forms.Label();
            this.labelStatusModelNameValue = new System.Windows.Forms.Label();
            this.labelStatusSoftWareVersionValue = new System.Windows.Forms.Label();
            this.labelStatusHardwareVersionValue = new System.Windows.Forms.Label();
            this.labelStatusCalibrationDateValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // timerTime
            // 
            this.timerTime.Interval = 1000;
            this.timerTime.Tick += new System.EventHandler(this.timerTime_Tick);
            // 
            // labelStatusModelName
            // 
            this.labelStatusModelName.AutoSize = true;
            this.labelStatusModelName.Location = new System.Drawing.Point(18, 14);
            this.labelStatusModelName.Name = "labelStatusModelName";
            this.labelStatusModelName.Size = new System.Drawing.Size(82, 16);
            this.labelStatusModelName.TabIndex = 0;
            // 
            // labelStatusSoftWareVersion
            // 
            this.labelStatusSoftWareVersion.AutoSize = true;
            this.labelStatusSoftWareVersion.Location = new System.Drawing.Point(18, 34);
            this.labelStatusSoftWareVersion.Margin = new System.Windows.Forms.Padding(3);
            this.labelStatusSoftWareVersion.Name = "labelStatusSoftWareVersion";
            this.labelStatusSoftWareVersion.Size = new System.Drawing.Size(102, 16);
            this.labelStatusSoftWareVersion.TabIndex = 2;
            // 
            // labelStatusHardwareVersion
            // 
            this.labelStatusHardwareVersion.AutoSize = true;
            this.labelStatusHardwareVersion.Location = new System.Drawing.Point(18, 54);
            this.labelStatusHardwareVersion.Name = "labelStatusHardwareVersion";
            this.labelStatusHardwareVersion.Size = new System.Drawing.Size(107, 16);
            this.labelStatusHardwareVersion.TabIndex = 3;
            // 
            // labelStatusCalibrationDate
            // 
            this.labelStatusCalibrationDate.AutoSize = true;
            this.labelStatusCalibrationDate.Location = new System.Drawing.Point(18, 74);
            this.labelStatusCalibrationDate.Name = "labelStatusCalibrationDate";
            this.labelStatusCalibrationDate.Size = new System.Drawing.Size(98, 16);
            this.labelStatusCalibrationDate.TabIndex = 4;
            // 
            // labelStatusModelNameValue
            // 
            this.labelStatusModelNameValue.AutoSize = true;
            this.labelStatusModelNameValue.Location = new System.Drawing.Point(126, 14);
            this.labelStatusModelNameValue.Name = "labelStatusModelNameValue";
            this.labelStatusModelNameValue.Size = new System.Drawing.Size(39, 16);
            this.labelStatusModelNameValue.TabIndex = 9;
            // 
            // labelStatusSoftWareVersionValue
            // 
            this.labelStatusSoftWareVersionValue.AutoSize = true;
            this.labelStatusSoftWareVersionValue.Location = new System.Drawing.Point(126, 34);
            this.labelStatusSoftWareVersionValue.Margin = new System.Windows.Forms.Padding(3);
            this.labelStatusSoftWareVersionValue.Name = "labelStatusSoftWareVersionValue";
            this.labelStatusSoftWareVersionValue.Size = new System.Drawing.Size(39, 16);
            this.labelStatusSoftWareVersionValue.TabIndex = 10;
            // 
            // labelStatusHardwareVersionValue
            // 
            this.labelStatusHardwareVersionValue.AutoSize = true;
            this.labelStatusHardwareVersionValue.Location = new System.Drawing.Point(126, 54);
            this.labelStatusHardwareVersionValue.Name = "labelStatusHardwareVersionValue";
            this.labelStatusHardwareVersionValue.Size = new System.Drawing.Size(39, 16);
            this.labelStatusHardwareVersionValue.TabIndex = 11;
            // 
            // labelStatusCalibrationDateValue
            // 
            this.labelStatusCalibrationDateValue.AutoSize = true;
            this.labelStatusCalibrationDateValue.Location = new System.Drawing.Point(126, 74);
            this.labelStatusCalibrationDateValue.Name = "labelStatusCalibrationDateValue";
            this.labelStatusCalibrationDateValue.Size = new System.Drawing.Size(39, 16);
            this.labelStatusCalibrationDateValue.TabIndex = 12;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 543);
            this.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AlcoholTester";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerTime;
        private System.Windows.Forms.Label labelStatusModelName;
        private System.Windows.Forms.Label labelStatusSoftWareVersion;
        private System.Windows.Forms.Label labelStatusHardwareVersion;
        private System.Windows.Forms.Label labelStatusCalibrationDate;
        private System.Windows.Forms.Label labelStatusModelNameValue;
        private System.Windows.Forms.Label labelStatusSoftWareVersionValue;
        private System.Windows.Forms.Label labelStatusHardwareVersionValue;
        private System.Windows.Forms.Label labelStatusCalibrationDateValue;
    }
}
