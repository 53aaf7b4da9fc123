/*
 * Builds a service report as a form: labels, text boxes, a picture box and two list views sit on
 * one panel, and the same layout is then drawn onto a printed page. The constructor creates the
 * controls, sets their texts from the shared static dictionary, and sets the image. InitData fills
 * the text boxes and list rows from a device info object, and printDocument_PrintPage walks the
 * panel's children and draws each one by its type, turning pixel positions into millimetres. The
 * dictionary must be filled before construction, and InitData must run before printing, or the
 * page shows designer defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace AlcoholTest035A.Print
{
    public class PrintService : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Container whose direct children are both translated and printed; a control placed
        /// elsewhere, or nested inside another child, is neither.
        /// </summary>
        private Panel PanelPrintMain;
        private Label labelPrintServiceTitle;
        private Label labelPrintServiceDeviceData;
        private TextBox textBoxPrintServiceDeviceType;
        private PictureBox pictureBox1;
        private Label labelPrintServiceLastCalibration;
        private TextBox textBoxPrintServiceLastCalibration;
        private Label labelPrintServiceModelName;
        private Label labelPrintServiceNextCalibration;
        private TextBox textBoxPrintServiceNextCalibration;
        private Label labelPrintServiceMeasurementResult;
        private TextBox textBoxPrintServiceRemarks;
        private Label labelPrintServiceRemarks;
        private ListView listViewMeasurementResult;
        private TextBox textBoxPrintServiceSignature;
        private Label labelPrintServiceSignature;
        private PrintDialog printDialog1;
        private ColumnHeader columnHeaderPrintServiceMeasureResultNo;
        private ColumnHeader columnHeaderPrinServiceMeasureResultDate;
        private ColumnHeader columnHeaderPrintServiceMeasureResultTime;
        private ColumnHeader columnHeaderPrintServiceMeasureResultValue;
        private ColumnHeader columnHeaderPrintServiceMeasureResultTestMode;
        private TextBox textBoxPrintServiceTotalMeasurement;
        private Label labelPrintServiceTotalMeasurements;
        private TextBox textBoxPrintServiceUnit;
        private Label labelPrintServiceUnit;
        private TextBox textBoxPrintServiceLanguage;
        private Label labelPrintServiceLanguage;
        private TextBox textBoxPrintServiceLedYellow;
        private Label labelPrintServiceLedYellow;
        private TextBox textBoxPrintServiceLedGreen;
        private Label labelPrintServiceLedGreen;
        private TextBox textBoxPrintServiceCalibrationError;
        private Label labelPrintServiceCalibrationError;
        private TextBox textBoxPrintServiceBlowError;
        private Label labelPrintServiceInjectionErrorr;
        private Label labelPrintServiceSensorNumber;
        private TextBox textBoxPrintServiceSensorSN;
        private TextBox textBoxPrintServiceModelSN;
        private Label labelPrintServiceDeviceNumber;
        private Label labelPrintServiceDate;
        private TextBox textBoxPrintServiceDate;
        private TextBox textBoxPrintServiceLedRed;
        private Label labelPrintServiceLedRed;
        private ListView listViewCalibrationResults;
        private ColumnHeader columnHeaderPrintServiceCalibrationResultNo;
        private ColumnHeader columnHeaderPrintServiceCalibrationResultDate;
        private ColumnHeader columnHeaderPrintServiceCalibrationResultTime;
        private ColumnHeader columnHeaderPrintServiceCalibrationResultValue;
        private ColumnHeader columnHeaderPrintServiceCalibrationResultTestMode;
        private Label labelPrintServiceCalibrationResults;
        private Label labelPrintSerciceValueResult;
        /// <summary>
        /// Keys are control Names or column Tag strings, and values are replacement display texts.
        /// The dictionary is static, so every instance shares it, and it is read only inside
        /// ControlsLanguageInit.
        /// </summary>
        public static Dictionary<string, string> hashTableLanguage = new Dictionary<string, string>();
        /// <summary>
        /// InitializeComponent must come first, because ControlsLanguageInit enumerates
        /// PanelPrintMain.Controls, which does not exist until then.
        /// </summary>
        public PrintService(Image img)
        {
            InitializeComponent();
            ControlsLanguageInit();
            this.pictureBox1.Image = img;
        }
        private void panelMain_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Both lists are cleared first, so calling this again replaces rows instead of adding to
        /// them. It always returns true.
        /// </summary>
        internal bool InitData(Model.DeviceInfo deviceInfo)
        {
            listViewMeasurementResult.Items.Clear();
            listViewCalibrationResults.Items.Clear();
            textBoxPrintServiceBlowError.Text = deviceInfo.BlowError;
            textBoxPrintServiceCalibrationError.Text = deviceInfo.CalibrationError;
            // The report date is taken from the clock at fill time, not from deviceInfo.
            textBoxPrintServiceDate.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            textBoxPrintServiceDeviceType.Text = deviceInfo.ModelName;
            textBoxPrintServiceTotalMeasurement.Text = deviceInfo.TotalMeasurement;
            textBoxPrintServiceLanguage.Text = deviceInfo.Language;
            textBoxPrintServiceLastCalibration.Text = deviceInfo.LastCalibrationDate;
            textBoxPrintServiceLedGreen.Text = deviceInfo.LedGreen;
            textBoxPrintServiceLedRed.Text = deviceInfo.LedRed;
            textBoxPrintServiceLedYellow.Text = deviceInfo.LedYellow;
            textBoxPrintServiceModelSN.Text = deviceInfo.DeviceNum;
            textBoxPrintServiceNextCalibration.Text = deviceInfo.NextCalibration;
            textBoxPrintServiceSensorSN.Text = deviceInfo.SersorNo;
            textBoxPrintServiceUnit.Text = deviceInfo.Unit;
            // Only the last entry of ListAlcohol is shown, as a single row of counter, date, time,
            // value and mode.
            if (deviceInfo.ListAlcohol.Count > 0)
            {
                var tem = deviceInfo.ListAlcohol[deviceInfo.ListAlcohol.Count - 1];
                ListViewItem itemMeasurement = new ListViewItem(tem.Counter.ToString());
                itemMeasurement.SubItems.AddRange(new string[] { tem.MeasureDate, tem.MeasureTime, tem.AlcoholContext, tem.MeasureMode });
                listViewMeasurementResult.Items.Add(itemMeasurement);
            }
            else
            {
                // An empty row keeps Items.Count at 1, so the printed table still gets its header
                // and grid, which are measured from Items[0].
                listViewMeasurementResult.Items.Add(new ListViewItem());
            }
            // The calibration table always has exactly one row, numbered "1", with a fixed mode
            // text.
            ListViewItem itemCalibration = new ListViewItem("1");
            itemCalibration.SubItems.AddRange(new string[] { deviceInfo.LastCalibrationDate, deviceInfo.LastCalibrationTime, deviceInfo.CalibrationResult, "Active Test" });
            listViewCalibrationResults.Items.Add(itemCalibration);
            return true;
        }
        public void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Screen pixels per millimetre on each axis, used to divide every pixel coordinate.
            // For example, a label at X=370 px prints at about 102.5 mm, and one at Y=145 px
            // prints at about 38.3 mm.
            double XPixPerMm = 3.6095;
            double YPixPerMm = 3.7878;
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush DarkGrayBrush = new SolidBrush(Color.DarkGray);
            Pen myPen = new Pen(blackBrush, 0.3f);
            // From here on, every coordinate passed to e.Graphics is in millimetres.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            // Types are compared exactly, so a subclass of Label or TextBox is skipped. Each
            // control is placed by its own Location, so enumeration order does not affect
            // placement.
            foreach (Control control in PanelPrintMain.Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    e.Graphics.DrawStringAt(control.Text, control.Font, blackBrush, (float)(control.Location.X / XPixPerMm), (float)(control.Location.Y / YPixPerMm));
                }
                else if (control.GetType() == typeof(TextBox))
                {
                    e.Graphics.DrawRectangle(myPen, (float)(control.Location.X / XPixPerMm), (float)(control.Location.Y / YPixPerMm), (float)(control.Width / XPixPerMm), (float)(control.Height / YPixPerMm));
                    // The border is drawn even when the box is empty; only the text is skipped.
                    if (control.Text != "" && control.Text != null)
                    {
                        // Integer division halves the vertical slack between box and font height.
                        // The same inset is applied on both axes, so a 21 px box with a 17 px font
                        // shifts the text by 2 px right and down.
                        double h = (control.Height - control.Font.Height) / 2;
                        e.Graphics.DrawStringAt(control.Text, control.Font, blackBrush, (float)((control.Location.X + h) / XPixPerMm), (float)((control.Location.Y + h) / YPixPerMm));
                    }
                }
                else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox pictureBox = (PictureBox)control;
                    if (pictureBox.Image != null)
                    {
                        // The whole source image, measured in its own pixels, is stretched into
                        // the box's rectangle in millimetres.
                        e.Graphics.DrawImage(pictureBox.Image, new RectangleF((float)(control.Location.X / XPixPerMm), (float)(control.Location.Y / YPixPerMm), (float)(pictureBox.Width / XPixPerMm), (float)(pictureBox.Height / YPixPerMm)), new RectangleF(0, 0, pictureBox.Image.Width, pictureBox.Image.Height), GraphicsUnit.Pixel);
                    }
                }
                else if (control.GetType() == typeof(ListView))
                {
                    ListView listView = control as ListView;
                    // A screen Graphics object is used only to measure string widths for centring.
                    // It is released at the end of this branch.
                    Graphics g = this.CreateGraphics();
                    g.PageUnit = GraphicsUnit.Point;
                    // A list with no items prints nothing at all, not even its header.
                    if (listView.Items.Count > 0)
                    {
                        int HeaderY, LineY;
                        // The header row's top, relative to the list, is taken as one row height
                        // above the first item. This assumes the header is as tall as a row.
                        HeaderY = listView.Items[0].Bounds.Y - listView.Items[0].Bounds.Height;
                        e.Graphics.DrawRectangle(myPen, (float)(listView.Location.X / XPixPerMm), (float)((listView.Location.Y + HeaderY) / YPixPerMm), (float)(listView.Items[0].Bounds.Width / XPixPerMm), (float)(listView.Items[0].Bounds.Height / YPixPerMm));
                        // Row text is placed from the header top plus a running offset, starting
                        // one row down. If Items[0].Bounds.Y is 25 and its height 20, HeaderY is 5
                        // and the first row's text sits at 25 before centring.
                        LineY = listView.Items[0].Bounds.Height;
                        foreach (ListViewItem item in listView.Items)
                        {
                            //绘制边框
                            e.Graphics.DrawRectangle(myPen
                                , (float)((listView.Location.X + item.Bounds.X) / XPixPerMm)
                                , (float)((item.Bounds.Y + listView.Location.Y) / YPixPerMm)
                                , (float)(item.Bounds.Width / XPixPerMm)
                                , (float)(item.Bounds.Height / YPixPerMm));

                            // sumW is the running left edge of the current column, and m indexes
                            // Columns in step with SubItems. An item can have no more sub-items
                            // than the list has columns.
                            int sumW = 0;
                            int m = 0;
                            //绘制表格内部文字
                            foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                            {
                                // Each cell is centred in its column: x = left + sumW +
                                // (columnWidth − textWidth) / 2. For a 116 px column and 80 px of
                                // text, the text starts 18 px past the column edge.
                                SizeF strSize = g.MeasureString(subItem.Text, control.Font);

                                e.Graphics.DrawStringAt(subItem.Text,
                                    control.Font,
                                    blackBrush,
                                    (float)((listView.Location.X + sumW + (listView.Columns[m].Width - strSize.Width) / 2) / XPixPerMm),
                                    (float)((listView.Location.Y + LineY + HeaderY + (listView.Items[0].Bounds.Height - control.Font.Height) / 2) / YPixPerMm));

                                sumW += listView.Columns[m].Width;
                                m += 1;
                            }
                            // Rows advance by the first row's height, so all rows are taken to be
                            // equally tall.
                            LineY += listView.Items[0].Bounds.Height;
                        }

                        // Header pass: n is the running left edge of each column. After adding a
                        // column's width, a vertical line is drawn at its right edge, spanning the
                        // header and all rows, which is (Count + 1) row heights; one item with 20
                        // px rows gives a 40 px line.
                        int n = 0;
                        foreach (ColumnHeader columnH in listView.Columns)
                        {
                            SizeF strSize = g.MeasureString(columnH.Text, control.Font);
                            e.Graphics.DrawStringAt(columnH.Text,
                               control.Font,
                             blackBrush,
                              (float)((listView.Location.X + n + (columnH.Width - strSize.Width) / 2) / XPixPerMm),
                              (float)(((listView.Location.Y + HeaderY) + (listView.Items[0].Bounds.Height - control.Font.Height) / 2) / YPixPerMm));
                            n += columnH.Width;

                            //绘制表格列头边框
                            e.Graphics.DrawLine(myPen
                                     , (float)((listView.Location.X + n) / XPixPerMm)
                                     , (float)((listView.Location.Y + HeaderY) / YPixPerMm)
                                     , (float)((listView.Location.X + n) / XPixPerMm)
                                     , (float)((listView.Location.Y + HeaderY + (listView.Items.Count + 1) * listView.Items[0].Bounds.Height) / YPixPerMm));
                        }

                    }
                    g.Dispose();
                }
            }
            // These drawing objects are created anew for every page and released here.
            blackBrush.Dispose();
            DarkGrayBrush.Dispose();
            myPen.Dispose();
        }
        /// <summary>
        /// A control whose Name is in the dictionary gets that text. Any ListView not matched by
        /// Name triggers a pass over the columns of both tables, keyed by each column's Tag.
        /// </summary>
        internal void ControlsLanguageInit()
        {
            foreach (Control control in PanelPrintMain.Controls)
            {
                if (hashTableLanguage.ContainsKey(control.Name))
                {
                    control.Text = hashTableLanguage[control.Name];
                }
                else if (control.GetType() == typeof(ListView))
                {
                    foreach (ColumnHeader column in listViewMeasurementResult.Columns)
                    {
                        if (column.Tag != null && hashTableLanguage.ContainsKey(column.Tag as string))
                        {
                            column.Text = hashTableLanguage[column.Tag as string];
                        }
                    }

                    foreach (ColumnHeader column in listViewCalibrationResults.Columns)
                    {
                        if (column.Tag != null && hashTableLanguage.ContainsKey(column.Tag as string))
                        {
                            column.Text = hashTableLanguage[column.Tag as string];
                        }
                    }
                }
            }
        }
        private void PrintWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// The components container is released only on explicit disposal, before the base Form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout is suspended while the controls are configured and resumed at the end. The pixel
        /// Locations set here are what the print handler divides into millimetres, so moving a
        /// control moves it on paper too. Column Tags equal their field names and serve as the
        /// translation keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelPrintMain = new System.Windows.Forms.Panel();
            this.listViewCalibrationResults = new System.Windows.Forms.ListView();
            this.columnHeaderPrintServiceCalibrationResultNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintServiceCalibrationResultDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintServiceCalibrationResultTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintServiceCalibrationResultValue = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintServiceCalibrationResultTestMode = new System.Windows.Forms.ColumnHeader();
            this.labelPrintServiceCalibrationResults = new System.Windows.Forms.Label();
            this.labelPrintSerciceValueResult = new System.Windows.Forms.Label();
            this.textBoxPrintServiceLedRed = new System.Windows.Forms.TextBox();
            this.labelPrintServiceLedRed = new System.Windows.Forms.Label();
            this.textBoxPrintServiceBlowError = new System.Windows.Forms.TextBox();
            this.labelPrintServiceInjectionErrorr = new System.Windows.Forms.Label();
            this.labelPrintServiceSensorNumber = new System.Windows.Forms.Label();
            this.textBoxPrintServiceSensorSN = new System.Windows.Forms.TextBox();
            this.textBoxPrintServiceModelSN = new System.Windows.Forms.TextBox();
            this.labelPrintServiceDeviceNumber = new System.Windows.Forms.Label();
            this.labelPrintServiceDate = new System.Windows.Forms.Label();
            this.textBoxPrintServiceDate = new System.Windows.Forms.TextBox();
            this.textBoxPrintServiceLedYellow = new System.Windows.Forms.TextBox();
            this.labelPrintServiceLedYellow = new System.Windows.Forms.Label();
            this.textBoxPrintServiceLedGreen = new System.Windows.Forms.TextBox();
            this.labelPrintServiceLedGreen = new System.Windows.Forms.Label();
            this.textBoxPrintServiceCalibrationError = new System.Windows.Forms.TextBox();
            this.labelPrintServiceCalibrationError = new System.Windows.Forms.Label();
            this.textBoxPrintServiceTotalMeasurement = new System.Windows.Forms.TextBox();
            this.labelPrintServiceTotalMeasurements = new System.Windows.Forms.Label();
            this.textBoxPrintServiceUnit = new System.Windows.Forms.TextBox();
            this.labelPrintServiceUnit = new System.Windows.Forms.Label();
            this.textBoxPrintServiceLanguage = new System.Windows.Forms.TextBox();
            this.labelPrintServiceLanguage = new System.Windows.Forms.Label();
            this.textBoxPrintServiceNextCalibration = new System.Windows.Forms.TextBox();
            this.textBoxPrintServiceSignature = new System.Windows.Forms.TextBox();
            this.labelPrintServiceSignature = new System.Windows.Forms.Label();
            this.textBoxPrintServiceRemarks = new System.Windows.Forms.TextBox();
            this.labelPrintServiceRemarks = new System.Windows.Forms.Label();
            this.listViewMeasurementResult = new System.Windows.Forms.ListView();
            this.columnHeaderPrintServiceMeasureResultNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrinServiceMeasureResultDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintServiceMeasureResultTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintServiceMeasureResultValue = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrintServiceMeasureResultTestMode = new System.Windows.Forms.ColumnHeader();
            this.labelPrintServiceMeasurementResult = new System.Windows.Forms.Label();
            this.labelPrintServiceNextCalibration = new System.Windows.Forms.Label();
            this.labelPrintServiceLastCalibration = new System.Windows.Forms.Label();
            this.textBoxPrintServiceLastCalibration = new System.Windows.Forms.TextBox();
            this.labelPrintServiceModelName = new System.Windows.Forms.Label();
            this.textBoxPrintServiceDeviceType = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelPrintServiceDeviceData = new System.Windows.Forms.Label();
            this.labelPrintServiceTitle = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.PanelPrintMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelPrintMain
            // 
            this.PanelPrintMain.AutoScroll = true;
            this.PanelPrintMain.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PanelPrintMain.Controls.Add(this.listViewCalibrationResults);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceCalibrationResults);
            this.PanelPrintMain.Controls.Add(this.labelPrintSerciceValueResult);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceLedRed);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceLedRed);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceBlowError);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceInjectionErrorr);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceSensorNumber);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceSensorSN);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceModelSN);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceDeviceNumber);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceDate);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceDate);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceLedYellow);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceLedYellow);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceLedGreen);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceLedGreen);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceCalibrationError);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceCalibrationError);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceTotalMeasurement);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceTotalMeasurements);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceUnit);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceUnit);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceLanguage);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceLanguage);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceNextCalibration);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceSignature);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceSignature);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceRemarks);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceRemarks);
            this.PanelPrintMain.Controls.Add(this.listViewMeasurementResult);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceMeasurementResult);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceNextCalibration);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceLastCalibration);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceLastCalibration);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceModelName);
            this.PanelPrintMain.Controls.Add(this.textBoxPrintServiceDeviceType);
            this.PanelPrintMain.Controls.Add(this.pictureBox1);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceDeviceData);
            this.PanelPrintMain.Controls.Add(this.labelPrintServiceTitle);
            this.PanelPrintMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPrintMain.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PanelPrintMain.Location = new System.Drawing.Point(0, 0);
            this.PanelPrintMain.Margin = new System.Windows.Forms.Padding(0);
            this.PanelPrintMain.Name = "PanelPrintMain";
            this.PanelPrintMain.Size = new System.Drawing.Size(781, 416);
            this.PanelPrintMain.TabIndex = 0;
            this.PanelPrintMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
            // 
            // listViewCalibrationResults
            // 
            this.listViewCalibrationResults.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.listViewCalibrationResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPrintServiceCalibrationResultNo,
            this.columnHeaderPrintServiceCalibrationResultDate,
            this.columnHeaderPrintServiceCalibrationResultTime,
            this.columnHeaderPrintServiceCalibrationResultValue,
            this.columnHeaderPrintServiceCalibrationResultTestMode});
            this.listViewCalibrationResults.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewCalibrationResults.GridLines = true;
            this.listViewCalibrationResults.Location = new System.Drawing.Point(71, 755);
            this.listViewCalibrationResults.Margin = new System.Windows.Forms.Padding(0);
            this.listViewCalibrationResults.Name = "listViewCalibrationResults";
            this.listViewCalibrationResults.Size = new System.Drawing.Size(584, 111);
            this.listViewCalibrationResults.TabIndex = 55;
            this.listViewCalibrationResults.UseCompatibleStateImageBehavior = false;
            this.listViewCalibrationResults.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderPrintServiceCalibrationResultNo
            // 
            this.columnHeaderPrintServiceCalibrationResultNo.Tag = "columnHeaderPrintServiceCalibrationResultNo";
            this.columnHeaderPrintServiceCalibrationResultNo.Text = "NO.";
            // 
            // columnHeaderPrintServiceCalibrationResultDate
            // 
            this.columnHeaderPrintServiceCalibrationResultDate.Tag = "columnHeaderPrintServiceCalibrationResultDate";
            this.columnHeaderPrintServiceCalibrationResultDate.Text = "Date";
            this.columnHeaderPrintServiceCalibrationResultDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrintServiceCalibrationResultDate.Width = 116;
            // 
            // columnHeaderPrintServiceCalibrationResultTime
            // 
            this.columnHeaderPrintServiceCalibrationResultTime.Tag = "columnHeaderPrintServiceCalibrationResultTime";
            this.columnHeaderPrintServiceCalibrationResultTime.Text = "Time";
            this.columnHeaderPrintServiceCalibrationResultTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrintServiceCalibrationResultTime.Width = 110;
            // 
            // columnHeaderPrintServiceCalibrationResultValue
            // 
            this.columnHeaderPrintServiceCalibrationResultValue.Tag = "columnHeaderPrintServiceCalibrationResultValue";
            this.columnHeaderPrintServiceCalibrationResultValue.Text = "Value";
            this.columnHeaderPrintServiceCalibrationResultValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrintServiceCalibrationResultValue.Width = 141;
            // 
            // columnHeaderPrintServiceCalibrationResultTestMode
            // 
            this.columnHeaderPrintServiceCalibrationResultTestMode.Tag = "columnHeaderPrintServiceCalibrationResultTestMode";
            this.columnHeaderPrintServiceCalibrationResultTestMode.Text = "TestMode";
            this.columnHeaderPrintServiceCalibrationResultTestMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrintServiceCalibrationResultTestMode.Width = 158;
            // 
            // labelPrintServiceCalibrationResults
            // 
            this.labelPrintServiceCalibrationResults.AutoSize = true;
            this.labelPrintServiceCalibrationResults.Font = new System.Drawing.Font("微软雅黑", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceCalibrationResults.Location = new System.Drawing.Point(47, 723);
            this.labelPrintServiceCalibrationResults.Name = "labelPrintServiceCalibrationResults";
            this.labelPrintServiceCalibrationResults.Size = new System.Drawing.Size(351, 22);
            this.labelPrintServiceCalibrationResults.TabIndex = 54;
            this.labelPrintServiceCalibrationResults.Text = "Test results after calibration with 1,00 ‰:";
            // 
            // labelPrintSerciceValueResult
            // 
            this.labelPrintSerciceValueResult.AutoSize = true;
            this.labelPrintSerciceValueResult.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintSerciceValueResult.Location = new System.Drawing.Point(83, 893);
            this.labelPrintSerciceValueResult.Name = "labelPrintSerciceValueResult";
            this.labelPrintSerciceValueResult.Size = new System.Drawing.Size(247, 20);
            this.labelPrintSerciceValueResult.TabIndex = 53;
            this.labelPrintSerciceValueResult.Text = "The values are within the tolerance.";
            // 
            // textBoxPrintServiceLedRed
            // 
            this.textBoxPrintServiceLedRed.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceLedRed.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceLedRed.Location = new System.Drawing.Point(225, 337);
            this.textBoxPrintServiceLedRed.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPrintServiceLedRed.Multiline = true;
            this.textBoxPrintServiceLedRed.Name = "textBoxPrintServiceLedRed";
            this.textBoxPrintServiceLedRed.Size = new System.Drawing.Size(125, 21);
            this.textBoxPrintServiceLedRed.TabIndex = 48;
            this.textBoxPrintServiceLedRed.Tag = "SoftwareVersion";
            // 
            // labelPrintServiceLedRed
            // 
            this.labelPrintServiceLedRed.AutoSize = true;
            this.labelPrintServiceLedRed.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceLedRed.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceLedRed.Location = new System.Drawing.Point(67, 340);
            this.labelPrintServiceLedRed.Name = "labelPrintServiceLedRed";
            this.labelPrintServiceLedRed.Size = new System.Drawing.Size(68, 20);
            this.labelPrintServiceLedRed.TabIndex = 49;
            this.labelPrintServiceLedRed.Text = "LED Red:";
            // 
            // textBoxPrintServiceBlowError
            // 
            this.textBoxPrintServiceBlowError.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceBlowError.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceBlowError.Location = new System.Drawing.Point(503, 284);
            this.textBoxPrintServiceBlowError.Multiline = true;
            this.textBoxPrintServiceBlowError.Name = "textBoxPrintServiceBlowError";
            this.textBoxPrintServiceBlowError.Size = new System.Drawing.Size(136, 21);
            this.textBoxPrintServiceBlowError.TabIndex = 46;
            this.textBoxPrintServiceBlowError.Tag = "Last Calibration";
            // 
            // labelPrintServiceInjectionErrorr
            // 
            this.labelPrintServiceInjectionErrorr.AutoSize = true;
            this.labelPrintServiceInjectionErrorr.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceInjectionErrorr.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceInjectionErrorr.Location = new System.Drawing.Point(370, 286);
            this.labelPrintServiceInjectionErrorr.Name = "labelPrintServiceInjectionErrorr";
            this.labelPrintServiceInjectionErrorr.Size = new System.Drawing.Size(112, 20);
            this.labelPrintServiceInjectionErrorr.TabIndex = 47;
            this.labelPrintServiceInjectionErrorr.Text = "Injection errorr:";
            // 
            // labelPrintServiceSensorNumber
            // 
            this.labelPrintServiceSensorNumber.AutoSize = true;
            this.labelPrintServiceSensorNumber.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceSensorNumber.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceSensorNumber.Location = new System.Drawing.Point(370, 259);
            this.labelPrintServiceSensorNumber.Name = "labelPrintServiceSensorNumber";
            this.labelPrintServiceSensorNumber.Size = new System.Drawing.Size(114, 20);
            this.labelPrintServiceSensorNumber.TabIndex = 45;
            this.labelPrintServiceSensorNumber.Text = "Sensor number:";
            // 
            // textBoxPrintServiceSensorSN
            // 
            this.textBoxPrintServiceSensorSN.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceSensorSN.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceSensorSN.Location = new System.Drawing.Point(503, 256);
            this.textBoxPrintServiceSensorSN.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPrintServiceSensorSN.Multiline = true;
            this.textBoxPrintServiceSensorSN.Name = "textBoxPrintServiceSensorSN";
            this.textBoxPrintServiceSensorSN.Size = new System.Drawing.Size(136, 21);
            this.textBoxPrintServiceSensorSN.TabIndex = 44;
            this.textBoxPrintServiceSensorSN.Tag = "Serial NO.";
            // 
            // textBoxPrintServiceModelSN
            // 
            this.textBoxPrintServiceModelSN.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceModelSN.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceModelSN.Location = new System.Drawing.Point(503, 228);
            this.textBoxPrintServiceModelSN.Multiline = true;
            this.textBoxPrintServiceModelSN.Name = "textBoxPrintServiceModelSN";
            this.textBoxPrintServiceModelSN.Size = new System.Drawing.Size(136, 21);
            this.textBoxPrintServiceModelSN.TabIndex = 42;
            this.textBoxPrintServiceModelSN.Tag = "Last Calibration";
            // 
            // labelPrintServiceDeviceNumber
            // 
            this.labelPrintServiceDeviceNumber.AutoSize = true;
            this.labelPrintServiceDeviceNumber.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceDeviceNumber.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceDeviceNumber.Location = new System.Drawing.Point(370, 230);
            this.labelPrintServiceDeviceNumber.Name = "labelPrintServiceDeviceNumber";
            this.labelPrintServiceDeviceNumber.Size = new System.Drawing.Size(114, 20);
            this.labelPrintServiceDeviceNumber.TabIndex = 43;
            this.labelPrintServiceDeviceNumber.Text = "Device number:";
            // 
            // labelPrintServiceDate
            // 
            this.labelPrintServiceDate.AutoSize = true;
            this.labelPrintServiceDate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceDate.Location = new System.Drawing.Point(370, 203);
            this.labelPrintServiceDate.Name = "labelPrintServiceDate";
            this.labelPrintServiceDate.Size = new System.Drawing.Size(44, 20);
            this.labelPrintServiceDate.TabIndex = 41;
            this.labelPrintServiceDate.Text = "Date:";
            // 
            // textBoxPrintServiceDate
            // 
            this.textBoxPrintServiceDate.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceDate.Location = new System.Drawing.Point(503, 200);
            this.textBoxPrintServiceDate.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPrintServiceDate.Multiline = true;
            this.textBoxPrintServiceDate.Name = "textBoxPrintServiceDate";
            this.textBoxPrintServiceDate.Size = new System.Drawing.Size(136, 21);
            this.textBoxPrintServiceDate.TabIndex = 40;
            this.textBoxPrintServiceDate.Tag = "Serial NO.";
            // 
            // textBoxPrintServiceLedYellow
            // 
            this.textBoxPrintServiceLedYellow.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceLedYellow.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceLedYellow.Location = new System.Drawing.Point(225, 309);
            this.textBoxPrintServiceLedYellow.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPrintServiceLedYellow.Multiline = true;
            this.textBoxPrintServiceLedYellow.Name = "textBoxPrintServiceLedYellow";
            this.textBoxPrintServiceLedYellow.Size = new System.Drawing.Size(125, 21);
            this.textBoxPrintServiceLedYellow.TabIndex = 38;
            this.textBoxPrintServiceLedYellow.Tag = "SoftwareVersion";
            // 
            // labelPrintServiceLedYellow
            // 
            this.labelPrintServiceLedYellow.AutoSize = true;
            this.labelPrintServiceLedYellow.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceLedYellow.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceLedYellow.Location = new System.Drawing.Point(67, 312);
            this.labelPrintServiceLedYellow.Name = "labelPrintServiceLedYellow";
            this.labelPrintServiceLedYellow.Size = new System.Drawing.Size(86, 20);
            this.labelPrintServiceLedYellow.TabIndex = 39;
            this.labelPrintServiceLedYellow.Text = "LED Yellow:";
            // 
            // textBoxPrintServiceLedGreen
            // 
            this.textBoxPrintServiceLedGreen.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceLedGreen.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceLedGreen.Location = new System.Drawing.Point(225, 281);
            this.textBoxPrintServiceLedGreen.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPrintServiceLedGreen.Multiline = true;
            this.textBoxPrintServiceLedGreen.Name = "textBoxPrintServiceLedGreen";
            this.textBoxPrintServiceLedGreen.Size = new System.Drawing.Size(125, 21);
            this.textBoxPrintServiceLedGreen.TabIndex = 36;
            this.textBoxPrintServiceLedGreen.Tag = "SoftwareVersion";
            // 
            // labelPrintServiceLedGreen
            // 
            this.labelPrintServiceLedGreen.AutoSize = true;
            this.labelPrintServiceLedGreen.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceLedGreen.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceLedGreen.Location = new System.Drawing.Point(67, 284);
            this.labelPrintServiceLedGreen.Name = "labelPrintServiceLedGreen";
            this.labelPrintServiceLedGreen.Size = new System.Drawing.Size(82, 20);
            this.labelPrintServiceLedGreen.TabIndex = 37;
            this.labelPrintServiceLedGreen.Text = "LED Green:";
            // 
            // textBoxPrintServiceCalibrationError
            // 
            this.textBoxPrintServiceCalibrationError.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceCalibrationError.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceCalibrationError.Location = new System.Drawing.Point(225, 254);
            this.textBoxPrintServiceCalibrationError.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPrintServiceCalibrationError.Multiline = true;
            this.textBoxPrintServiceCalibrationError.Name = "textBoxPrintServiceCalibrationError";
            this.textBoxPrintServiceCalibrationError.Size = new System.Drawing.Size(125, 21);
            this.textBoxPrintServiceCalibrationError.TabIndex = 34;
            this.textBoxPrintServiceCalibrationError.Tag = "SoftwareVersion";
            // 
            // labelPrintServiceCalibrationError
            // 
            this.labelPrintServiceCalibrationError.AutoSize = true;
            this.labelPrintServiceCalibrationError.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceCalibrationError.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceCalibrationError.Location = new System.Drawing.Point(67, 257);
            this.labelPrintServiceCalibrationError.Name = "labelPrintServiceCalibrationError";
            this.labelPrintServiceCalibrationError.Size = new System.Drawing.Size(122, 20);
            this.labelPrintServiceCalibrationError.TabIndex = 35;
            this.labelPrintServiceCalibrationError.Text = "Calibration Error:";
            // 
            // textBoxPrintServiceTotalMeasurement
            // 
            this.textBoxPrintServiceTotalMeasurement.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceTotalMeasurement.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceTotalMeasurement.Location = new System.Drawing.Point(225, 226);
            this.textBoxPrintServiceTotalMeasurement.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPrintServiceTotalMeasurement.Multiline = true;
            this.textBoxPrintServiceTotalMeasurement.Name = "textBoxPrintServiceTotalMeasurement";
            this.textBoxPrintServiceTotalMeasurement.Size = new System.Drawing.Size(125, 21);
            this.textBoxPrintServiceTotalMeasurement.TabIndex = 32;
            this.textBoxPrintServiceTotalMeasurement.Tag = "TotalMeasurement";
            // 
            // labelPrintServiceTotalMeasurements
            // 
            this.labelPrintServiceTotalMeasurements.AutoSize = true;
            this.labelPrintServiceTotalMeasurements.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceTotalMeasurements.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceTotalMeasurements.Location = new System.Drawing.Point(67, 229);
            this.labelPrintServiceTotalMeasurements.Name = "labelPrintServiceTotalMeasurements";
            this.labelPrintServiceTotalMeasurements.Size = new System.Drawing.Size(148, 20);
            this.labelPrintServiceTotalMeasurements.TabIndex = 33;
            this.labelPrintServiceTotalMeasurements.Text = "Total measurements:";
            // 
            // textBoxPrintServiceUnit
            // 
            this.textBoxPrintServiceUnit.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceUnit.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceUnit.Location = new System.Drawing.Point(225, 198);
            this.textBoxPrintServiceUnit.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPrintServiceUnit.Multiline = true;
            this.textBoxPrintServiceUnit.Name = "textBoxPrintServiceUnit";
            this.textBoxPrintServiceUnit.Size = new System.Drawing.Size(125, 21);
            this.textBoxPrintServiceUnit.TabIndex = 30;
            this.textBoxPrintServiceUnit.Tag = "SoftwareVersion";
            // 
            // labelPrintServiceUnit
            // 
            this.labelPrintServiceUnit.AutoSize = true;
            this.labelPrintServiceUnit.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceUnit.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceUnit.Location = new System.Drawing.Point(67, 201);
            this.labelPrintServiceUnit.Name = "labelPrintServiceUnit";
            this.labelPrintServiceUnit.Size = new System.Drawing.Size(40, 20);
            this.labelPrintServiceUnit.TabIndex = 31;
            this.labelPrintServiceUnit.Text = "Unit:";
            // 
            // textBoxPrintServiceLanguage
            // 
            this.textBoxPrintServiceLanguage.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceLanguage.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceLanguage.Location = new System.Drawing.Point(225, 170);
            this.textBoxPrintServiceLanguage.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPrintServiceLanguage.Multiline = true;
            this.textBoxPrintServiceLanguage.Name = "textBoxPrintServiceLanguage";
            this.textBoxPrintServiceLanguage.Size = new System.Drawing.Size(125, 21);
            this.textBoxPrintServiceLanguage.TabIndex = 28;
            this.textBoxPrintServiceLanguage.Tag = "SoftwareVersion";
            // 
            // labelPrintServiceLanguage
            // 
            this.labelPrintServiceLanguage.AutoSize = true;
            this.labelPrintServiceLanguage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceLanguage.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceLanguage.Location = new System.Drawing.Point(67, 173);
            this.labelPrintServiceLanguage.Name = "labelPrintServiceLanguage";
            this.labelPrintServiceLanguage.Size = new System.Drawing.Size(79, 20);
            this.labelPrintServiceLanguage.TabIndex = 29;
            this.labelPrintServiceLanguage.Text = "Language:";
            // 
            // textBoxPrintServiceNextCalibration
            // 
            this.textBoxPrintServiceNextCalibration.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceNextCalibration.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceNextCalibration.Location = new System.Drawing.Point(503, 170);
            this.textBoxPrintServiceNextCalibration.Multiline = true;
            this.textBoxPrintServiceNextCalibration.Name = "textBoxPrintServiceNextCalibration";
            this.textBoxPrintServiceNextCalibration.Size = new System.Drawing.Size(136, 21);
            this.textBoxPrintServiceNextCalibration.TabIndex = 9;
            this.textBoxPrintServiceNextCalibration.Tag = "Last Calibration";
            // 
            // textBoxPrintServiceSignature
            // 
            this.textBoxPrintServiceSignature.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceSignature.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceSignature.Location = new System.Drawing.Point(490, 1010);
            this.textBoxPrintServiceSignature.Multiline = true;
            this.textBoxPrintServiceSignature.Name = "textBoxPrintServiceSignature";
            this.textBoxPrintServiceSignature.Size = new System.Drawing.Size(136, 39);
            this.textBoxPrintServiceSignature.TabIndex = 27;
            // 
            // labelPrintServiceSignature
            // 
            this.labelPrintServiceSignature.AutoSize = true;
            this.labelPrintServiceSignature.Font = new System.Drawing.Font("微软雅黑", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceSignature.Location = new System.Drawing.Point(375, 1005);
            this.labelPrintServiceSignature.Name = "labelPrintServiceSignature";
            this.labelPrintServiceSignature.Size = new System.Drawing.Size(93, 22);
            this.labelPrintServiceSignature.TabIndex = 26;
            this.labelPrintServiceSignature.Text = "Signature:";
            // 
            // textBoxPrintServiceRemarks
            // 
            this.textBoxPrintServiceRemarks.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceRemarks.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceRemarks.Location = new System.Drawing.Point(207, 1010);
            this.textBoxPrintServiceRemarks.Multiline = true;
            this.textBoxPrintServiceRemarks.Name = "textBoxPrintServiceRemarks";
            this.textBoxPrintServiceRemarks.Size = new System.Drawing.Size(136, 39);
            this.textBoxPrintServiceRemarks.TabIndex = 25;
            // 
            // labelPrintServiceRemarks
            // 
            this.labelPrintServiceRemarks.AutoSize = true;
            this.labelPrintServiceRemarks.Font = new System.Drawing.Font("微软雅黑", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceRemarks.Location = new System.Drawing.Point(82, 1004);
            this.labelPrintServiceRemarks.Name = "labelPrintServiceRemarks";
            this.labelPrintServiceRemarks.Size = new System.Drawing.Size(85, 22);
            this.labelPrintServiceRemarks.TabIndex = 24;
            this.labelPrintServiceRemarks.Text = "Remarks:";
            // 
            // listViewMeasurementResult
            // 
            this.listViewMeasurementResult.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.listViewMeasurementResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPrintServiceMeasureResultNo,
            this.columnHeaderPrinServiceMeasureResultDate,
            this.columnHeaderPrintServiceMeasureResultTime,
            this.columnHeaderPrintServiceMeasureResultValue,
            this.columnHeaderPrintServiceMeasureResultTestMode});
            this.listViewMeasurementResult.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewMeasurementResult.GridLines = true;
            this.listViewMeasurementResult.Location = new System.Drawing.Point(71, 512);
            this.listViewMeasurementResult.Margin = new System.Windows.Forms.Padding(0);
            this.listViewMeasurementResult.Name = "listViewMeasurementResult";
            this.listViewMeasurementResult.Size = new System.Drawing.Size(584, 175);
            this.listViewMeasurementResult.TabIndex = 23;
            this.listViewMeasurementResult.UseCompatibleStateImageBehavior = false;
            this.listViewMeasurementResult.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderPrintServiceMeasureResultNo
            // 
            this.columnHeaderPrintServiceMeasureResultNo.Tag = "columnHeaderPrintServiceMeasureResultNo";
            this.columnHeaderPrintServiceMeasureResultNo.Text = "NO.";
            // 
            // columnHeaderPrinServiceMeasureResultDate
            // 
            this.columnHeaderPrinServiceMeasureResultDate.Tag = "columnHeaderPrinServiceMeasureResultDate";
            this.columnHeaderPrinServiceMeasureResultDate.Text = "Date";
            this.columnHeaderPrinServiceMeasureResultDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrinServiceMeasureResultDate.Width = 116;
            // 
            // columnHeaderPrintServiceMeasureResultTime
            // 
            this.columnHeaderPrintServiceMeasureResultTime.Tag = "columnHeaderPrintServiceMeasureResultTime";
            this.columnHeaderPrintServiceMeasureResultTime.Text = "Time";
            this.columnHeaderPrintServiceMeasureResultTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrintServiceMeasureResultTime.Width = 110;
            // 
            // columnHeaderPrintServiceMeasureResultValue
            // 
            this.columnHeaderPrintServiceMeasureResultValue.Tag = "columnHeaderPrintServiceMeasureResultValue";
            this.columnHeaderPrintServiceMeasureResultValue.Text = "Value";
            this.columnHeaderPrintServiceMeasureResultValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrintServiceMeasureResultValue.Width = 141;
            // 
            // columnHeaderPrintServiceMeasureResultTestMode
            // 
            this.columnHeaderPrintServiceMeasureResultTestMode.Tag = "columnHeaderPrintServiceMeasureResultTestMode";
            this.columnHeaderPrintServiceMeasureResultTestMode.Text = "TestMode";
            this.columnHeaderPrintServiceMeasureResultTestMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPrintServiceMeasureResultTestMode.Width = 158;
            // 
            // labelPrintServiceMeasurementResult
            // 
            this.labelPrintServiceMeasurementResult.AutoSize = true;
            this.labelPrintServiceMeasurementResult.Font = new System.Drawing.Font("微软雅黑", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceMeasurementResult.Location = new System.Drawing.Point(47, 480);
            this.labelPrintServiceMeasurementResult.Name = "labelPrintServiceMeasurementResult";
            this.labelPrintServiceMeasurementResult.Size = new System.Drawing.Size(222, 22);
            this.labelPrintServiceMeasurementResult.TabIndex = 22;
            this.labelPrintServiceMeasurementResult.Text = "Last measurement results:";
            // 
            // labelPrintServiceNextCalibration
            // 
            this.labelPrintServiceNextCalibration.AutoSize = true;
            this.labelPrintServiceNextCalibration.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceNextCalibration.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceNextCalibration.Location = new System.Drawing.Point(370, 172);
            this.labelPrintServiceNextCalibration.Name = "labelPrintServiceNextCalibration";
            this.labelPrintServiceNextCalibration.Size = new System.Drawing.Size(121, 20);
            this.labelPrintServiceNextCalibration.TabIndex = 10;
            this.labelPrintServiceNextCalibration.Text = "Next Calibration:";
            // 
            // labelPrintServiceLastCalibration
            // 
            this.labelPrintServiceLastCalibration.AutoSize = true;
            this.labelPrintServiceLastCalibration.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceLastCalibration.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceLastCalibration.Location = new System.Drawing.Point(370, 145);
            this.labelPrintServiceLastCalibration.Name = "labelPrintServiceLastCalibration";
            this.labelPrintServiceLastCalibration.Size = new System.Drawing.Size(116, 20);
            this.labelPrintServiceLastCalibration.TabIndex = 6;
            this.labelPrintServiceLastCalibration.Text = "Last Calibration:";
            // 
            // textBoxPrintServiceLastCalibration
            // 
            this.textBoxPrintServiceLastCalibration.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceLastCalibration.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceLastCalibration.Location = new System.Drawing.Point(503, 142);
            this.textBoxPrintServiceLastCalibration.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPrintServiceLastCalibration.Multiline = true;
            this.textBoxPrintServiceLastCalibration.Name = "textBoxPrintServiceLastCalibration";
            this.textBoxPrintServiceLastCalibration.Size = new System.Drawing.Size(136, 21);
            this.textBoxPrintServiceLastCalibration.TabIndex = 5;
            this.textBoxPrintServiceLastCalibration.Tag = "Serial NO.";
            // 
            // labelPrintServiceModelName
            // 
            this.labelPrintServiceModelName.AutoSize = true;
            this.labelPrintServiceModelName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPrintServiceModelName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceModelName.Location = new System.Drawing.Point(67, 145);
            this.labelPrintServiceModelName.Name = "labelPrintServiceModelName";
            this.labelPrintServiceModelName.Size = new System.Drawing.Size(100, 20);
            this.labelPrintServiceModelName.TabIndex = 4;
            this.labelPrintServiceModelName.Text = "Model Name:";
            // 
            // textBoxPrintServiceDeviceType
            // 
            this.textBoxPrintServiceDeviceType.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPrintServiceDeviceType.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPrintServiceDeviceType.Location = new System.Drawing.Point(225, 144);
            this.textBoxPrintServiceDeviceType.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPrintServiceDeviceType.Multiline = true;
            this.textBoxPrintServiceDeviceType.Name = "textBoxPrintServiceDeviceType";
            this.textBoxPrintServiceDeviceType.Size = new System.Drawing.Size(125, 21);
            this.textBoxPrintServiceDeviceType.TabIndex = 3;
            this.textBoxPrintServiceDeviceType.Tag = "Device Type";
            // 
            // pictureBox1
            // 
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(643, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(79, 67);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // labelPrintServiceDeviceData
            // 
            this.labelPrintServiceDeviceData.AutoSize = true;
            this.labelPrintServiceDeviceData.Font = new System.Drawing.Font("微软雅黑", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceDeviceData.Location = new System.Drawing.Point(47, 117);
            this.labelPrintServiceDeviceData.Name = "labelPrintServiceDeviceData";
            this.labelPrintServiceDeviceData.Size = new System.Drawing.Size(111, 22);
            this.labelPrintServiceDeviceData.TabIndex = 1;
            this.labelPrintServiceDeviceData.Text = "Device Data:";
            // 
            // labelPrintServiceTitle
            // 
            this.labelPrintServiceTitle.AutoSize = true;
            this.labelPrintServiceTitle.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrintServiceTitle.Location = new System.Drawing.Point(185, 70);
            this.labelPrintServiceTitle.Name = "labelPrintServiceTitle";
            this.labelPrintServiceTitle.Size = new System.Drawing.Size(448, 52);
            this.labelPrintServiceTitle.TabIndex = 0;
            this.labelPrintServiceTitle.Text = "CA035 Serivice Report";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // PrintService
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(781, 416);
            this.Controls.Add(this.PanelPrintMain);
            this.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PrintService";
            this.ShowIcon = false;
            this.Text = "PrintWindow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintWindow_FormClosing);
            this.PanelPrintMain.ResumeLayout(false);
            this.PanelPrintMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
