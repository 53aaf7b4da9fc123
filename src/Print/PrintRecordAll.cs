/*
 * Lays out a printable record page as Windows Forms controls on one panel, then redraws those
 * controls onto a print page's Graphics in millimetres instead of showing the form. The
 * constructor applies texts from the static language dictionary and sets the picture; InitData
 * fills the device text boxes and builds the ListViewItems that the virtual list serves.
 * printDocument_PrintPage draws the header labels and boxes on the first page only, then hands off
 * to printListView. printListView draws table rows from printIndex on and calls DrawListViewHead
 * at the top of each page for the picture, column header row, column lines and remarks/signature
 * boxes. printIndex and printOtherFalg carry state from one page call to the next, so pages must
 * be printed in order on the same instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Printing;
using AlcoholTest035A.Model;

namespace AlcoholTest035A.Print {
    /// <summary>
    /// 窗口界面
    /// </summary>
    public class PrintRecordAll : Form {
        //打印页的索引
        public int printIndex = 0;

        //是否打印其他
        private bool printOtherFalg = true;

        /// <summary>
        /// 所有的多语言字段
        /// </summary>
        public static Dictionary<string, string> hashTableLanguage = new Dictionary<string, string>();
        /// <summary>
        /// 填充列表所用数据
        /// </summary>
        List<ListViewItem> items = new List<ListViewItem>();

        /// <summary>
        /// 构造函数
        /// 界面的绘制，及控制状态
        /// </summary>
        public PrintRecordAll(Image img) {
            // InitializeComponent must run first because ControlsLanguageInit walks
            // PanelPrintMain.Controls. hashTableLanguage is static, so it must be filled before
            // construction, or every control keeps its designer text.
            InitializeComponent();
            //多语言,需要时调用。（可设计根据配置文件调用）
            ControlsLanguageInit();
            //Listview 虚拟化 判断
            this.listViewMeasurementResult.VirtualMode = true;
            // In virtual mode the ListView asks this handler for every row it needs, including
            // when printListView reads Items[i] and Items[0].Bounds. Rows come only from the items
            // list.
            this.listViewMeasurementResult.RetrieveVirtualItem +=
                new RetrieveVirtualItemEventHandler(ListViewMain_RetrieveVirtualItem);
            // DrawListViewHead draws this image on every page, and skips it when it is null.
            this.pictureBox1.Image = img;
        }
        /// <summary>
        /// Listview 填充项
        /// </summary>
        void ListViewMain_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e) {
            if (items != null) {
                // e.ItemIndex runs from 0 to VirtualListSize - 1, and InitData sets that size to
                // items.Count, so the index stays inside the list.
                e.Item = items[e.ItemIndex];
            }
        }
        /// <summary>
        /// panelMain 中的Control画界面
        /// </summary>
        private void panelMain_Paint(object sender, PaintEventArgs e) {
        }

        /// <summary>
        /// 填充界面使用的数据
        /// </summary>
        /// <param name="deviceInfo">设备信息</param>
        internal bool InitData(DeviceInfo deviceInfo) {

            //根据数据初始化界面的值
            //deviceInfo
            this.textBoxDeviceType.Text = deviceInfo.ModelName; //机械请设备类型
            this.textBoxStation.Text = deviceInfo.Station;
            this.textBoxLocation.Text = deviceInfo.Location;
            this.textBoxSerialNo.Text = deviceInfo.DeviceNum;
            this.textBoxLastCalibration.Text = deviceInfo.LastCalibrationDate;
            this.textBoxFiremWareRev.Text = deviceInfo.SersorNo;

            // Each AlcoholPosition becomes one row through LPAllItem, in list order.
            List<AlcoholPosition> list = deviceInfo.ListAlcohol;
            // Clearing first means a second InitData replaces the rows instead of adding to them.
            items.Clear();
            listViewMeasurementResult.BeginUpdate();
            listViewMeasurementResult.UseWaitCursor = false;
            // If the list is empty, one blank item is added. The table header and an empty row are
            // still printed, and Items[0] exists, whose Bounds supplies the row height for all
            // layout.
            if(list.Count > 0) {
                list.ForEach(
                    (al) => {
                        items.Add(al.LPAllItem());
                    }
                );
            } else {
                items.Add(new ListViewItem());
            }

            //虚拟Item
            listViewMeasurementResult.VirtualListSize = items.Count;
            // The count set above is what l.Items.Count reports in printListView, so it decides
            // how many rows are printed.
            listViewMeasurementResult.Invalidate();
            //结束批量更新
            listViewMeasurementResult.EndUpdate();
            // the rows have their Bounds (row height for printing) only once the list has a handle; the form is never shown
            IntPtr listHandle = listViewMeasurementResult.Handle;
            // Returns true on every path that completes.
            return true;
        }
        #region /// <action,打印所有Control>打印所有Control
        /// <summary>
        /// 负责绘制打印页的所有Control
        /// </summary>
        public void printDocument_PrintPage(object sender, PrintPageEventArgs e) {

            // Horizontal positions are divided by the first constant and vertical ones by the
            // second. For example, textBoxFiremWareRev at X 187 prints at 187 / 3.6095 ≈ 51.8 mm.
            const double printToPoint = 3.6095;
            const double printToPoint1 = 3.7878;

            //打印线
            SolidBrush sbBlack = new SolidBrush(Color.Black);
            SolidBrush sbDarkGray = new SolidBrush(Color.DarkGray);
            Pen p = new Pen(sbBlack, 0.3f);
            //设置单位
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            // printOtherFalg starts true and is cleared after the first page. Titles, labels and
            // device boxes therefore appear only on page one, and later pages carry just the
            // table.
            if (printOtherFalg) {
                foreach (Control c in PanelPrintMain.Controls) {
                    // The type check is an exact match, so subclasses of Label or TextBox are
                    // skipped. The remarks and signature controls are left out here because
                    // DrawListViewHead draws them on every page.
                    if (c.GetType() == typeof(Label)
                        && c.Name != labelPrintRemarks.Name
                        && c.Name != labelPrintSignature.Name) {
                        e.Graphics.DrawStringAt(c.Text, c.Font, sbBlack, (float)((c.Location.X) / printToPoint), (float)((c.Location.Y) / printToPoint1));
                    } else if (c.GetType() == typeof(TextBox)
                    && c.Name != textBoxPrintRemarks.Name
                    && c.Name != textBoxPrintSignature.Name) {
                        //畫出文本框图形
                        e.Graphics.DrawRectangle(p, (float)((c.Location.X) / printToPoint), (float)((c.Location.Y) / printToPoint1), (float)((c.Width) / printToPoint), (float)((c.Height) / printToPoint1));

                        //向文本框内填写Label图形
                        if (c.Text != "" && c.Text != null) {
                            // The inset is computed with integer division. A box 21 high with a
                            // font height of 17 gives (21 - 17) / 2 = 2, and that value is added
                            // to both X and Y.
                            double temp = (c.Height - c.Font.Height) / 2;
                            e.Graphics.DrawStringAt(c.Text, c.Font, sbBlack, (float)((c.Location.X + temp) / printToPoint), (float)((c.Location.Y + temp) / printToPoint1));
                        }
                    }
                }
            }

            // Writes the page's starting row index to the console only; nothing reads it.
            Console.WriteLine(printIndex);
            printOtherFalg = false;
            // 打印ListView所有东东
            printListView(listViewMeasurementResult, e);
            // The brushes and pen are created per page, so they are disposed at the end of each
            // PrintPage call.
            sbBlack.Dispose();
            sbDarkGray.Dispose();
            p.Dispose();
        }
        #endregion

        /// <summary>
        /// Empty handler: it does not reset printIndex or printOtherFalg before a print run.
        /// </summary>
        public void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {

        }

        private void printListView(Control c, PrintPageEventArgs e) {
            //mm转换为point的转换比率
            const double printToPoint = 3.6095;
            const double printToPoint1 = 3.7878;
            //打印线
            SolidBrush sbBlack = new SolidBrush(Color.Black);
            SolidBrush sbDarkGray = new SolidBrush(Color.DarkGray);
            Pen p = new Pen(sbBlack, 0.3f);
            //设置单位
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;

            // c must be a ListView; the only caller passes listViewMeasurementResult.
            ListView l = c as ListView;
            // This screen Graphics is used only for MeasureString calls whose results are
            // discarded. All visible output goes to e.Graphics.
            Graphics g = this.CreateGraphics();

            g.PageUnit = GraphicsUnit.Point;
            // Items.Count here is the VirtualListSize set in InitData.
            if (l.Items.Count > 0) {
                // tempX and tempY are in form pixels and are divided by the constants only when
                // drawn. tempY restarts at 0 on each page.
                float tempX = l.Location.X;
                float tempY = 0;
                //一页显示多少行
                float itemCount = 0;
                // The loop starts at printIndex, so a follow-on page resumes at the first row that
                // did not fit on the previous one.
                for (int i = printIndex; i < l.Items.Count; i++) {

                    // Row 0 is the first page: the table starts at the list's own Y (454) on the
                    // form.
                    if (i == 0) {
                        tempY += l.Location.Y;
                        //暂时去掉小数点后全部数字
                        if ((e.MarginBounds.Height - 30 - tempY) / listViewMeasurementResult.Items[0].Bounds.Height == 0) {
                            // itemCount is used only as the length of the column lines in
                            // DrawListViewHead. Taking a margin height of 900, tempY 454 and a row
                            // height of 17 as an example: (900 - 30 - 454) / 17 ≈ 24.5, so the
                            // else branch gives 25.
                            itemCount = (int)((e.MarginBounds.Height - 30 - tempY) / listViewMeasurementResult.Items[0].Bounds.Height);
                            if (l.Items.Count < itemCount) {
                                itemCount = l.Items.Count;
                            }
                        } else {
                            // With 10 rows left from i = 0, 10 < 25, so itemCount becomes 11. That
                            // covers the header row plus the 10 data rows.
                            itemCount = (int)((e.MarginBounds.Height - 30 - tempY) / listViewMeasurementResult.Items[0].Bounds.Height) + 1;
                            if ((l.Items.Count - i) < itemCount) {
                                itemCount = (l.Items.Count - i) + 1;
                            }
                        }

                        DrawListViewHead(tempX, tempY, g, sbBlack, p, e, printToPoint, printToPoint1, itemCount);
                        // The header row takes one row height before the first data row.
                        tempY += l.Items[0].Bounds.Height;
                    } else if (i == printIndex) {
                        // Continuation pages start the table 100 units down, and the header is
                        // redrawn there.
                        tempY += 100;
                        if ((e.MarginBounds.Height - 30 - tempY) / listViewMeasurementResult.Items[0].Bounds.Height == 0) {
                            itemCount = (int)((e.MarginBounds.Height - 30 - tempY) / listViewMeasurementResult.Items[0].Bounds.Height);
                            if (l.Items.Count < itemCount) {
                                itemCount = l.Items.Count;
                            }
                        } else {
                            itemCount = (int)((e.MarginBounds.Height - 30 - tempY) / listViewMeasurementResult.Items[0].Bounds.Height) + 1;
                            if ((l.Items.Count - i) < itemCount) {
                                itemCount = (l.Items.Count - i) + 1;
                            }
                        }

                        DrawListViewHead(tempX, tempY, g, sbBlack, p, e, printToPoint, printToPoint1, itemCount);
                        tempY += l.Items[0].Bounds.Height;
                    }

                    //判断表结尾距离页面底部的距离是否>30个像素
                    if (e.MarginBounds.Height - tempY <= 30) {
                        // Row i has not been drawn, so the next PrintPage call starts at it.
                        // HasMorePages makes the PrintDocument raise PrintPage again.
                        printIndex = i;
                        e.HasMorePages = true;
                        break;
                    }
                    Console.WriteLine(i);
                    // Every row outline uses Items[0]'s width and height, so all rows get
                    // identical boxes.
                    e.Graphics.DrawRectangle(p, (float)((tempX) / printToPoint), (float)((tempY) / printToPoint1),
                              (float)((l.Items[0].Bounds.Width) / printToPoint), (float)((l.Items[0].Bounds.Height) / printToPoint1));
                    // temp is the running X offset across columns, and v indexes Columns in step
                    // with SubItems.
                    int temp = 0;//第n列
                    int v = 0;
                    // Each item must have no more subitems than there are columns (seven), or
                    // Columns[v] goes out of range.
                    foreach (ListViewItem.ListViewSubItem j in l.Items[i].SubItems) {
                        g.MeasureString(j.Text, c.Font);
                        //填充Value列
                        e.Graphics.DrawStringAt(j.Text, c.Font, sbBlack,
                            (float)((temp + tempX) / printToPoint),
                            (float)((((l.Items[0].Bounds.Height - c.Font.Height) / 2) + tempY) / printToPoint1));
                        // Shifts the next cell right by this column's width. For example, Date
                        // starts at 29 and Time at 79.
                        temp = temp + l.Columns[v].Width;
                        v++;
                    }
                    // Moves down one row height; the page-full check on the next pass uses this
                    // value.
                    tempY += l.Items[0].Bounds.Height;
                }
            }
            // g is created on every call, so it is disposed on every call.
            g.Dispose();
            sbBlack.Dispose();
            sbDarkGray.Dispose();
            p.Dispose();
        }


        /// <summary>
        /// Draws the parts repeated on each page at the given table origin. itemCount times the row
        /// height sets how far the column separators reach.
        /// </summary>
        private void DrawListViewHead(float tempX, float tempY, Graphics g, SolidBrush sbBlack, Pen p, PrintPageEventArgs e, double printToPoint, double printToPoint1, float itemCount) {
            if (pictureBox1.Image != null) {
                // The whole source image, measured in pixels, is scaled into the picture box's
                // rectangle on the page.
                e.Graphics.DrawImage(pictureBox1.Image, new RectangleF((float)((pictureBox1.Location.X) / printToPoint), (float)((pictureBox1.Location.Y) / printToPoint1),
            (float)((pictureBox1.Width) / printToPoint), (float)((pictureBox1.Height) / printToPoint)), new RectangleF(0, 0, pictureBox1.Image.Width, pictureBox1.Image.Height), GraphicsUnit.Pixel);
            }

            int temp = 0;//第n列
            //第一行，依次打印ColumnHeader
            e.Graphics.DrawRectangle(p, (float)((tempX) / printToPoint), (float)((tempY) / printToPoint1),
                            (float)((listViewMeasurementResult.Items[0].Bounds.Width) / printToPoint),
                            (float)((listViewMeasurementResult.Items[0].Bounds.Height) / printToPoint1));
            // For each column the header text is drawn at the current offset. temp then moves to
            // the column's right edge, where a vertical separator is drawn. The first separator is
            // at 58 + 29 = 87 px, which is 87 / 3.6095 ≈ 24.1 mm.
            foreach (ColumnHeader i in listViewMeasurementResult.Columns) {
                g.MeasureString(i.Text, listViewMeasurementResult.Font);
                e.Graphics.DrawStringAt(i.Text, listViewMeasurementResult.Font, sbBlack,
                (float)((temp + tempX) / printToPoint),
                (float)((((listViewMeasurementResult.Items[0].Bounds.Height - listViewMeasurementResult.Font.Height) / 2) + tempY) / printToPoint1));
                temp = temp + i.Width;
                // The line runs from the header's top down itemCount rows.
                e.Graphics.DrawLine(p, (float)((temp + tempX) / printToPoint), (float)((tempY) / printToPoint1),
                      (float)((temp + tempX) / printToPoint), (float)((itemCount * listViewMeasurementResult.Items[0].Bounds.Height + tempY) / printToPoint1));
            }

            // The remarks and signature boxes sit at their fixed form positions near Y 1010 on
            // every page, whatever the table's length.
            e.Graphics.DrawRectangle(p, (float)(textBoxPrintRemarks.Location.X / printToPoint), (float)((textBoxPrintRemarks.Location.Y) / printToPoint1),
                            (float)(textBoxPrintRemarks.Size.Width / printToPoint), (float)((textBoxPrintRemarks.Size.Height) / printToPoint1));
            e.Graphics.DrawRectangle(p, (float)(textBoxPrintSignature.Location.X / printToPoint), (float)((textBoxPrintSignature.Location.Y) / printToPoint1),
                           (float)(textBoxPrintSignature.Size.Width / printToPoint), (float)((textBoxPrintSignature.Size.Height) / printToPoint1));

            // The label text is placed at the label's Bounds origin, with no centring inset.
            e.Graphics.DrawStringAt(labelPrintSignature.Text, labelPrintSignature.Font, sbBlack,
            (float)((labelPrintSignature.Bounds.X) / printToPoint),
            (float)((labelPrintSignature.Bounds.Y) / printToPoint1));

            e.Graphics.DrawStringAt(labelPrintRemarks.Text, labelPrintRemarks.Font, sbBlack,
            (float)((labelPrintRemarks.Bounds.X) / printToPoint),
            (float)((labelPrintRemarks.Bounds.Y) / printToPoint1));
        }

        /// <summary>
        /// 页面打印所需要的所有多语言国际化支持。
        /// </summary>
        internal void ControlsLanguageInit() {
            // Only direct children of the panel are checked, and each is looked up by its Name.
            // The ListView's columns are reached only when the ListView's own Name is not a key.
            foreach (Control c in PanelPrintMain.Controls) {
                if (hashTableLanguage.ContainsKey(c.Name)) {
                    c.Text = hashTableLanguage[c.Name];
                } else if (c.GetType() == typeof(ListView)) {
                    foreach (ColumnHeader ch in listViewMeasurementResult.Columns) {
                        // Columns are looked up by their Tag string, such as
                        // "columnHeaderPrintDate", rather than by Name. Columns with a null Tag
                        // keep their text.
                        if (ch.Tag != null && hashTableLanguage.ContainsKey(ch.Tag as string)) {
                            ch.Text = hashTableLanguage[ch.Tag as string];
                        }
                    }
                }
            }
        }
        #region /// <summary>/// 关闭窗口时执行的操作///</summary>
        /// <summary>
        /// Empty handler: closing the form changes nothing.
        /// </summary>
        private void PrintWindow_FormClosing(object sender, FormClosingEventArgs e) {

        }
        /// <summary>
        /// 释放内存
        /// </summary>
        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so this branch is skipped and only
            // base.Dispose runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region 界面布局
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel PanelPrintMain;
        private System.Windows.Forms.Label labelPrintTitle;
        private System.Windows.Forms.Label labelPrintDeviceData;
        private System.Windows.Forms.TextBox textBoxDeviceType;
        /// <summary>
        /// Holds the image passed to the constructor; its location and size set where the image
        /// prints.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelPrintSerialNo;
        private System.Windows.Forms.TextBox textBoxSerialNo;
        private System.Windows.Forms.Label labelPrintDeviceType;
        private System.Windows.Forms.Label labelPrintLastCalibration;
        private System.Windows.Forms.TextBox textBoxLastCalibration;
        private System.Windows.Forms.Label labelPrintFirmwareRev;
        private System.Windows.Forms.TextBox textBoxFiremWareRev;
        private System.Windows.Forms.TextBox textBoxFurtherData;
        private System.Windows.Forms.Label labelPrintFurtherData;
        private System.Windows.Forms.TextBox textBoxLocation;
        private System.Windows.Forms.Label labelPrintLocation;
        private System.Windows.Forms.TextBox textBoxStation;
        private System.Windows.Forms.Label labelPrintStation;
        private System.Windows.Forms.Label labelPrintInformation;
        private System.Windows.Forms.Label labelPrintMeasurementResult;
        private System.Windows.Forms.TextBox textBoxPrintRemarks;
        private System.Windows.Forms.Label labelPrintRemarks;
        /// <summary>
        /// Its columns' widths and its Location drive the printed table's geometry, and its
        /// Items[0].Bounds supplies the row height.
        /// </summary>
        private System.Windows.Forms.ListView listViewMeasurementResult;
        private System.Windows.Forms.TextBox textBoxPrintSignature;
        private System.Windows.Forms.Label labelPrintSignature;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ColumnHeader columnHeaderPrintNo;
        private System.Windows.Forms.ColumnHeader columnHeaderPrintDate;
        private System.Windows.Forms.ColumnHeader columnHeaderPrintTime;
        private System.Windows.Forms.ColumnHeader columnHeaderPrintValue;
        private System.Windows.Forms.ColumnHeader columnHeaderPrintTestMode;
        private System.Windows.Forms.ColumnHeader columnHeaderPrintTestPerson;
        private System.Windows.Forms.ColumnHeader columnHeaderPrintTestLoation;

        /// <summary>
        /// The positions and sizes set here are the coordinates the print methods divide into
        /// millimetres. Moving a control on the form moves it on paper.
        /// </summary>
        private void InitializeComponent() {
            this.PanelPrintMain = new System.Windows.Forms.Panel();
            this.textBoxFiremWareRev = new System.Windows.Forms.TextBox();
            this.textBoxLastCalibration = new System.Windows.Forms.TextBox();
            this.textBoxPrintSignature = new System.Windows.Forms.TextBox();
            this.labelPrintSignature = new System.Windows.Forms.Label();
            this.textBoxPrintRemarks = new System.Windows.Forms.TextBox();
            this.labelPrintRemarks = new System.Windows.Forms.Label();
            this.listViewMeasurementResult = new System.Windows.Forms.ListView();
            this.columnHeaderPrintNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintValue = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintTestMode = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintTestPerson = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintTestLoation = new System.Windows.Forms.ColumnHeader();
            this.labelPrintMeasurementResult = new System.Windows.Forms.Label();
            this.textBoxFurtherData = new System.Windows.Forms.TextBox();
            this.labelPrintFurtherData = new System.Windows.Forms.Label();
            this.textBoxLocation = new System.Windows.Forms.TextBox();
            this.labelPrintLocation = new System.Windows.Forms.Label();
            this.textBoxStation = new System.Windows.Forms.TextBox();
            this.labelPrintStation = new System.Windows.Forms.Label();
            this.labelPrintInformation = new System.Windows.Forms.Label();
            this.labelPrintLastCalibration = new System.Windows.Forms.Label();
            this.labelPrintFirmwareRev = new System.Windows.Forms.Label();
            this.labelPrintSerialNo = new System.Windows.Forms.Label();
            this.textBoxSerialNo = new System.Windows.Forms.TextBox();
            this.labelPrintDeviceType = new System.Windows.Forms.Label();
            this.textBoxDeviceType = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelPrintDeviceData = new System.Windows.Forms.Label();
            this.labelPrintTitle = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.PanelPrintMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelPrintMain
            // 
            this.PanelPrintMain.AutoScroll = true;
            this.PanelPrintMain.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PanelPrintMain.Controls.Add(this.textBoxFiremWareRev);
            this.PanelPrintMain.Controls.Add(this.textBoxLastCalibration);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintSignature);
            this.PanelPrintMain.Controls.Add(this.labelPrintSignature);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintRemarks);
            this.PanelPrintMain.Controls.Add(this.labelPrintRemarks);
            this.PanelPrintMain.Controls.Add(this.listViewMeasurementResult);
            this.PanelPrintMain.Controls.Add(this.labelPrintMeasurementResult);
            this.PanelPrintMain.Controls.Add(this.textBoxFurtherData);
            this.PanelPrintMain.Controls.Add(this.labelPrintFurtherData);
            this.PanelPrintMain.Controls.Add(this.textBoxLocation);
            this.PanelPrintMain.Controls.Add(this.labelPrintLocation);
            this.PanelPrintMain.Controls.Add(this.textBoxStation);
            this.PanelPrintMain.Controls.Add(this.labelPrintStation);
            this.PanelPrintMain.Controls.Add(this.labelPrintInformation);
            this.PanelPrintMain.Controls.Add(this.labelPrintLastCalibration);
            this.PanelPrintMain.Controls.Add(this.labelPrintFirmwareRev);
            this.PanelPrintMain.Controls.Add(this.labelPrintSerialNo);
            this.PanelPrintMain.Controls.Add(this.textBoxSerialNo);
            this.PanelPrintMain.Controls.Add(this.labelPrintDeviceType);
            this.PanelPrintMain.Controls.Add(this.textBoxDeviceType);
            this.PanelPrintMain.Controls.Add(this.pictureBox1);
            this.PanelPrintMain.Controls.Add(this.labelPrintDeviceData);
            this.PanelPrintMain.Controls.Add(this.labelPrintTitle);
            this.PanelPrintMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPrintMain.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PanelPrintMain.Location = new System.Drawing.Point(0, 0);
            this.PanelPrintMain.Margin = new System.Windows.Forms.Padding(0);
            this.PanelPrintMain.Name = "PanelPrintMain";
            this.PanelPrintMain.Size = new System.Drawing.Size(792, 416);
            this.PanelPrintMain.TabIndex = 0;
            this.PanelPrintMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
            // 
            // textBoxFiremWareRev
            // 
            this.textBoxFiremWareRev.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxFiremWareRev.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxFiremWareRev.Location = new System.Drawing.Point(187, 168);
            this.textBoxFiremWareRev.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxFiremWareRev.Multiline = true;
            this.textBoxFiremWareRev.Name = "textBoxFiremWareRev";
            this.textBoxFiremWareRev.Size = new System.Drawing.Size(140, 21);
            this.textBoxFiremWareRev.TabIndex = 7;
            this.textBoxFiremWareRev.Tag = "Firmware Rev.";
            // 
            // textBoxLastCalibration
            // 
            this.textBoxLastCalibration.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxLastCalibration.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxLastCalibration.Location = new System.Drawing.Point(494, 168);
            this.textBoxLastCalibration.Multiline = true;
            this.textBoxLastCalibration.Name = "textBoxLastCalibration";
            this.textBoxLastCalibration.Size = new System.Drawing.Size(134, 21);
            this.textBoxLastCalibration.TabIndex = 9;
            this.textBoxLastCalibration.Tag = "Last Calibration";
            // 
            // textBoxPrintSignature
            // 
            this.textBoxPrintSignature.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintSignature.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintSignature.Location = new System.Drawing.Point(476, 1010);
            this.textBoxPrintSignature.Multiline = true;
            this.textBoxPrintSignature.Name = "textBoxPrintSignature";
            this.textBoxPrintSignature.Size = new System.Drawing.Size(136, 39);
            this.textBoxPrintSignature.TabIndex = 27;
            // 
            // labelPrintSignature
            // 
            this.labelPrintSignature.AutoSize = true;
            this.labelPrintSignature.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintSignature.Location = new System.Drawing.Point(361, 1005);
            this.labelPrintSignature.Name = "labelPrintSignature";
            this.labelPrintSignature.Size = new System.Drawing.Size(93, 22);
            this.labelPrintSignature.TabIndex = 26;
            this.labelPrintSignature.Text = "Signature:";
            // 
            // textBoxPrintRemarks
            // 
            this.textBoxPrintRemarks.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintRemarks.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintRemarks.Location = new System.Drawing.Point(202, 1010);
            this.textBoxPrintRemarks.Multiline = true;
            this.textBoxPrintRemarks.Name = "textBoxPrintRemarks";
            this.textBoxPrintRemarks.Size = new System.Drawing.Size(136, 39);
            this.textBoxPrintRemarks.TabIndex = 25;
            // 
            // labelPrintRemarks
            // 
            this.labelPrintRemarks.AutoSize = true;
            this.labelPrintRemarks.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintRemarks.Location = new System.Drawing.Point(82, 1004);
            this.labelPrintRemarks.Name = "labelPrintRemarks";
            this.labelPrintRemarks.Size = new System.Drawing.Size(85, 22);
            this.labelPrintRemarks.TabIndex = 24;
            this.labelPrintRemarks.Text = "Remarks:";
            // 
            // listViewMeasurementResult
            // 
            this.listViewMeasurementResult.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.listViewMeasurementResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPrintNo,
            this.columnHeaderPrintDate,
            this.columnHeaderPrintTime,
            this.columnHeaderPrintValue,
            this.columnHeaderPrintTestMode,
            this.columnHeaderPrintTestPerson,
            this.columnHeaderPrintTestLoation});
            this.listViewMeasurementResult.Font = new System.Drawing.Font("微软雅黑", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewMeasurementResult.GridLines = true;
            this.listViewMeasurementResult.Location = new System.Drawing.Point(58, 454);
            this.listViewMeasurementResult.Margin = new System.Windows.Forms.Padding(0);
            this.listViewMeasurementResult.Name = "listViewMeasurementResult";
            this.listViewMeasurementResult.Size = new System.Drawing.Size(623, 365);
            this.listViewMeasurementResult.TabIndex = 23;
            this.listViewMeasurementResult.UseCompatibleStateImageBehavior = false;
            this.listViewMeasurementResult.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderPrintNo
            // 
            this.columnHeaderPrintNo.Tag = "columnHeaderPrintNo";
            this.columnHeaderPrintNo.Text = "NO.";
            this.columnHeaderPrintNo.Width = 29;
            // 
            // columnHeaderPrintDate
            // 
            this.columnHeaderPrintDate.Tag = "columnHeaderPrintDate";
            this.columnHeaderPrintDate.Text = "Date";
            this.columnHeaderPrintDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrintDate.Width = 50;
            // 
            // columnHeaderPrintTime
            // 
            this.columnHeaderPrintTime.Tag = "columnHeaderPrintTime";
            this.columnHeaderPrintTime.Text = "Time";
            this.columnHeaderPrintTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrintTime.Width = 50;
            // 
            // columnHeaderPrintValue
            // 
            this.columnHeaderPrintValue.Tag = "columnHeaderPrintValue";
            this.columnHeaderPrintValue.Text = "Value";
            this.columnHeaderPrintValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrintValue.Width = 77;
            // 
            // columnHeaderPrintTestMode
            // 
            this.columnHeaderPrintTestMode.Tag = "columnHeaderPrintTestMode";
            this.columnHeaderPrintTestMode.Text = "Test Mode";
            this.columnHeaderPrintTestMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeaderPrintTestPerson
            // 
            this.columnHeaderPrintTestPerson.Tag = "columnHeaderPrintTestPerson";
            this.columnHeaderPrintTestPerson.Text = "Test Person";
            this.columnHeaderPrintTestPerson.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrintTestPerson.Width = 180;
            // 
            // columnHeaderPrintTestLoation
            // 
            this.columnHeaderPrintTestLoation.Tag = "columnHeaderPrintTestLoation";
            this.columnHeaderPrintTestLoation.Text = "Test Location";
            this.columnHeaderPrintTestLoation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrintTestLoation.Width = 180;
            // 
            // labelPrintMeasurementResult
            // 
            this.labelPrintMeasurementResult.AutoSize = true;
            this.labelPrintMeasurementResult.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintMeasurementResult.Location = new System.Drawing.Point(47, 422);
            this.labelPrintMeasurementResult.Name = "labelPrintMeasurementResult";
            this.labelPrintMeasurementResult.Size = new System.Drawing.Size(180, 22);
            this.labelPrintMeasurementResult.TabIndex = 22;
            this.labelPrintMeasurementResult.Text = "Measurement Result:";
            // 
            // textBoxFurtherData
            // 
            this.textBoxFurtherData.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxFurtherData.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxFurtherData.Location = new System.Drawing.Point(187, 290);
            this.textBoxFurtherData.Multiline = true;
            this.textBoxFurtherData.Name = "textBoxFurtherData";
            this.textBoxFurtherData.Size = new System.Drawing.Size(441, 103);
            this.textBoxFurtherData.TabIndex = 17;
            // 
            // labelPrintFurtherData
            // 
            this.labelPrintFurtherData.AutoSize = true;
            this.labelPrintFurtherData.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintFurtherData.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintFurtherData.Location = new System.Drawing.Point(67, 295);
            this.labelPrintFurtherData.Name = "labelPrintFurtherData";
            this.labelPrintFurtherData.Size = new System.Drawing.Size(96, 20);
            this.labelPrintFurtherData.TabIndex = 16;
            this.labelPrintFurtherData.Text = "Further Data:";
            // 
            // textBoxLocation
            // 
            this.textBoxLocation.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxLocation.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxLocation.Location = new System.Drawing.Point(187, 258);
            this.textBoxLocation.Multiline = true;
            this.textBoxLocation.Name = "textBoxLocation";
            this.textBoxLocation.Size = new System.Drawing.Size(441, 22);
            this.textBoxLocation.TabIndex = 15;
            // 
            // labelPrintLocation
            // 
            this.labelPrintLocation.AutoSize = true;
            this.labelPrintLocation.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintLocation.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintLocation.Location = new System.Drawing.Point(67, 263);
            this.labelPrintLocation.Name = "labelPrintLocation";
            this.labelPrintLocation.Size = new System.Drawing.Size(70, 20);
            this.labelPrintLocation.TabIndex = 14;
            this.labelPrintLocation.Text = "Location:";
            // 
            // textBoxStation
            // 
            this.textBoxStation.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxStation.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxStation.Location = new System.Drawing.Point(187, 230);
            this.textBoxStation.Multiline = true;
            this.textBoxStation.Name = "textBoxStation";
            this.textBoxStation.Size = new System.Drawing.Size(441, 22);
            this.textBoxStation.TabIndex = 13;
            // 
            // labelPrintStation
            // 
            this.labelPrintStation.AutoSize = true;
            this.labelPrintStation.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintStation.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintStation.Location = new System.Drawing.Point(67, 235);
            this.labelPrintStation.Name = "labelPrintStation";
            this.labelPrintStation.Size = new System.Drawing.Size(60, 20);
            this.labelPrintStation.TabIndex = 12;
            this.labelPrintStation.Text = "Station:";
            // 
            // labelPrintInformation
            // 
            this.labelPrintInformation.AutoSize = true;
            this.labelPrintInformation.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintInformation.Location = new System.Drawing.Point(47, 208);
            this.labelPrintInformation.Name = "labelPrintInformation";
            this.labelPrintInformation.Size = new System.Drawing.Size(112, 22);
            this.labelPrintInformation.TabIndex = 11;
            this.labelPrintInformation.Text = "Information:";
            // 
            // labelPrintLastCalibration
            // 
            this.labelPrintLastCalibration.AutoSize = true;
            this.labelPrintLastCalibration.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintLastCalibration.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintLastCalibration.Location = new System.Drawing.Point(364, 168);
            this.labelPrintLastCalibration.Name = "labelPrintLastCalibration";
            this.labelPrintLastCalibration.Size = new System.Drawing.Size(116, 20);
            this.labelPrintLastCalibration.TabIndex = 10;
            this.labelPrintLastCalibration.Text = "Last Calibration:";
            // 
            // labelPrintFirmwareRev
            // 
            this.labelPrintFirmwareRev.AutoSize = true;
            this.labelPrintFirmwareRev.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintFirmwareRev.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintFirmwareRev.Location = new System.Drawing.Point(67, 169);
            this.labelPrintFirmwareRev.Name = "labelPrintFirmwareRev";
            this.labelPrintFirmwareRev.Size = new System.Drawing.Size(86, 20);
            this.labelPrintFirmwareRev.TabIndex = 8;
            this.labelPrintFirmwareRev.Text = "Sensor NO.:";
            // 
            // labelPrintSerialNo
            // 
            this.labelPrintSerialNo.AutoSize = true;
            this.labelPrintSerialNo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintSerialNo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintSerialNo.Location = new System.Drawing.Point(364, 141);
            this.labelPrintSerialNo.Name = "labelPrintSerialNo";
            this.labelPrintSerialNo.Size = new System.Drawing.Size(84, 20);
            this.labelPrintSerialNo.TabIndex = 6;
            this.labelPrintSerialNo.Text = "Device No.:";
            // 
            // textBoxSerialNo
            // 
            this.textBoxSerialNo.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSerialNo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSerialNo.Location = new System.Drawing.Point(494, 141);
            this.textBoxSerialNo.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxSerialNo.Multiline = true;
            this.textBoxSerialNo.Name = "textBoxSerialNo";
            this.textBoxSerialNo.Size = new System.Drawing.Size(134, 21);
            this.textBoxSerialNo.TabIndex = 5;
            this.textBoxSerialNo.Tag = "Serial NO.";
            // 
            // labelPrintDeviceType
            // 
            this.labelPrintDeviceType.AutoSize = true;
            this.labelPrintDeviceType.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintDeviceType.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintDeviceType.Location = new System.Drawing.Point(67, 144);
            this.labelPrintDeviceType.Name = "labelPrintDeviceType";
            this.labelPrintDeviceType.Size = new System.Drawing.Size(109, 20);
            this.labelPrintDeviceType.TabIndex = 4;
            this.labelPrintDeviceType.Text = "Module Name:";
            // 
            // textBoxDeviceType
            // 
            this.textBoxDeviceType.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDeviceType.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxDeviceType.Location = new System.Drawing.Point(187, 141);
            this.textBoxDeviceType.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxDeviceType.Multiline = true;
            this.textBoxDeviceType.Name = "textBoxDeviceType";
            this.textBoxDeviceType.Size = new System.Drawing.Size(140, 21);
            this.textBoxDeviceType.TabIndex = 3;
            this.textBoxDeviceType.Tag = "Device Type";
            // 
            // pictureBox1
            // 
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(643, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 60);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // labelPrintDeviceData
            // 
            this.labelPrintDeviceData.AutoSize = true;
            this.labelPrintDeviceData.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintDeviceData.Location = new System.Drawing.Point(47, 113);
            this.labelPrintDeviceData.Name = "labelPrintDeviceData";
            this.labelPrintDeviceData.Size = new System.Drawing.Size(111, 22);
            this.labelPrintDeviceData.TabIndex = 1;
            this.labelPrintDeviceData.Text = "Device Data:";
            // 
            // labelPrintTitle
            // 
            this.labelPrintTitle.AutoSize = true;
            this.labelPrintTitle.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintTitle.Location = new System.Drawing.Point(212, 71);
            this.labelPrintTitle.Name = "labelPrintTitle";
            this.labelPrintTitle.Size = new System.Drawing.Size(334, 52);
            this.labelPrintTitle.TabIndex = 0;
            this.labelPrintTitle.Text = "CA035 Print Out";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // PrintRecordAll
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(792, 416);
            this.Controls.Add(this.PanelPrintMain);
            this.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PrintRecordAll";
            this.ShowIcon = false;
            this.Text = "PrintWindow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintWindow_FormClosing);
            this.PanelPrintMain.ResumeLayout(false);
            this.PanelPrintMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Delegate type with the same parameters as a PrintPage handler.
        /// </summary>
        private delegate void PrintPreviewDialogShow(object sender, PrintPageEventArgs e);
        #endregion
    }
}
