/*
 * A data-entry form with three fixed rows and a detail list whose rows come from table M003821 of
 * the data manager D. DBReDraw builds that table's initial rows and binds them to the list sorted
 * by VIEWIDX. FormMDIBase_MovingCell catches focus moves at the edges between header fields and
 * the list and passes every other move to the base class. The constructor that takes a data
 * manager assigns D, which DBReDraw reads.
 */
namespace Hand.Fendevio.Shohi35
{
    public class Table_M00382 : Lambda.FormMDIBase
    {
        private System.ComponentModel.IContainer components;

        private Lambda.Controls.Row row1;

        private Lambda.Controls.RowList rowList1;

        private Lambda.Controls.laTextBox laTextBox1;

        private Lambda.Controls.laComboBox laComboBox1;

        private Lambda.Controls.laTextBox laTextBox2;

        private Lambda.Controls.laTextBox laTextBox3;

        private Lambda.Controls.Row row2;

        private Lambda.Controls.laTextBox laTextBox4;

        private Lambda.Controls.Row row3;

        public Table_M00382()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so that all controls exist before D is assigned.
        /// </summary>
        public Table_M00382(Lambda.DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }

        protected override void MDIScrollControl()
        {
            base.DummyScrollControl.Visible = false;
        }

        public override void DBReDraw()
        {
            // Row count comes from the list's DesignRowCount, which the designer sets to 3. The
            // rows are created before Select runs so that the table exists when it is queried.
            this.D.CreateInitDBRows("M003821", this.rowList1.DesignRowCount);
            // An empty filter selects every row of the table, ordered by VIEWIDX ascending.
            this.rowList1.meisai.DataRows = this.D.T.Tables["M003821"].Select("", "VIEWIDX");
        }

        public override void DPISizeChange()
        {
            try
            {
                base.DPISizeChange();
                float dPI = Lambda.Controls.ControlsManager.GetInstance().DPI;
                // At 96 DPI the designer layout is kept. 120 and 144 DPI get fixed positions and
                // sizes, for example a list width of 410 becoming 512 and 614. Any other DPI falls
                // into the last branch, which sets row2's Y to an absolute value instead of
                // shifting it.
                if (dPI != 96f)
                {
                    if (dPI == 120f)
                    {
                        this.row2.Location = new System.Drawing.Point(this.row2.Location.X, this.row2.Location.Y - 2);
                        this.rowList1.Location = new System.Drawing.Point(393, 100);
                        this.rowList1.Size = new System.Drawing.Size(512, 312);
                    }
                    else if (dPI == 144f)
                    {
                        this.row2.Location = new System.Drawing.Point(this.row2.Location.X, this.row2.Location.Y - 5);
                        this.rowList1.Location = new System.Drawing.Point(472, 121);
                        this.rowList1.Size = new System.Drawing.Size(614, 377);
                    }
                    else
                    {
                        this.row2.Location = new System.Drawing.Point(this.row2.Location.X, 123);
                        this.rowList1.Location = new System.Drawing.Point(629, 162);
                        this.rowList1.Size = new System.Drawing.Size(818, 507);
                    }
                }
            }
            catch
            {
            }
        }

