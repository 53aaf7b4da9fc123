/*
 * Connects the record grid view to a removable card drive. The button handlers use RecordsFromSD
 * to find a drive whose root holds RECORD and DCMI folders, read its config blocks into the shared
 * DeviceInfo, and then load either every record or only the newest one into
 * DeviceInfo.ListAlcohol. DisplayDataToListView rebuilds the grid from that list one batch of
 * Model.Config.DisplayCount rows at a time, and the Scroll handler appends the next batch once the
 * last row comes into view. Clicking a picture-tagged cell opens the image in FormPicture, and the
 * print buttons send a DeviceInfo copy to a print helper. View updates go through Invoke or
 * BeginInvoke because messages and record loading can come from worker threads.
 */
using AlcoholTest035A.Model;
using AlcoholTest035A.Print;
using AlcoholTest035A.View;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AlcoholTest035A.Controler
{
    class UListViewControler
    {
        private UListVIew UListView;
        private FormPicture FormPic;
        IFormCommon iformmainCommon;

        /// <summary>
        /// Single RecordsFromSD shared by every handler here; it locates the card drive and reads
        /// records and config from it.
        /// </summary>
        RecordsFromSD rsd;
        /// <summary>
        /// The list last handed to the grid, assigned by DisplayDataToListView; the Scroll handler
        /// pages through it, so it must be set before rows can be appended.
        /// </summary>
        List<AlcoholPosition> tmpRecords;

        #region init

        public UListViewControler(UListVIew UListView, IFormCommon iformmainCommon)
        {
            this.UListView = UListView;
            this.UListView.uHistoryQuery1.IFormmain = iformmainCommon;
            this.iformmainCommon = iformmainCommon;

            rsd = new RecordsFromSD(iformmainCommon);
            FormPic = new FormPicture();

            // Runs after rsd and FormPic are created, because the handlers wired here use both.
            this.InitViewControl();
            this.InitViewEvent();
        }
        /// <summary>
        /// 对消息进行显示
        /// </summary>
        internal void DisplayMessage(int level, string msg)
        {
            // The timestamp is written in black, then the message in red for level -1, green for 1
            // and black otherwise. Wrapped in BeginInvoke so worker threads such as the print
            // delegate can call it.
            RichTextBox rtbMain = UListView.richTextBoxMain;
            UListView.BeginInvoke(new Action(() =>
            {
                // Setting SelectionColor before assigning SelectedText makes the inserted text at
                // the caret take that color.
                rtbMain.SelectionColor = Color.Black;
                rtbMain.SelectedText = string.Format("{0} :", DateTime.Now);
                if (level == -1)
                {
                    rtbMain.SelectionColor = Color.Red;
                }
                else if (level == 1)
                {
                    rtbMain.SelectionColor = Color.Green;
                }
                else
                {
                    rtbMain.SelectionColor = Color.Black;
                }
                rtbMain.SelectedText = string.Format(" {0}\r\n", msg);
                rtbMain.ScrollToCaret();
            }));
        }
        private void InitViewControl()
        {
            UListView.dataGridViewMain.ReadOnly = true;
        }
        private void InitViewEvent()
        {
            UListView.buttonAllRecord.Click += new System.EventHandler(this.ButtonReadAll_Click);
            UListView.buttonLastRecord.Click += new System.EventHandler(this.ButtonLastRecord_Click);
            UListView.buttonPrintAll.Click += new System.EventHandler(this.ButtonPrintAll_Click);
            UListView.buttonPrintSelect.Click += new System.EventHandler(this.ButtonPrintSelect_Click);
            //设置事件
            UListView.dataGridViewMain.CellClick += new DataGridViewCellEventHandler(this.DataGridViewMain_CellClick);
            UListView.dataGridViewMain.Scroll += new ScrollEventHandler(this.dataGridViewMain_Scroll);
        }

        #endregion

        #region print

        private void ButtonPrintSelect_Click(object sender, EventArgs e)
        {
            //图片打印
            Image imgPrint = null;
            // A missing or unreadable icon file leaves imgPrint null, and printing goes ahead
            // without the image.
            try
            {
                imgPrint = Image.FromFile(iformmainCommon.DefaultConfig.CommonConfig.MiniIconName);
            }
            catch
            {

            }
            PrintRecordOne printRecordOne = new PrintRecordOne(imgPrint);
            DeviceInfo deviceInfo = DeviceInfo.Copy(iformmainCommon.DeviceInfo);
            printRecordOne.InitData(deviceInfo);

            //打印消息框
            PrintDocument tempPrintDocument = new PrintDocument();
            tempPrintDocument.PrintPage += new PrintPageEventHandler(printRecordOne.printDocument_PrintPage);
            PrintDialog tempPrintDialog = new PrintDialog
            {
                Document = tempPrintDocument
            };
            if (tempPrintDialog.ShowDialog() == DialogResult.OK)
            {
                // Print runs on a thread-pool delegate so the dialog returns at once; an exception
                // is reported through DisplayMessage, which marshals the report back to the view.
                new Action(() =>
                {
                    try
                    {
                        tempPrintDocument.Print();
                    }
                    catch (Exception ex)
                    {
                        DisplayMessage(-1, ex.Message);
                    }
                }).BeginInvoke(null, null);
            }
        }
        private void ButtonPrintAll_Click(object sender, EventArgs e)
        {
            Image imgPrint = null;
            try
            {
                imgPrint = Image.FromFile(iformmainCommon.DefaultConfig.CommonConfig.MiniIconName);
            }
            catch
            {

            }
            PrintRecordAll printRecordAll = new PrintRecordAll(imgPrint);
            DeviceInfo deviceInfo = DeviceInfo.Copy(iformmainCommon.DeviceInfo);
            //选中打印列表
            DataGridView dgv = UListView.dataGridViewMain;
            // With rows selected, the copy's list is replaced by the AlcoholPosition that
            // displayRecords stored in each selected row's Tag. With no selection, the copy keeps
            // the list it came with.
            if (dgv.SelectedRows.Count > 0)
            {
                DataGridViewRow[] drs = new DataGridViewRow[dgv.SelectedRows.Count];
                UListView.dataGridViewMain.SelectedRows.CopyTo(drs, 0);
                deviceInfo.ListAlcohol = drs.Select((item)=> (item.Tag as AlcoholPosition)).ToList();
            }
            printRecordAll.InitData(deviceInfo);

            //打印消息框
            PrintDocument tempPrintDocument =
                new PrintDocument();
            tempPrintDocument.PrintPage += new PrintPageEventHandler(printRecordAll.printDocument_PrintPage);
            PrintDialog tempPrintDialog =
                new PrintDialog
                {
                    Document = tempPrintDocument
                };
            if (tempPrintDialog.ShowDialog() == DialogResult.OK)
            {
                // Printing is queued on the view's own thread, not on a worker. Afterwards the
                // selection is cleared so the next Print All starts without a selection.
                UListView.BeginInvoke((Action)(() =>
                  {
                      tempPrintDocument.Print();
                      UListView.Invoke((Action)(() =>
                          {
                              if (dgv.SelectedRows.Count > 0)
                              {
                                  dgv.ClearSelection();
                              }
                          }));
                  }));
            }
        }
        #endregion

        #region button event
        /// <summary>
        /// Loads only the newest record. If the DN is missing or default and the user does not
        /// cancel, DeviceInfo is not cleared or refilled from config, and only DeviceNum is taken
        /// from alco_vr. Otherwise DeviceInfo is reset and filled from each config block that was
        /// read.
        /// </summary>
        private void ButtonLastRecord_Click(object sender, EventArgs e)
        {
            //禁用一些东西
            iformmainCommon.ControlEnable(false);
            Clear();

            alco_cfg alco_cfg;
            alco_vr alco_vr;
            alco_data al_da;
            // Passing typeof(Directory) makes CheckDevice match RECORD and DCMI against the root's
            // subdirectories rather than its files.
            DriveInfo driveInfo = rsd.CheckDevice(typeof(Directory), new string[] { "RECORD", "DCMI" });
            if (driveInfo == null)
            {
                MessageBox.Show(StrConstant.CanntFindCameraFolder);
            }
            else
            {
                // The bool result is ignored. When reading fails, any block not yet read stays
                // null, and a null alco_vr sends control into the default-DN branch.
                rsd.ReadConfig(driveInfo, out alco_cfg, out alco_vr, out al_da);
                if (alco_vr == null || alco_vr.DN == StrConstant.DefDN || string.IsNullOrEmpty(alco_vr.DN))//判断DN是否合法
                {
                    if (iformmainCommon.ShowMsg(StrConstant.DeviceSNIsDefault, MessageBoxButtons.OKCancel) != DialogResult.Cancel)
                    {
                        DisplayMessage(0, StrConstant.DefDNNeedToFix);
                        if (alco_vr != null)
                        {
                            iformmainCommon.DeviceInfo.DeviceNum = alco_vr.DN;
                        }
                        var al = rsd.ReadLastOne(driveInfo);
                        if (al != null)
                        {
                            iformmainCommon.DeviceInfo.ListAlcohol.Add(al);
                        }
                        else
                        {
                            iformmainCommon.ShowMsg(StrConstant.CanntFindCameraFolder, MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    iformmainCommon.DeviceInfo.Clear();
                    if (alco_cfg != null)
                    {
                        iformmainCommon.DeviceInfo.SetViewInfo(alco_cfg);
                    }

                    if (alco_vr != null)
                    {
                        iformmainCommon.DeviceInfo.SetViewInfo(alco_vr);
                        // LANGUAGE is used as an index only when it falls inside Languages; a
                        // value such as 7 with five languages leaves Language unchanged.
                        if (alco_vr.LANGUAGE >= 0 && alco_vr.LANGUAGE < iformmainCommon.Languages.Length)
                        {
                            iformmainCommon.DeviceInfo.Language = iformmainCommon.Languages[alco_vr.LANGUAGE];
                        }
                        // Counts every file in RECORD, including ones that ReadLastOne or
                        // ReadRecords would skip as not being valid .dat records.
                        iformmainCommon.DeviceInfo.TotalMeasurement = rsd.GetRecordCount(driveInfo).ToString();
                    }
                    if (al_da != null)
                    {
                        iformmainCommon.DeviceInfo.SetViewInfo(al_da);
                    }
                    SetViewInfo(iformmainCommon.DeviceInfo);

                    iformmainCommon.DeviceInfo.ListAlcohol.Clear();
                    var al = rsd.ReadLastOne(driveInfo);
                    if (al != null)
                    {
                        iformmainCommon.DeviceInfo.ListAlcohol.Add(al);
                    }
                    else
                    {
                        iformmainCommon.ShowMsg(StrConstant.CanntFindCameraFolder, MessageBoxButtons.OK);
                    }
                }
            }
            //启用一些东西
            iformmainCommon.ControlEnable(true);
            // ReadLastOne completes before this point, so the grid can be refreshed here.
            // ButtonReadAll_Click has no such call because ReadRecords finishes in the background.
            iformmainCommon.DisplayDataToListView();
        }
        private void DataGridViewMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report a negative row or column index.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            DataGridViewTextBoxCell dt = UListView.dataGridViewMain[e.ColumnIndex, e.RowIndex] as DataGridViewTextBoxCell;
            if (dt == null || dt.Tag == null)
            {
                return;
            }
            // Only column-0 cells tagged by displayRecords carry a string path; the path is
            // checked again here because the file may have been removed since loading.
            string fileFullName = dt.Tag as string;
            if (string.IsNullOrEmpty(fileFullName) || !File.Exists(fileFullName))
            {
                DisplayMessage(-1, String.Format(StrConstant.CanntFindPicture, fileFullName));
                return;
            }
            FormPic.DisplayPicture(fileFullName);
            // Shown modally with the list view as owner, so the grid is blocked until the picture
            // window closes.
            FormPic.ShowDialog(UListView);
            FormPic.BringToFront();
        }
        /// <summary>
        /// Paging: for example, with DisplayCount 50, 120 records and 50 rows shown, the first
        /// visible row at 40 and 10 rows displayed gives 40+10 == 50. That adds rows 50 to 99, a
        /// later scroll to the bottom adds the remaining 20, and after that start &gt;= 120 stops
        /// further paging.
        /// </summary>
        void dataGridViewMain_Scroll(object sender, ScrollEventArgs e)
        {
            var first = e.NewValue;
            if (e.ScrollOrientation != ScrollOrientation.VerticalScroll)
            {
                //Mono raises the vertical scroll bar's Scroll as HorizontalScroll, in pixels: the first row shown is read from the grid
                if (e.NewValue != UListView.dataGridViewMain.VerticalScrollingOffset)
                {
                    return;
                }
                // The row found 3 pixels right of and below the column headers is the first row
                // visible at the top.
                first = UListView.dataGridViewMain.HitTest(3, UListView.dataGridViewMain.ColumnHeadersHeight + 3).RowIndex;
            }
            // The sum must match exactly, so nothing is appended until the last loaded row is
            // fully in view.
            if (first + UListView.dataGridViewMain.DisplayedRowCount(false) == UListView.dataGridViewMain.Rows.Count)
            {
                var start = UListView.dataGridViewMain.Rows.Count;
                if (start >= tmpRecords.Count)
                {
                    return;
                }
                var rest = tmpRecords.Count - start;
                displayRecords(tmpRecords, start, rest > Model.Config.DisplayCount ? Model.Config.DisplayCount : rest);
            }
        }
        #endregion


        /// <summary>
        /// Columns are rebuilt from ListHeader on each call, and only the first batch is added. For
        /// example, 30 records with DisplayCount 50 shows all 30.
        /// </summary>
        public void DisplayDataToListView()
        {
            UListView.BeginInvoke(new Action(() =>
                 {
                     UListView.dataGridViewMain.Rows.Clear();
                     UListView.dataGridViewMain.Columns.Clear();
                     foreach (var item in iformmainCommon.DeviceInfo.ListHeader)
                     {
                         UListView.dataGridViewMain.Columns.Add(item, item);
                     }
                     tmpRecords = iformmainCommon.DeviceInfo.ListAlcohol;
                     var eachCount = tmpRecords.Count > Model.Config.DisplayCount ? Model.Config.DisplayCount : tmpRecords.Count;
                     displayRecords(tmpRecords, 0, eachCount);
                 }));
        }
        private void displayRecords(List<AlcoholPosition> arr, int start, int count)
        {
            // A batch that runs past the end of arr is skipped entirely, so callers clamp count to
            // the remaining records.
            if (arr.Count() < start + count)//如果没有足够的记录 则退出
            {
                return;
            }
            for (var n = start; n < start + count; n++)
            {
                // The index n is passed to Object, so row numbering continues across batches.
                var index = UListView.dataGridViewMain.Rows.Add(arr[n].Object(n));
                if (!string.IsNullOrEmpty(arr[n].PictureFileFullName))
                {
                    UListView.dataGridViewMain[0, index].Style.BackColor = Model.Config.PictureFlagColor;
                    UListView.dataGridViewMain[0, index].Tag = arr[n].PictureFileFullName;//key 是fullpath
                }
                // The row Tag holds the record itself, which ButtonPrintAll_Click reads back from
                // the selected rows.
                UListView.dataGridViewMain.Rows[index].Tag = arr[n];
            }
            UListView.dataGridViewMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }
        internal void Clear()
        {
            iformmainCommon.DeviceInfo.ListAlcohol.Clear();
            UListView.dataGridViewMain.Rows.Clear();
        }
        #region Data
        /// <summary>
        /// Same flow as ButtonLastRecord_Click, but loads all records. The default-DN path reads
        /// them without saving (false), while the valid-DN path saves the CSV and pictures under
        /// Config.Path by device number and date (true). ReadRecords starts the load on a
        /// background delegate and returns at once, so controls are re-enabled while loading is
        /// still running.
        /// </summary>
        public void ButtonReadAll_Click(object sender, EventArgs e)
        {
            //禁用一些东西
            iformmainCommon.ControlEnable(false);
            Clear();

            alco_cfg alco_cfg;
            alco_vr alco_vr;
            alco_data al_da;
            DriveInfo driveInfo = rsd.CheckDevice(typeof(Directory), new string[] { "RECORD", "DCMI" });
            if (driveInfo == null)
            {
                MessageBox.Show(StrConstant.CanntFindCameraFolder);
            }
            else
            {
                rsd.ReadConfig(driveInfo, out alco_cfg, out alco_vr, out al_da);
                if (alco_vr == null || alco_vr.DN == StrConstant.DefDN || string.IsNullOrEmpty(alco_vr.DN))
                {
                    if (iformmainCommon.ShowMsg(StrConstant.DeviceSNIsDefault, MessageBoxButtons.OKCancel) != DialogResult.Cancel)
                    {
                        DisplayMessage(0, StrConstant.DefDNNeedToFix);
                        if (alco_vr != null)
                        {
                            iformmainCommon.DeviceInfo.DeviceNum = alco_vr.DN;
                        }
                        // False means the RECORD or DCMI folder could not be found on the drive.
                        if (rsd.ReadRecords(false, driveInfo) == false)
                        {
                            iformmainCommon.ShowMsg(StrConstant.CanntFindCameraFolder, MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    iformmainCommon.DeviceInfo.Clear();
                    if (alco_cfg != null)
                    {
                        iformmainCommon.DeviceInfo.SetViewInfo(alco_cfg);
                    }

                    if (alco_vr != null)
                    {
                        iformmainCommon.DeviceInfo.SetViewInfo(alco_vr);
                        if (alco_vr.LANGUAGE >= 0 && alco_vr.LANGUAGE < iformmainCommon.Languages.Length)
                        {
                            iformmainCommon.DeviceInfo.Language = iformmainCommon.Languages[alco_vr.LANGUAGE];
                        }
                        iformmainCommon.DeviceInfo.TotalMeasurement = rsd.GetRecordCount(driveInfo).ToString();
                    }
                    if (al_da != null)
                    {
                        iformmainCommon.DeviceInfo.SetViewInfo(al_da);
                    }
                    SetViewInfo(iformmainCommon.DeviceInfo);

                    if (rsd.ReadRecords(true, driveInfo) == false)
                    {
                        iformmainCommon.ShowMsg(StrConstant.CanntFindCameraFolder, MessageBoxButtons.OK);
                    }
                }
            }
            //启用一些东西
            iformmainCommon.ControlEnable(true);
        }
        #endregion
        /// <summary>
        /// 根据datainfo进行显示
        /// </summary>
        public void SetViewInfo(DeviceInfo DeviceInfo)
        {
            // Invoke blocks until the labels are set, so the device details are shown before the
            // records start loading.
            UListView.Invoke(new Action(() =>
            {
                UListView.labelModelNameValue.Text = DeviceInfo.ModelName;
                UListView.labelSensorSNValue.Text = DeviceInfo.SersorNo;
                UListView.labelDeviceSNValue.Text = DeviceInfo.DeviceNum;
                UListView.labelCalibrationDateValue.Text = DeviceInfo.LastCalibrationDate;
                UListView.labellabelNextCalibrationDateValue.Text = DeviceInfo.NextCalibration;
            }));
        }
    }
}
