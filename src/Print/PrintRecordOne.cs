/*
 * Lays out a one-record breathalyser printout as a hidden WinForms form, then redraws it onto a
 * print page in millimetres from each control's form position. InitData must run first: it fills
 * the text boxes and puts a single row into the virtual list view. Printing enters through
 * PrintPreviewDialogShowRecord. printDocument_PrintPage draws the labels and boxed text, and
 * printListView draws the table. printListView calls DrawListViewHead for the logo, the column
 * headings and the remarks and signature boxes. The printIndex field carries the next row to print
 * from one page call to the next.
 */
namespace AlcoholTest035A.Print {
    /// <summary>
    /// The form's controls serve as a layout template. Their Location and Size values, divided by
    /// the two scale factors, become page coordinates. Moving a control in InitializeComponent
    /// therefore moves it on paper.
    /// </summary>
    public class PrintRecordOne : System.Windows.Forms.Form {
        /// <summary>
        /// Only printListView writes this, when a page fills up. The next PrintPage call starts its
        /// row loop here, so that row is printed again at the top of the next page.
        /// </summary>
        public int printIndex;
        /// <summary>
        /// Bound to printDocument_PrintPage in the constructor and invoked by
        /// PrintPreviewDialogShowRecord.
        /// </summary>
        private PrintRecordOne.PrintPreviewDialogShow printPage;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel PanelPrintMain;
        private System.Windows.Forms.Label labelPrintTitle;
        private System.Windows.Forms.Label labelPrintDeviceData;
        private System.Windows.Forms.TextBox textBoxDeviceType;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelPrintSerialNo;
        private System.Windows.Forms.TextBox textBoxSerialNo;
        private System.Windows.Forms.Label labelPrintDeviceType;
        private System.Windows.Forms.Label labelPrintLastCalibration;
        private System.Windows.Forms.TextBox textBoxLastCalibration;
        private System.Windows.Forms.Label labelPrintFirmwareRev;
        private System.Windows.Forms.TextBox textBoxFiremWareRev;
        private System.Windows.Forms.TextBox textBoxTestLocation;
        private System.Windows.Forms.Label labelPrintTestLocation;
        private System.Windows.Forms.TextBox textBoxFurtherData;
        private System.Windows.Forms.Label labelPrintFurtherData;
        private System.Windows.Forms.TextBox textBoxLocation;
        private System.Windows.Forms.Label labelPrintLocation;
        private System.Windows.Forms.TextBox textBoxStation;
        private System.Windows.Forms.Label labelPrintStation;
        private System.Windows.Forms.Label labelPrintInformation;
        private System.Windows.Forms.Label labelPrintMeasurementResult;
        private System.Windows.Forms.TextBox textBoxNameOfTester;
        private System.Windows.Forms.Label labelNameOfTester;
        private System.Windows.Forms.TextBox textBoxPrintRemarks;
        private System.Windows.Forms.Label labelPrintRemarks;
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
        /// <summary>
        /// Backing rows for the virtual list view. InitData clears it and adds exactly one item, so
        /// items[0] exists once InitData has run.
        /// </summary>
        private System.Collections.Generic.List<System.Windows.Forms.ListViewItem> items = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
        /// <summary>
        /// Order matters here. ControlsLanguageInit needs the controls that InitializeComponent
        /// creates. Virtual mode and its item handler are set up before InitData sets
        /// VirtualListSize.
        /// </summary>
        public PrintRecordOne(System.Drawing.Image img) {
            InitializeComponent();
            ControlsLanguageInit();
            printPage = new PrintRecordOne.PrintPreviewDialogShow(printDocument_PrintPage);
            listViewMeasurementResult.VirtualMode = true;
            listViewMeasurementResult.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(ListViewMain_RetrieveVirtualItem);
            pictureBox1.Image = img;
        }
        /// <summary>
        /// In virtual mode the list view asks for each row by index. Answers come from items, so
        /// VirtualListSize must never exceed items.Count.
        /// </summary>
        private void ListViewMain_RetrieveVirtualItem(object sender, System.Windows.Forms.RetrieveVirtualItemEventArgs e) {
            if (items != null) {
                e.Item = items[e.ItemIndex];
            }
        }
        private void panelMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
        }
        /// <summary>
        /// Always returns true. The station, location, test location and tester come from the last
        /// entry of ListAlcohol only, and the table gets that same entry's LPOneItem() as its only
        /// row. An empty ListAlcohol leaves those boxes untouched and inserts a blank row instead.
        /// That keeps Items[0] available, since the row height and width for all printing are read
        /// from it. textBoxFurtherData is not filled here.
        /// </summary>
        internal bool InitData(AlcoholTest035A.Model.DeviceInfo deviceInfo) {
            textBoxDeviceType.Text = deviceInfo.ModelName;
            textBoxSerialNo.Text = deviceInfo.DeviceNum;
            textBoxLastCalibration.Text = deviceInfo.LastCalibrationDate;
            textBoxFiremWareRev.Text = deviceInfo.SersorNo;
            System.Collections.Generic.List<AlcoholTest035A.Model.AlcoholPosition> alcoholList = deviceInfo.ListAlcohol;
            int count = deviceInfo.ListAlcohol.Count;
            if (count > 0) {
                textBoxStation.Text = alcoholList[count - 1].Station;
                textBoxLocation.Text = alcoholList[count - 1].Location;
                textBoxTestLocation.Text = alcoholList[count - 1].TestLocation;
                textBoxNameOfTester.Text = alcoholList[count - 1].NameOfTester;
            }
            items.Clear();
            listViewMeasurementResult.BeginUpdate();
            listViewMeasurementResult.UseWaitCursor = false;
            if (deviceInfo.ListAlcohol.Count > 0) {
                items.Add(deviceInfo.ListAlcohol[count - 1].LPOneItem());
            } else {
                items.Add(new System.Windows.Forms.ListViewItem());
            }
            // In virtual mode listView.Items.Count reports this value, so printListView sees
            // exactly one row.
            listViewMeasurementResult.VirtualListSize = items.Count;
            listViewMeasurementResult.Invalidate();
            listViewMeasurementResult.EndUpdate();
            // the rows have their Bounds (row height for printing) only once the list has a handle; the form is never shown
            System.IntPtr listHandle = listViewMeasurementResult.Handle;
            return true;
        }
        /// <summary>
        /// The entry point callers attach to a PrintDocument's PrintPage event. It forwards to
        /// printDocument_PrintPage through the printPage delegate.
        /// </summary>
        public void PrintPreviewDialogShowRecord(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            printPage.Invoke(sender, e);
        }
        /// <summary>
        /// Dividing by scaleX and scaleY maps form pixels into the millimetre page space set just
        /// below. A label at X=217 lands at 217 / 3.6095 ≈ 60.1 mm.
        /// </summary>
        public void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            double scaleX = 3.6095;
            double scaleY = 3.7878;
            System.Drawing.SolidBrush blackBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.Pen pen = new System.Drawing.Pen(blackBrush, 0.3f);
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            foreach (System.Windows.Forms.Control control in PanelPrintMain.Controls) {
                // The type tests use exact type equality, so the ListView and PictureBox fall
                // through here and are drawn by printListView and DrawListViewHead. The remarks
                // and signature controls are skipped because DrawListViewHead draws them.
                if (control.GetType() == typeof(System.Windows.Forms.Label) && control.Name != labelPrintRemarks.Name && control.Name != labelPrintSignature.Name) {
                    e.Graphics.DrawStringAt(control.Text, control.Font, blackBrush, (float)(control.Location.X / scaleX), (float)(control.Location.Y / scaleY));
                } else if (control.GetType() == typeof(System.Windows.Forms.TextBox) && control.Name != textBoxPrintRemarks.Name && control.Name != textBoxPrintSignature.Name) {
                    e.Graphics.DrawRectangle(pen, (float)(control.Location.X / scaleX), (float)(control.Location.Y / scaleY), (float)(control.Width / scaleX), (float)(control.Height / scaleY));
                    if (control.Text != "" && control.Text != null) {
                        // Integer division of two ints gives the inset, applied to both X and Y.
                        // For example, a 21-pixel box with a 17-pixel font height gives (21 - 17)
                        // / 2 = 2.
                        double offset = (control.Height - control.Font.Height) / 2;
                        e.Graphics.DrawStringAt(control.Text, control.Font, blackBrush, (float)((control.Location.X + offset) / scaleX), (float)((control.Location.Y + offset) / scaleY));
                    }
                }
            }
            printListView(listViewMeasurementResult, e);
            blackBrush.Dispose();
            pen.Dispose();
        }
        public void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
        }
        /// <summary>
        /// Walks rows from printIndex and stops early when the page runs out. A header is drawn
        /// before the first row of each page. The row box and every cell position use
        /// Items[0].Bounds, so all rows take the first row's height and width.
        /// </summary>
        private void printListView(System.Windows.Forms.Control control, System.Drawing.Printing.PrintPageEventArgs e) {
            double scaleX = 3.6095;
            double scaleY = 3.7878;
            System.Drawing.SolidBrush blackBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.Pen pen = new System.Drawing.Pen(blackBrush, 0.3f);
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            System.Windows.Forms.ListView listView = control as System.Windows.Forms.ListView;
            // This screen Graphics, set to points, is used only for MeasureString when centring
            // cell text. It is disposed at the end.
            System.Drawing.Graphics measureGraphics = this.CreateGraphics();
            measureGraphics.PageUnit = System.Drawing.GraphicsUnit.Point;
            if (listView.Items.Count > 0) {
                float startX = listView.Location.X;
                float currentY = 0f;
                float rowCount = 0f;
                for (int index = printIndex; index < listView.Items.Count; index++) {
                    // On the first page the table starts at the list view's form Y (488). Later
                    // pages start at 100, see the next branch.
                    if (index == 0) {
                        currentY += listView.Location.Y;
                        // This float quotient is zero only when the remaining height is exactly
                        // zero. Otherwise the else branch runs. For example, MarginBounds.Height
                        // 900 and row height 17 give (900 - 30 - 488) / 17 ≈ 22.47, which becomes
                        // 22 + 1 = 23. With one row left that is capped to 1 - 0 + 1 = 2, so the
                        // column lines cover the heading plus one row.
                        if ((e.MarginBounds.Height - 30 - currentY) / listViewMeasurementResult.Items[0].Bounds.Height == 0f) {
                            rowCount = (int)((e.MarginBounds.Height - 30 - currentY) / listViewMeasurementResult.Items[0].Bounds.Height);
                            if (listView.Items.Count < rowCount) {
                                rowCount = listView.Items.Count;
                            }
                        } else {
                            rowCount = (int)((e.MarginBounds.Height - 30 - currentY) / listViewMeasurementResult.Items[0].Bounds.Height) + 1;
                            if (listView.Items.Count - index < rowCount) {
                                rowCount = listView.Items.Count - index + 1;
                            }
                        }
                        // rowCount only sets how far down DrawListViewHead draws the vertical
                        // column lines. It does not limit how many rows the loop prints.
                        DrawListViewHead(startX, currentY, measureGraphics, blackBrush, pen, e, scaleX, scaleY, rowCount);
                        currentY += listView.Items[0].Bounds.Height;
                    } else if (index == printIndex) {
                        // A continuation page has no form fields above the table, so the header is
                        // placed a fixed 100 units below the page top.
                        currentY += 100f;
                        if ((e.MarginBounds.Height - 30 - currentY) / listViewMeasurementResult.Items[0].Bounds.Height == 0f) {
                            rowCount = (int)((e.MarginBounds.Height - 30 - currentY) / listViewMeasurementResult.Items[0].Bounds.Height);
                            if (listView.Items.Count < rowCount) {
                                rowCount = listView.Items.Count;
                            }
                        } else {
                            rowCount = (int)((e.MarginBounds.Height - 30 - currentY) / listViewMeasurementResult.Items[0].Bounds.Height) + 1;
                            if (listView.Items.Count - index < rowCount) {
                                rowCount = listView.Items.Count - index + 1;
                            }
                        }
                        DrawListViewHead(startX, currentY, measureGraphics, blackBrush, pen, e, scaleX, scaleY, rowCount);
                        currentY += listView.Items[0].Bounds.Height;
                        System.Console.WriteLine(index);
                    }
                    // When 30 or fewer units remain below currentY, this row is not drawn. It is
                    // recorded in printIndex and the page asks for another.
                    if (e.MarginBounds.Height - currentY <= 30f) {
                        e.HasMorePages = true;
                        printIndex = index;
                        break;
                    }
                    e.Graphics.DrawRectangle(pen, (float)(startX / scaleX), (float)(currentY / scaleY), (float)(listView.Items[0].Bounds.Width / scaleX), (float)(listView.Items[0].Bounds.Height / scaleY));
                    int offsetX = 0;
                    int columnIndex = 0;
                    foreach (System.Windows.Forms.ListViewItem.ListViewSubItem subItem in listView.Items[index].SubItems) {
                        System.Drawing.SizeF textSize = measureGraphics.MeasureString(subItem.Text, control.Font);
                        // Cell text is centred in its column: column offset + (column width −
                        // measured text width) / 2 + table X, divided by scaleX. For example, a
                        // 20-wide text in the 53-wide first column starts at 16.5 + 76 = 92.5,
                        // which is ≈ 25.6 mm.
                        e.Graphics.DrawStringAt(subItem.Text, control.Font, blackBrush, (float)((offsetX + (listView.Columns[columnIndex].Width - textSize.Width) / 2f + startX) / scaleX), (float)(((listView.Items[0].Bounds.Height - control.Font.Height) / 2 + currentY) / scaleY));
                        // Column widths accumulate so the next cell starts where this column ends.
                        offsetX += listView.Columns[columnIndex].Width;
                        columnIndex++;
                    }
                    currentY += listView.Items[0].Bounds.Height;
                }
            }
            measureGraphics.Dispose();
            blackBrush.Dispose();
            pen.Dispose();
        }
        /// <summary>
        /// Draws the logo scaled from its full pixel size into the picture box's rectangle. It then
        /// draws the heading row box, each column title centred, and a vertical line after every
        /// column spanning itemCount row heights from tempY. Last come the remarks and signature
        /// boxes and labels, so these appear on every page that gets a header.
        /// </summary>
        private void DrawListViewHead(float tempX, float tempY, System.Drawing.Graphics graphics, System.Drawing.SolidBrush sbBlack, System.Drawing.Pen pen, System.Drawing.Printing.PrintPageEventArgs e, double scaleX, double scaleY, float itemCount) {
            if (pictureBox1.Image != null) {
                e.Graphics.DrawImage(pictureBox1.Image, new System.Drawing.RectangleF((float)(pictureBox1.Location.X / scaleX), (float)(pictureBox1.Location.Y / scaleY), (float)(pictureBox1.Width / scaleX), (float)(pictureBox1.Height / scaleY)), new System.Drawing.RectangleF(0f, 0f, pictureBox1.Image.Width, pictureBox1.Image.Height), System.Drawing.GraphicsUnit.Pixel);
            }
            int offsetX = 0;
            e.Graphics.DrawRectangle(pen, (float)(tempX / scaleX), (float)(tempY / scaleY), (float)(listViewMeasurementResult.Items[0].Bounds.Width / scaleX), (float)(listViewMeasurementResult.Items[0].Bounds.Height / scaleY));
            foreach (System.Windows.Forms.ColumnHeader column in listViewMeasurementResult.Columns) {
                System.Drawing.SizeF textSize = graphics.MeasureString(column.Text, listViewMeasurementResult.Font);
                e.Graphics.DrawStringAt(column.Text, listViewMeasurementResult.Font, sbBlack, (float)((tempX + offsetX + (column.Width - textSize.Width) / 2f) / scaleX), (float)((tempY + (listViewMeasurementResult.Items[0].Bounds.Height - listViewMeasurementResult.Font.Height) / 2) / scaleY));
                offsetX += column.Width;
                e.Graphics.DrawLine(pen, (float)((tempX + offsetX) / scaleX), (float)(tempY / scaleY), (float)((tempX + offsetX) / scaleX), (float)((itemCount * listViewMeasurementResult.Items[0].Bounds.Height + tempY) / scaleY));
            }
            e.Graphics.DrawRectangle(pen, (float)(textBoxPrintRemarks.Location.X / scaleX), (float)(textBoxPrintRemarks.Location.Y / scaleY), (float)(textBoxPrintRemarks.Size.Width / scaleX), (float)(textBoxPrintRemarks.Size.Height / scaleY));
            e.Graphics.DrawRectangle(pen, (float)(textBoxPrintSignature.Location.X / scaleX), (float)(textBoxPrintSignature.Location.Y / scaleY), (float)(textBoxPrintSignature.Size.Width / scaleX), (float)(textBoxPrintSignature.Size.Height / scaleY));
            e.Graphics.DrawStringAt(labelPrintSignature.Text, labelPrintSignature.Font, sbBlack, (float)(labelPrintSignature.Bounds.X / scaleX), (float)(labelPrintSignature.Bounds.Y / scaleY));
            e.Graphics.DrawStringAt(labelPrintRemarks.Text, labelPrintRemarks.Font, sbBlack, (float)(labelPrintRemarks.Bounds.X / scaleX), (float)(labelPrintRemarks.Bounds.Y / scaleY));
        }
        /// <summary>
        /// Replaces each panel control's Text with the entry under its Name in hashTableLanguage.
        /// The list view's columns are matched by their Tag strings instead of their names. The
        /// column branch runs only when the list view's own name is not a key. Controls with no
        /// matching key keep their designer text.
        /// </summary>
        internal void ControlsLanguageInit() {
            foreach (System.Windows.Forms.Control control in PanelPrintMain.Controls) {
                if (hashTableLanguage.ContainsKey(control.Name)) {
                    control.Text = hashTableLanguage[control.Name];
                } else if (control.GetType() == typeof(System.Windows.Forms.ListView)) {
                    foreach (System.Windows.Forms.ColumnHeader column in listViewMeasurementResult.Columns) {
                        if (column.Tag != null && hashTableLanguage.ContainsKey(column.Tag as string)) {
                            column.Text = hashTableLanguage[column.Tag as string];
                        }
                    }
                }
            }
        }
        private void PrintWindow_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
        }
        /// <summary>
        /// Standard designer disposal of the components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The remarks and signature controls sit near Y=1010, far below the
        /// 416-high client area. They are only reached by scrolling on screen, but the printed page
        /// places them by these coordinates.
        /// </summary>
        private void InitializeComponent() {
            PanelPrintMain = new System.Windows.Forms.Panel();
            textBoxFiremWareRev = new System.Windows.Forms.TextBox();
            textBoxLastCalibration = new System.Windows.Forms.TextBox();
            textBoxPrintSignature = new System.Windows.Forms.TextBox();
            labelPrintSignature = new System.Windows.Forms.Label();
            textBoxPrintRemarks = new System.Windows.Forms.TextBox();
            labelPrintRemarks = new System.Windows.Forms.Label();
            listViewMeasurementResult = new System.Windows.Forms.ListView();
            columnHeaderPrintNo = new System.Windows.Forms.ColumnHeader();
            columnHeaderPrintDate = new System.Windows.Forms.ColumnHeader();
            columnHeaderPrintTime = new System.Windows.Forms.ColumnHeader();
            columnHeaderPrintValue = new System.Windows.Forms.ColumnHeader();
            columnHeaderPrintTestMode = new System.Windows.Forms.ColumnHeader();
            columnHeaderPrintTestPerson = new System.Windows.Forms.ColumnHeader();
            labelPrintMeasurementResult = new System.Windows.Forms.Label();
            textBoxNameOfTester = new System.Windows.Forms.TextBox();
            labelNameOfTester = new System.Windows.Forms.Label();
            textBoxTestLocation = new System.Windows.Forms.TextBox();
            labelPrintTestLocation = new System.Windows.Forms.Label();
            textBoxFurtherData = new System.Windows.Forms.TextBox();
            labelPrintFurtherData = new System.Windows.Forms.Label();
            textBoxLocation = new System.Windows.Forms.TextBox();
            labelPrintLocation = new System.Windows.Forms.Label();
            textBoxStation = new System.Windows.Forms.TextBox();
            labelPrintStation = new System.Windows.Forms.Label();
            labelPrintInformation = new System.Windows.Forms.Label();
            labelPrintLastCalibration = new System.Windows.Forms.Label();
            labelPrintFirmwareRev = new System.Windows.Forms.Label();
            labelPrintSerialNo = new System.Windows.Forms.Label();
            textBoxSerialNo = new System.Windows.Forms.TextBox();
            labelPrintDeviceType = new System.Windows.Forms.Label();
            textBoxDeviceType = new System.Windows.Forms.TextBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            labelPrintDeviceData = new System.Windows.Forms.Label();
            labelPrintTitle = new System.Windows.Forms.Label();
            printDialog1 = new System.Windows.Forms.PrintDialog();
            PanelPrintMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            this.SuspendLayout();
            PanelPrintMain.AutoScroll = true;
            PanelPrintMain.BackColor = System.Drawing.SystemColors.ControlLightLight;
            PanelPrintMain.Controls.Add(textBoxFiremWareRev);
            PanelPrintMain.Controls.Add(textBoxLastCalibration);
            PanelPrintMain.Controls.Add(textBoxPrintSignature);
            PanelPrintMain.Controls.Add(labelPrintSignature);
            PanelPrintMain.Controls.Add(textBoxPrintRemarks);
            PanelPrintMain.Controls.Add(labelPrintRemarks);
            PanelPrintMain.Controls.Add(listViewMeasurementResult);
            PanelPrintMain.Controls.Add(labelPrintMeasurementResult);
            PanelPrintMain.Controls.Add(textBoxNameOfTester);
            PanelPrintMain.Controls.Add(labelNameOfTester);
            PanelPrintMain.Controls.Add(textBoxTestLocation);
            PanelPrintMain.Controls.Add(labelPrintTestLocation);
            PanelPrintMain.Controls.Add(textBoxFurtherData);
            PanelPrintMain.Controls.Add(labelPrintFurtherData);
            PanelPrintMain.Controls.Add(textBoxLocation);
            PanelPrintMain.Controls.Add(labelPrintLocation);
            PanelPrintMain.Controls.Add(textBoxStation);
            PanelPrintMain.Controls.Add(labelPrintStation);
            PanelPrintMain.Controls.Add(labelPrintInformation);
            PanelPrintMain.Controls.Add(labelPrintLastCalibration);
            PanelPrintMain.Controls.Add(labelPrintFirmwareRev);
            PanelPrintMain.Controls.Add(labelPrintSerialNo);
            PanelPrintMain.Controls.Add(textBoxSerialNo);
            PanelPrintMain.Controls.Add(labelPrintDeviceType);
            PanelPrintMain.Controls.Add(textBoxDeviceType);
            PanelPrintMain.Controls.Add(pictureBox1);
            PanelPrintMain.Controls.Add(labelPrintDeviceData);
            PanelPrintMain.Controls.Add(labelPrintTitle);
            PanelPrintMain.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelPrintMain.Font = new System.Drawing.Font("微软雅黑", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            PanelPrintMain.Location = new System.Drawing.Point(0, 0);
            PanelPrintMain.Margin = new System.Windows.Forms.Padding(0);
            PanelPrintMain.Name = "PanelPrintMain";
            PanelPrintMain.Size = new System.Drawing.Size(792, 416);
            PanelPrintMain.TabIndex = 0;
            PanelPrintMain.Paint += new System.Windows.Forms.PaintEventHandler(panelMain_Paint);
            textBoxFiremWareRev.BackColor = System.Drawing.SystemColors.Control;
            textBoxFiremWareRev.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            textBoxFiremWareRev.Location = new System.Drawing.Point(192, 168);
            textBoxFiremWareRev.Margin = new System.Windows.Forms.Padding(0);
            textBoxFiremWareRev.Multiline = true;
            textBoxFiremWareRev.Name = "textBoxFiremWareRev";
            textBoxFiremWareRev.Size = new System.Drawing.Size(140, 21);
            textBoxFiremWareRev.TabIndex = 7;
            textBoxFiremWareRev.Tag = "Firmware Rev.";
            textBoxLastCalibration.BackColor = System.Drawing.SystemColors.Control;
            textBoxLastCalibration.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            textBoxLastCalibration.Location = new System.Drawing.Point(499, 168);
            textBoxLastCalibration.Multiline = true;
            textBoxLastCalibration.Name = "textBoxLastCalibration";
            textBoxLastCalibration.Size = new System.Drawing.Size(134, 21);
            textBoxLastCalibration.TabIndex = 9;
            textBoxLastCalibration.Tag = "Last Calibration";
            textBoxPrintSignature.BackColor = System.Drawing.SystemColors.Control;
            textBoxPrintSignature.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            textBoxPrintSignature.Location = new System.Drawing.Point(491, 1010);
            textBoxPrintSignature.Multiline = true;
            textBoxPrintSignature.Name = "textBoxPrintSignature";
            textBoxPrintSignature.Size = new System.Drawing.Size(136, 39);
            textBoxPrintSignature.TabIndex = 27;
            labelPrintSignature.AutoSize = true;
            labelPrintSignature.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintSignature.Location = new System.Drawing.Point(376, 1005);
            labelPrintSignature.Name = "labelPrintSignature";
            labelPrintSignature.Size = new System.Drawing.Size(93, 22);
            labelPrintSignature.TabIndex = 26;
            labelPrintSignature.Text = "Signature:";
            textBoxPrintRemarks.BackColor = System.Drawing.SystemColors.Control;
            textBoxPrintRemarks.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            textBoxPrintRemarks.Location = new System.Drawing.Point(208, 1010);
            textBoxPrintRemarks.Multiline = true;
            textBoxPrintRemarks.Name = "textBoxPrintRemarks";
            textBoxPrintRemarks.Size = new System.Drawing.Size(136, 39);
            textBoxPrintRemarks.TabIndex = 25;
            labelPrintRemarks.AutoSize = true;
            labelPrintRemarks.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintRemarks.Location = new System.Drawing.Point(87, 1004);
            labelPrintRemarks.Name = "labelPrintRemarks";
            labelPrintRemarks.Size = new System.Drawing.Size(85, 22);
            labelPrintRemarks.TabIndex = 24;
            labelPrintRemarks.Text = "Remarks:";
            listViewMeasurementResult.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            listViewMeasurementResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{columnHeaderPrintNo, columnHeaderPrintDate, columnHeaderPrintTime, columnHeaderPrintValue, columnHeaderPrintTestMode, columnHeaderPrintTestPerson});
            listViewMeasurementResult.Font = new System.Drawing.Font("微软雅黑", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            listViewMeasurementResult.GridLines = true;
            listViewMeasurementResult.Location = new System.Drawing.Point(76, 488);
            listViewMeasurementResult.Margin = new System.Windows.Forms.Padding(0);
            listViewMeasurementResult.Name = "listViewMeasurementResult";
            listViewMeasurementResult.Size = new System.Drawing.Size(605, 365);
            listViewMeasurementResult.TabIndex = 23;
            listViewMeasurementResult.UseCompatibleStateImageBehavior = false;
            listViewMeasurementResult.View = System.Windows.Forms.View.Details;
            columnHeaderPrintNo.Tag = "columnHeaderPrintNo";
            columnHeaderPrintNo.Text = "NO.";
            columnHeaderPrintNo.Width = 53;
            columnHeaderPrintDate.Tag = "columnHeaderPrintDate";
            columnHeaderPrintDate.Text = "DateTime";
            columnHeaderPrintDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnHeaderPrintDate.Width = 93;
            columnHeaderPrintTime.Tag = "columnHeaderPrintTime";
            columnHeaderPrintTime.Text = "DataType";
            columnHeaderPrintTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnHeaderPrintTime.Width = 100;
            columnHeaderPrintValue.Tag = "columnHeaderPrintValue";
            columnHeaderPrintValue.Text = "Resoult";
            columnHeaderPrintValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnHeaderPrintValue.Width = 99;
            columnHeaderPrintTestMode.Tag = "columnHeaderPrintTestMode";
            columnHeaderPrintTestMode.Text = "AlcoUnit";
            columnHeaderPrintTestMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnHeaderPrintTestMode.Width = 100;
            columnHeaderPrintTestPerson.Tag = "columnHeaderPrintTestPerson";
            columnHeaderPrintTestPerson.Text = "TestPerson";
            columnHeaderPrintTestPerson.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnHeaderPrintTestPerson.Width = 157;
            labelPrintMeasurementResult.AutoSize = true;
            labelPrintMeasurementResult.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintMeasurementResult.Location = new System.Drawing.Point(52, 456);
            labelPrintMeasurementResult.Name = "labelPrintMeasurementResult";
            labelPrintMeasurementResult.Size = new System.Drawing.Size(180, 22);
            labelPrintMeasurementResult.TabIndex = 22;
            labelPrintMeasurementResult.Text = "Measurement Result:";
            textBoxNameOfTester.BackColor = System.Drawing.SystemColors.Control;
            textBoxNameOfTester.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            textBoxNameOfTester.Location = new System.Drawing.Point(192, 314);
            textBoxNameOfTester.Multiline = true;
            textBoxNameOfTester.Name = "textBoxNameOfTester";
            textBoxNameOfTester.Size = new System.Drawing.Size(441, 25);
            textBoxNameOfTester.TabIndex = 21;
            labelNameOfTester.AutoSize = true;
            labelNameOfTester.BackColor = System.Drawing.SystemColors.ControlLightLight;
            labelNameOfTester.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelNameOfTester.Location = new System.Drawing.Point(72, 319);
            labelNameOfTester.Name = "labelNameOfTester";
            labelNameOfTester.Size = new System.Drawing.Size(114, 20);
            labelNameOfTester.TabIndex = 20;
            labelNameOfTester.Text = "Name of Tester:";
            textBoxTestLocation.BackColor = System.Drawing.SystemColors.Control;
            textBoxTestLocation.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            textBoxTestLocation.Location = new System.Drawing.Point(192, 286);
            textBoxTestLocation.Multiline = true;
            textBoxTestLocation.Name = "textBoxTestLocation";
            textBoxTestLocation.Size = new System.Drawing.Size(441, 22);
            textBoxTestLocation.TabIndex = 19;
            labelPrintTestLocation.AutoSize = true;
            labelPrintTestLocation.BackColor = System.Drawing.SystemColors.ControlLightLight;
            labelPrintTestLocation.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintTestLocation.Location = new System.Drawing.Point(72, 291);
            labelPrintTestLocation.Name = "labelPrintTestLocation";
            labelPrintTestLocation.Size = new System.Drawing.Size(101, 20);
            labelPrintTestLocation.TabIndex = 18;
            labelPrintTestLocation.Text = "Test Location:";
            textBoxFurtherData.BackColor = System.Drawing.SystemColors.Control;
            textBoxFurtherData.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            textBoxFurtherData.Location = new System.Drawing.Point(192, 345);
            textBoxFurtherData.Multiline = true;
            textBoxFurtherData.Name = "textBoxFurtherData";
            textBoxFurtherData.Size = new System.Drawing.Size(441, 87);
            textBoxFurtherData.TabIndex = 17;
            labelPrintFurtherData.AutoSize = true;
            labelPrintFurtherData.BackColor = System.Drawing.SystemColors.ControlLightLight;
            labelPrintFurtherData.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintFurtherData.Location = new System.Drawing.Point(72, 350);
            labelPrintFurtherData.Name = "labelPrintFurtherData";
            labelPrintFurtherData.Size = new System.Drawing.Size(96, 20);
            labelPrintFurtherData.TabIndex = 16;
            labelPrintFurtherData.Text = "Further Data:";
            textBoxLocation.BackColor = System.Drawing.SystemColors.Control;
            textBoxLocation.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            textBoxLocation.Location = new System.Drawing.Point(192, 258);
            textBoxLocation.Multiline = true;
            textBoxLocation.Name = "textBoxLocation";
            textBoxLocation.Size = new System.Drawing.Size(441, 22);
            textBoxLocation.TabIndex = 15;
            labelPrintLocation.AutoSize = true;
            labelPrintLocation.BackColor = System.Drawing.SystemColors.ControlLightLight;
            labelPrintLocation.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintLocation.Location = new System.Drawing.Point(72, 263);
            labelPrintLocation.Name = "labelPrintLocation";
            labelPrintLocation.Size = new System.Drawing.Size(70, 20);
            labelPrintLocation.TabIndex = 14;
            labelPrintLocation.Text = "Location:";
            textBoxStation.BackColor = System.Drawing.SystemColors.Control;
            textBoxStation.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            textBoxStation.Location = new System.Drawing.Point(192, 230);
            textBoxStation.Multiline = true;
            textBoxStation.Name = "textBoxStation";
            textBoxStation.Size = new System.Drawing.Size(441, 22);
            textBoxStation.TabIndex = 13;
            labelPrintStation.AutoSize = true;
            labelPrintStation.BackColor = System.Drawing.SystemColors.ControlLightLight;
            labelPrintStation.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintStation.Location = new System.Drawing.Point(72, 235);
            labelPrintStation.Name = "labelPrintStation";
            labelPrintStation.Size = new System.Drawing.Size(60, 20);
            labelPrintStation.TabIndex = 12;
            labelPrintStation.Text = "Station:";
            labelPrintInformation.AutoSize = true;
            labelPrintInformation.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintInformation.Location = new System.Drawing.Point(52, 208);
            labelPrintInformation.Name = "labelPrintInformation";
            labelPrintInformation.Size = new System.Drawing.Size(112, 22);
            labelPrintInformation.TabIndex = 11;
            labelPrintInformation.Text = "Information:";
            labelPrintLastCalibration.AutoSize = true;
            labelPrintLastCalibration.BackColor = System.Drawing.SystemColors.ControlLightLight;
            labelPrintLastCalibration.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintLastCalibration.Location = new System.Drawing.Point(369, 168);
            labelPrintLastCalibration.Name = "labelPrintLastCalibration";
            labelPrintLastCalibration.Size = new System.Drawing.Size(116, 20);
            labelPrintLastCalibration.TabIndex = 10;
            labelPrintLastCalibration.Text = "Last Calibration:";
            labelPrintFirmwareRev.AutoSize = true;
            labelPrintFirmwareRev.BackColor = System.Drawing.SystemColors.ControlLightLight;
            labelPrintFirmwareRev.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintFirmwareRev.Location = new System.Drawing.Point(72, 169);
            labelPrintFirmwareRev.Name = "labelPrintFirmwareRev";
            labelPrintFirmwareRev.Size = new System.Drawing.Size(86, 20);
            labelPrintFirmwareRev.TabIndex = 8;
            labelPrintFirmwareRev.Text = "Sensor NO.:";
            labelPrintSerialNo.AutoSize = true;
            labelPrintSerialNo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            labelPrintSerialNo.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintSerialNo.Location = new System.Drawing.Point(369, 141);
            labelPrintSerialNo.Name = "labelPrintSerialNo";
            labelPrintSerialNo.Size = new System.Drawing.Size(84, 20);
            labelPrintSerialNo.TabIndex = 6;
            labelPrintSerialNo.Text = "Device No.:";
            textBoxSerialNo.BackColor = System.Drawing.SystemColors.Control;
            textBoxSerialNo.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            textBoxSerialNo.Location = new System.Drawing.Point(499, 141);
            textBoxSerialNo.Margin = new System.Windows.Forms.Padding(0);
            textBoxSerialNo.Multiline = true;
            textBoxSerialNo.Name = "textBoxSerialNo";
            textBoxSerialNo.Size = new System.Drawing.Size(134, 21);
            textBoxSerialNo.TabIndex = 5;
            textBoxSerialNo.Tag = "Serial NO.";
            labelPrintDeviceType.AutoSize = true;
            labelPrintDeviceType.BackColor = System.Drawing.SystemColors.ControlLightLight;
            labelPrintDeviceType.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintDeviceType.Location = new System.Drawing.Point(72, 144);
            labelPrintDeviceType.Name = "labelPrintDeviceType";
            labelPrintDeviceType.Size = new System.Drawing.Size(109, 20);
            labelPrintDeviceType.TabIndex = 4;
            labelPrintDeviceType.Text = "Module Name:";
            textBoxDeviceType.BackColor = System.Drawing.SystemColors.Control;
            textBoxDeviceType.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            textBoxDeviceType.Location = new System.Drawing.Point(192, 141);
            textBoxDeviceType.Margin = new System.Windows.Forms.Padding(0);
            textBoxDeviceType.Multiline = true;
            textBoxDeviceType.Name = "textBoxDeviceType";
            textBoxDeviceType.Size = new System.Drawing.Size(140, 21);
            textBoxDeviceType.TabIndex = 3;
            textBoxDeviceType.Tag = "Device Type";
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new System.Drawing.Point(643, 6);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(84, 67);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;
            labelPrintDeviceData.AutoSize = true;
            labelPrintDeviceData.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintDeviceData.Location = new System.Drawing.Point(52, 113);
            labelPrintDeviceData.Name = "labelPrintDeviceData";
            labelPrintDeviceData.Size = new System.Drawing.Size(111, 22);
            labelPrintDeviceData.TabIndex = 1;
            labelPrintDeviceData.Text = "Device Data:";
            labelPrintTitle.AutoSize = true;
            labelPrintTitle.Font = new System.Drawing.Font("微软雅黑", 30f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)134);
            labelPrintTitle.Location = new System.Drawing.Point(217, 71);
            labelPrintTitle.Name = "labelPrintTitle";
            labelPrintTitle.Size = new System.Drawing.Size(334, 52);
            labelPrintTitle.TabIndex = 0;
            labelPrintTitle.Text = "CA035 Print Out";
            printDialog1.UseEXDialog = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            ClientSize = new System.Drawing.Size(792, 416);
            this.Controls.Add(PanelPrintMain);
            this.Font = new System.Drawing.Font("微软雅黑", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.Name = "PrintRecordOne";
            ShowIcon = false;
            this.Text = "PrintWindow";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(PrintWindow_FormClosing);
            PanelPrintMain.ResumeLayout(false);
            PanelPrintMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Static, so every instance shares the same translations. It must be filled before a
        /// PrintRecordOne is constructed, because ControlsLanguageInit reads it only in the
        /// constructor.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> hashTableLanguage = new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>
        /// Signature matches PrintPageEventHandler, so printDocument_PrintPage can be wrapped and
        /// invoked through it.
        /// </summary>
        private delegate void PrintPreviewDialogShow(object sender, System.Drawing.Printing.PrintPageEventArgs e);
    }
}