        public override void FormMDIBase_MovingCell(Lambda.Controls.MoveEventArgs e_)
        {
            try
            {
                // && binds tighter than ||, so this matches Tab or Return pressed without Shift,
                // which is a forward move.
                if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    switch (e_.FNo)
                    {
                        case "M00382_T_1_1_20":
                            this.MoveFieldNo(this.rowList1, "M00382_D_1_C10", true);
                            e_.Handled = true;
                            break;
                        case "M00382_D_1_C9":
                            // Leaving column C9 jumps to the lower row only from the list's final
                            // row. On earlier rows the move is left unhandled, so the base class
                            // moves within the list.
                            if (base.GetIsFinalRow())
                            {
                                this.MoveFieldNo("M00382_T_2_1_10");
                                e_.Handled = true;
                            }
                            break;
                    }
                }
                else if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // This branch mirrors the forward one. From C10 it leaves the list upward only
                    // on the first row.
                    switch (e_.FNo)
                    {
                        case "M00382_D_1_C10":
                            if (base.GetIsFirstRow())
                            {
                                this.MoveFieldNo("M00382_T_1_1_20");
                                e_.Handled = true;
                            }
                            break;
                        case "M00382_T_2_1_10":
                            this.MoveFieldNo(this.rowList1, "M00382_D_1_C9", false);
                            e_.Handled = true;
                            break;
                    }
                }
                else if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    // Unlike Tab, Down from C9 leaves the list whatever row is current.
                    switch (e_.FNo)
                    {
                        case "M00382_T_1_1_12":
                        case "M00382_T_1_1_13":
                        case "M00382_T_1_1_14":
                        case "M00382_T_1_1_15":
                        case "M00382_T_1_1_17":
                        case "M00382_T_1_1_18":
                        case "M00382_T_1_1_19":
                        case "M00382_T_1_1_20":
                            this.MoveFieldNo(this.rowList1, "M00382_D_1_C10", true);
                            e_.Handled = true;
                            break;
                        case "M00382_D_1_C9":
                            this.MoveFieldNo("M00382_T_2_1_10");
                            e_.Handled = true;
                            break;
                    }
                }
                else if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    switch (e_.FNo)
                    {
                        case "M00382_D_1_C10":
                            this.MoveFieldNo("M00382_T_1_1_20");
                            e_.Handled = true;
                            break;
                        case "M00382_T_2_1_10":
                            this.MoveFieldNo(this.rowList1, "M00382_D_1_C9", true);
                            e_.Handled = true;
                            break;
                    }
                }
            }
            catch
            {
            }
            // Any move not claimed above goes to the base class, including one whose handling
            // threw inside the try block.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        private void Table_M00382_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.F1 == e.KeyCode)
            {
                // F1 opens the PDF help page that ShohiHelp looks up for this form.
                Lambda.ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The cells of the rows and the list are loaded from the form's resources. DefaultFieldNo
        /// names the field where input starts. Each SetChildIndex(…, 0) brings one control to the
        /// front, so laTextBox3, the last one set, ends up topmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Table_M00382));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row3 = new Hand.Fendevio.Lambda.Controls.Row();
            base.SuspendLayout();
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Lambda.Controls.LaColorIndex.TitleForeDarkColor;
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells1"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells2"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells3"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells4"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells5"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells6"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells7"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells8"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells9"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells10"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells11"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells12"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells13"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells14"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells15"));
            this.row1.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells16"));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells1"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells2"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells3"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells4"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells5"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells6"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells7"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells8"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells9"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells10"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells11"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells12"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells13"));
            this.row1.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells14"));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = (System.Collections.ArrayList)componentResourceManager.GetObject("row1.MinusCancelFNoList");
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(729, 81);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 3;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.rowList1.FooterCells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("rowList1.FooterCells"));
            this.rowList1.FooterCells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("rowList1.FooterCells1"));
            this.rowList1.FooterFixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells"));
            this.rowList1.FooterFixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells1"));
            this.rowList1.FooterFixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells2"));
            this.rowList1.FooterFixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells3"));
            this.rowList1.FooterHeight = 261;
            this.rowList1.FooterWidth = 137;
            this.rowList1.GridType = Lambda.Controls.MeisaiType.None;
            this.rowList1.HeaderHeight = 261;
            this.rowList1.HeaderWidth = 1;
            this.rowList1.Location = new System.Drawing.Point(314, 83);
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("rowList1.MeisaiCells"));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("rowList1.MeisaiCells1"));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("rowList1.MeisaiCells2"));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("rowList1.MeisaiCells3"));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("rowList1.MeisaiCells4"));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("rowList1.MeisaiCells5"));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("rowList1.MeisaiCells6"));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("rowList1.MeisaiCells7"));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("rowList1.MeisaiCells8"));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("rowList1.MeisaiCells9"));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells"));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells1"));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells2"));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells3"));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells4"));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells5"));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells6"));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells7"));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(410, 261);
            this.rowList1.TabIndex = 2;
            this.rowList1.Text = "rowList1";
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(279, 6);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 3;
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(142, 6);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 4;
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(326, 246);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(102, 20);
            this.laTextBox2.TabIndex = 5;
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(608, 182);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(94, 20);
            this.laTextBox3.TabIndex = 6;
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = Lambda.Controls.LaColorIndex.TitleForeDarkColor;
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells1"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells2"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells3"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells4"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells5"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells6"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells7"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells8"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells9"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells10"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells11"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells12"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells13"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells14"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells15"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells16"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells17"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells18"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells19"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells20"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells21"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells22"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells23"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells24"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells25"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells26"));
            this.row2.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row2.FixedCells27"));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(3, 63);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = (System.Collections.ArrayList)componentResourceManager.GetObject("row2.MinusCancelFNoList");
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(313, 266);
            this.row2.TabIndex = 7;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(197, 397);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(99, 20);
            this.laTextBox4.TabIndex = 8;
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = Lambda.Controls.LaColorIndex.TitleForeDarkColor;
            this.row3.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row3.Cells"));
            this.row3.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row3.Cells1"));
            this.row3.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row3.Cells2"));
            this.row3.Cells.Add((Lambda.Controls.Cell)componentResourceManager.GetObject("row3.Cells3"));
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells1"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells2"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells3"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells4"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells5"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells6"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells7"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells8"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells9"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells10"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells11"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells12"));
            this.row3.FixedCells.Add((Lambda.Controls.FixedCell)componentResourceManager.GetObject("row3.FixedCells13"));
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(3, 358);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = (System.Collections.ArrayList)componentResourceManager.GetObject("row3.MinusCancelFNoList");
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(459, 110);
            this.row3.TabIndex = 10;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
            base.ClientSize = new System.Drawing.Size(742, 475);
            base.Controls.Add(this.laTextBox3);
            base.Controls.Add(this.laTextBox2);
            base.Controls.Add(this.laTextBox4);
            base.Controls.Add(this.laComboBox1);
            base.Controls.Add(this.laTextBox1);
            base.Controls.Add(this.row3);
            base.Controls.Add(this.row2);
            base.Controls.Add(this.row1);
            base.Controls.Add(this.rowList1);
            base.DefaultFieldNo = "M00382_T_1_1_2";
            base.Name = "Table_M00382";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_M00382_KeyDown);
            base.Controls.SetChildIndex(base.DummyScrollControl, 0);
            base.Controls.SetChildIndex(this.rowList1, 0);
            base.Controls.SetChildIndex(this.row1, 0);
            base.Controls.SetChildIndex(this.row2, 0);
            base.Controls.SetChildIndex(this.row3, 0);
            base.Controls.SetChildIndex(this.laTextBox1, 0);
            base.Controls.SetChildIndex(this.laComboBox1, 0);
            base.Controls.SetChildIndex(this.laTextBox4, 0);
            base.Controls.SetChildIndex(this.laTextBox2, 0);
            base.Controls.SetChildIndex(this.laTextBox3, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
