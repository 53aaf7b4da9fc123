namespace AlcoholTest035A.View
{
    partial class MenuControl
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
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemView = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSwitchMode = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemFile,
            this.ToolStripMenuItemView,
            this.ToolStripMenuItemLanguage});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(940, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStripMain";
            // 
            // ToolStripMenuItemFile
            // 
            this.ToolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemExit});
            this.ToolStripMenuItemFile.Name = "ToolStripMenuItemFile";
            this.ToolStripMenuItemFile.Size = new System.Drawing.Size(37, 20);
            this.ToolStripMenuItemFile.Text = "File";
            // 
            // ToolStripMenuItemExit
            // 
            this.ToolStripMenuItemExit.Name = "ToolStripMenuItemExit";
            this.ToolStripMenuItemExit.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemExit.Text = "Exit";
            // 
            // ToolStripMenuItemView
            // 
            this.ToolStripMenuItemView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemSwitchMode});
            this.ToolStripMenuItemView.Name = "ToolStripMenuItemView";
            this.ToolStripMenuItemView.Size = new System.Drawing.Size(44, 20);
            this.ToolStripMenuItemView.Text = "View";
            // 
            // ToolStripMenuItemSwitchMode
            // 
            this.ToolStripMenuItemSwitchMode.Name = "ToolStripMenuItemSwitchMode";
            this.ToolStripMenuItemSwitchMode.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemSwitchMode.Text = "Records / Service";
            // 
            // ToolStripMenuItemLanguage
            // 
            this.ToolStripMenuItemLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemEnglish,
            this.ToolStripMenuItemChinese});
            this.ToolStripMenuItemLanguage.Name = "ToolStripMenuItemLanguage";
            this.ToolStripMenuItemLanguage.Size = new System.Drawing.Size(71, 20);
            this.ToolStripMenuItemLanguage.Text = "Language";
            // 
            // ToolStripMenuItemEnglish
            // 
            this.ToolStripMenuItemEnglish.Name = "ToolStripMenuItemEnglish";
            this.ToolStripMenuItemEnglish.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemEnglish.Tag = "en";
            this.ToolStripMenuItemEnglish.Text = "English";
            // 
            // ToolStripMenuItemChinese
            // 
            this.ToolStripMenuItemChinese.Name = "ToolStripMenuItemChinese";
            this.ToolStripMenuItemChinese.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemChinese.Tag = "cn";
            this.ToolStripMenuItemChinese.Text = "中文";
            // 
            // MenuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.menuStripMain);
            this.Name = "MenuControl";
            this.Size = new System.Drawing.Size(940, 24);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.MenuStrip menuStripMain;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFile;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemExit;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemView;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSwitchMode;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemLanguage;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEnglish;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemChinese;
    }
}
