/*
 * Provides an MDI child form for a basic-info table, with its grid, radio groups, check boxes and
 * two master buttons built by InitializeComponent from resources. On load it finds the fixed label
 * cell at (0, 2) and sets its text from the data field X_ZEIRISHIKBN. That relabel runs again when
 * the field is recalculated or after a successful import from the master. Before KZKIHO_T_1_1_11
 * is calculated with the value "1", it checks three free-text fields against byte and line limits,
 * asks for confirmation, and trims the ones that overflow. After that field is calculated, it
 * closes one of two sets of child forms on the main form and rebuilds its menu.
 */
namespace Hand.Fendevio.Shohi35
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Controls;
    using Hand.Fendevio.FendevioCommon2;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class Table_KZKIHO : FormMDIBase
	{
        /// <summary>
        /// Stays null until the Load handler finds it, and ChangeZeirishiType dereferences it, so
        /// the relabel can only run after Load.
        /// </summary>
        private FixedCell jimusyoFixedCell;
        /// <summary>
        /// Not assigned in this class; it must be supplied through MessageManagerLambda before the
        /// overflow prompt or the master buttons use it.
        /// </summary>
        private MessageManager messageManagerLambda;
        private IContainer components;
        private Row row1;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laCheckBox laCheckBox1;
        private laCheckBox laCheckBox2;
        private laTextBox laTextBox1;
        private Panel panel1;
        private UltraButton ultraButton1;
        private UltraButton buttonImportMaster;
        private laComboBox laComboBox1;
        private laRadioGroup laRadioGroup2;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;

        public Table_KZKIHO()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// DefaultFieldNo is the field that the Shown handler moves the cursor to.
        /// </summary>
        public Table_KZKIHO(DataManager dataManager_)
        {
            this.InitializeComponent();
            this.D = dataManager_;
            this.DefaultFieldNo = "X_ZEIRISHIKBN";
        }

        private void Table_KZKIHO_Load(object sender, EventArgs e)
        {
            //事務所名/税理士法人名のセルを特定する
            //事務所名/税理士法人名のレーベルが取れるようにする
            foreach (FixedCell fc in row1.FixedCells)
            {
                // The label cell is the fixed cell at (0, 2). ChangeZeirishiType needs this cell to
                // be found, so it must run after this loop.
                if (fc.Location.X == 0 && fc.Location.Y == 2)
                {
                    // If more than one fixed cell sits at (0, 2), the last one in the collection
                    // wins.
                    jimusyoFixedCell = fc;
                }
            }
            ChangeZeirishiType();
        }

        // ---------- 共通 ここから ----------


        public MessageManager MessageManagerLambda
        {
            get
            {
                return this.messageManagerLambda;
            }
            set
            {
                this.messageManagerLambda = value;
            }
        }

        /// <summary>
        /// DPISizeChange
        /// </summary>
        public override void DPISizeChange()
        {
            //DPIの処理
            base.DPISizeChange();

            //DPIによって横サイズが切れる場合がある対応
            row1.Width += (int)Math.Ceiling(2.5f * ControlsManager.GetInstance().AdjustmentWidth);
        }

        // ---------- ここまで ----------


        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // 基底フォームの処理
            base.FormMDIBase_BeforeCalculate(e);

            // 事前計算で代理権限証書「その他の事項」欄や添付書面３面以上の「その他」欄の内容が入力の文字数超過するかどうかをチェック
            if (e.FNo == "KZKIHO_T_1_1_11" && e.Value == "1")
            {
                // MaxInt is the width of one line in half-width characters, and MaxLine is the
                // number of lines.
                var fields = new[] {
                    // フィールド名, 表示用名称, 入力可能最大文字数（半角文字数換算）, 行数
                    new StringCutFieldsInfo("KZDAIR_T_6_1_1", "・代理権限証書　その他の事項", 90, 2),
                    new StringCutFieldsInfo("KZTMP1_T_5_1_1", "・33条の2第1項の添付書面　3面その他", 108, 12),
                    new StringCutFieldsInfo("KZTMP2_T_5_1_1", "・33条の2第2項の添付書面　3面その他", 108, 8),
                };

                var message = new StringBuilder();

                foreach (var field in fields)
                {
                    // The byte budget is the whole box, for example 90 × 2 = 180 for the first
                    // field and 108 × 12 = 1296 for the second, both well within short.
                    short availableLength = (short)(field.MaxInt * field.MaxLine);
                    // Removing CR turns CRLF into a single LF, so the line count below splits on
                    // LF only.
                    string value = D[field.FieldName].S.Replace("\r", "");
                    // Code page 932 counts a full-width character as 2 bytes and a half-width one
                    // as 1, which matches a half-width limit. Line breaks are not counted, so 91
                    // full-width characters give 182 bytes, which is over 180.
                    int byteCount = Encoding.GetEncoding(932).GetByteCount(value.Replace("\n", ""));

                    // Only byte overflows add the field's display name to the confirmation text.
                    if (byteCount > availableLength)
                    {
                        // 文字数がオーバー
                        field.IsSizeOver = true;
                        message.AppendLine(field.DisplayName);
                    }
                    else
                    {
                        // A field that fits in bytes but has more than MaxLine lines is also
                        // trimmed. It is not listed in the message, so it is trimmed without
                        // asking.
                        if (value.Split('\n').Length > field.MaxLine)
                        {
                            // 改行が行数以上
                            field.IsSizeOver = true;
                        }
                    }
                }

                // The text is empty when only line-count overflows occurred, so no prompt is shown
                // and trimming proceeds directly.
                if (message.Length > 0)
                {
                    // 最後の改行を取り除く
                    var messageStr = message.Remove(message.Length - Environment.NewLine.Length, Environment.NewLine.Length).ToString();
                    // Any answer other than "M01Yes" sets e.Handled, redraws the form, focuses
                    // laRadioButton3 and returns before any field is trimmed.
                    if (MessageManagerLambda.MessageShow("M255", messageStr) != "M01Yes")
                    {
                        e.Handled = true;
                        this.ReDraw();
                        this.laRadioButton3.Focus();
                        return;
                    }
                }

                // 文字数がオーバーしたフィールドの入力から２行目以降を削除する
                var row = new Row();
                // A single scratch Row and Cell serve every flagged field; MaxInt, MaxLine and
                // MultiLine are reset each time so no limit carries over from the previous field.
                var cell = new Cell();
                foreach (var field in fields)
                {
                    if (!field.IsSizeOver)
                    {
                        continue;
                    }
                    cell.MaxInt = field.MaxInt;
                    cell.MaxLine = field.MaxLine;
                    cell.MultiLine = field.MaxLine > 1;
                    // All line breaks are stripped here, and the joined text goes to
                    // MultiInputCheckStr with this field's limits; its result is written back
                    // through SS.
                    var value = D[field.FieldName].S.Replace("\r", "").Replace("\n", "");
                    D[field.FieldName].SS = row.MultiInputCheckStr(cell, value);
                }
            }
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // 基底フォームの処理
            base.FormMDIBase_CalculatedCell(fno_);

            try
            {
                // Nothing is done when the form has no MDI parent, and any exception in this
                // handler is caught and ignored.
                if (this.MdiParentForm == null)
                {
                    return;
                }

                if (fno_ == "X_ZEIRISHIKBN")
                {
                    ChangeZeirishiType();
                }
                else if (fno_ == "KZKIHO_T_1_1_11")
                {
                    //書類提出者データが変更された
                    FormMain form = this.Parent.Parent as FormMain;
                    // The main form is the parent's parent; if it is not a FormMain, the change
                    // only reaches the base handler.
                    if (form != null)
                    {
                        //前の記録がけの帳表を閉じさせる
                        if (this.D[fno_].I == 1)
                        {
                            //代理権限証書及び添付書面は使わなくなる
                            form.ChildFormClose("KZDAIS_KIHON");
                            form.ChildFormClose("KZTMP1_KIHON");
                            form.ChildFormClose("KZTMP2_KIHON");
                        }
                        else
                        {
                            // Any value other than 1 closes the other three forms instead.
                            form.ChildFormClose("KZDAIA_KIHON");
                            form.ChildFormClose("KZKSA1_KIHON");
                            form.ChildFormClose("KZKSA2_KIHON");
                        }

                        // Both controls are frozen while the menu is rebuilt, and the finally
                        // block ends the updates in reverse order even if SetMenuList throws.
                        form.Toolbars.BeginUpdate();
                        form.TreeTyohyo.BeginUpdate();
                        try
                        {
                            //メニューを帳表フォーム用に更新して
                            form.SetMenuList("KIHON", "基本情報");
                            //スキーマチェックパネルの表示を行う
                            form.SchemaCheckPaneForceOpenClose();
                        }
                        finally
                        {
                            form.TreeTyohyo.EndUpdate();
                            form.Toolbars.EndUpdate();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A C value of 0 selects "事務所名"; any other value selects "税理士法人名". The row is refreshed so
        /// the new label is painted.
        /// </summary>
        protected virtual void ChangeZeirishiType()
        {
            jimusyoFixedCell.Text = (D["X_ZEIRISHIKBN"].C == 0) ? "事務所名" : "税理士法人名";
            row1.Refresh();
        }

        private void Table_KZKIHO_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // F1 opens the PDF help at the page that ShohiHelp returns for this table.
                ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
            }
        }

        private void buttonImportMaster_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an OK result refreshes the label and redraws this form. When the parent's
                // parent is a FormMainBase, every MDI child is redrawn as well, so the imported
                // values show there too.
                if (FormZeirishiMaster.MasterToDataManager(this.D, this.MessageManagerLambda) == DialogResult.OK)
                {
                    ChangeZeirishiType();
                    this.ReDraw();
                    if (this.Parent.Parent is FormMainBase)
                    {
                        ((FormMainBase)this.Parent.Parent).RedrawMDIChildren();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Sends the current data to the master; row1 is passed along with D and the message
            // manager.
            FormZeirishiMaster.DataManagerToMaster(this.D, this.MessageManagerLambda, this.row1);
        }

        private void Table_KZKIHO_Shown(object sender, System.EventArgs e)
        {
            // Scrolls back to the top-left before moving to DefaultFieldNo.
            this.AutoScrollPosition = new Point(0, 0);
            this.MoveFieldNo(this.DefaultFieldNo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_KZKIHO));
            row1 = new Row();
            laRadioGroup1 = new laRadioGroup();
            laRadioButton1 = new laRadioButton();
            laRadioButton2 = new laRadioButton();
            laCheckBox1 = new laCheckBox();
            laCheckBox2 = new laCheckBox();
            laTextBox1 = new laTextBox();
            panel1 = new Panel();
            ultraButton1 = new UltraButton();
            buttonImportMaster = new UltraButton();
            laComboBox1 = new laComboBox();
            laRadioGroup2 = new laRadioGroup();
            laRadioButton3 = new laRadioButton();
            laRadioButton4 = new laRadioButton();
            laRadioGroup1.SuspendLayout();
            panel1.SuspendLayout();
            laRadioGroup2.SuspendLayout();
            SuspendLayout();
            // 
            // row1
            // 
            row1.BackColor = Color.LightGray;
            row1.CalcColor = LaColorIndex.WineRed;
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells1"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells2"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells3"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells4"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells5"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells6"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells7"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells8"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells9"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells10"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells11"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells12"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells13"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells14"));
            row1.Cells.Add((Cell)resources.GetObject("row1.Cells15"));
            row1.DataManager = null;
            row1.Editor = null;
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells1"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells2"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells3"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells4"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells5"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells6"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells7"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells8"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells9"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells10"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells11"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells12"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells13"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells14"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells15"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells16"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells17"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells18"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells19"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells20"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells21"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells22"));
            row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells23"));
            row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            row1.IsAtrCalc = false;
            row1.IsMoveControl = true;
            row1.IsScrollEx = false;
            row1.IsStopPaint = false;
            row1.Location = new Point(1, 52);
            row1.MDI = null;
            row1.MinusCancelFNoList = (System.Collections.ArrayList)resources.GetObject("row1.MinusCancelFNoList");
            row1.Name = "row1";
            row1.Size = new Size(469, 263);
            row1.TabIndex = 0;
            row1.TabStop = false;
            row1.Text = "row1";
            // 
            // laRadioGroup1
            // 
            laRadioGroup1.BackColor = Color.LightGray;
            laRadioGroup1.Cell = null;
            laRadioGroup1.Controls.Add(laRadioButton1);
            laRadioGroup1.Controls.Add(laRadioButton2);
            laRadioGroup1.CurrentRecordNum = 0;
            laRadioGroup1.DataItem = null;
            laRadioGroup1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            laRadioGroup1.ForeColor = Color.Black;
            laRadioGroup1.IsDBFirstSetting = true;
            laRadioGroup1.Location = new Point(4, 53);
            laRadioGroup1.Name = "laRadioGroup1";
            laRadioGroup1.RadioButton.Add(laRadioButton1);
            laRadioGroup1.RadioButton.Add(laRadioButton2);
            laRadioGroup1.Size = new Size(432, 19);
            laRadioGroup1.TabIndex = 1;
            // 
            // laRadioButton1
            // 
            laRadioButton1.Location = new Point(2, -2);
            laRadioButton1.Name = "laRadioButton1";
            laRadioButton1.Size = new Size(104, 24);
            laRadioButton1.TabIndex = 0;
            laRadioButton1.TabStop = true;
            laRadioButton1.Text = "税理士";
            laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            laRadioButton2.Location = new Point(112, -2);
            laRadioButton2.Name = "laRadioButton2";
            laRadioButton2.Size = new Size(104, 24);
            laRadioButton2.TabIndex = 1;
            laRadioButton2.TabStop = true;
            laRadioButton2.Text = "税理士法人";
            laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            laCheckBox1.AutoSize = true;
            laCheckBox1.Cell = null;
            laCheckBox1.CurrentRecordNum = 0;
            laCheckBox1.DataItem = null;
            laCheckBox1.Location = new Point(119, 234);
            laCheckBox1.Name = "laCheckBox1";
            laCheckBox1.Size = new Size(110, 17);
            laCheckBox1.TabIndex = 2;
            laCheckBox1.Text = "税理士法30条";
            laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            laCheckBox2.AutoSize = true;
            laCheckBox2.Cell = null;
            laCheckBox2.CurrentRecordNum = 0;
            laCheckBox2.DataItem = null;
            laCheckBox2.Location = new Point(243, 234);
            laCheckBox2.Name = "laCheckBox2";
            laCheckBox2.Size = new Size(124, 17);
            laCheckBox2.TabIndex = 3;
            laCheckBox2.Text = "税理士法33の２";
            laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            laTextBox1.Cell = null;
            laTextBox1.CurrentRecordNum = 0;
            laTextBox1.DataItem = null;
            laTextBox1.IsInput = false;
            laTextBox1.Location = new Point(308, 67);
            laTextBox1.Name = "laTextBox1";
            laTextBox1.Size = new Size(100, 20);
            laTextBox1.TabIndex = 4;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(ultraButton1);
            panel1.Controls.Add(buttonImportMaster);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(476, 48);
            panel1.TabIndex = 14;
            // 
            // ultraButton1
            // 
            ultraButton1.Location = new Point(261, 9);
            ultraButton1.Margin = new Padding(3, 5, 3, 5);
            ultraButton1.Name = "ultraButton1";
            ultraButton1.Size = new Size(180, 30);
            ultraButton1.TabIndex = 2;
            ultraButton1.Text = "税理士マスターへ登録";
            ultraButton1.Click += new EventHandler(ultraButton1_Click);
            // 
            // buttonImportMaster
            // 
            buttonImportMaster.Location = new Point(75, 9);
            buttonImportMaster.Margin = new Padding(3, 5, 3, 5);
            buttonImportMaster.Name = "buttonImportMaster";
            buttonImportMaster.Size = new Size(180, 30);
            buttonImportMaster.TabIndex = 2;
            buttonImportMaster.Text = "税理士マスターから転記";
            buttonImportMaster.Click += new EventHandler(buttonImportMaster_Click);
            // 
            // laComboBox1
            // 
            laComboBox1.Cell = null;
            laComboBox1.CurrentRecordNum = 0;
            laComboBox1.DataItem = null;
            laComboBox1.FormattingEnabled = true;
            laComboBox1.IsInput = false;
            laComboBox1.IsNoChangeBeforeCalc = false;
            laComboBox1.Location = new Point(308, 197);
            laComboBox1.Name = "laComboBox1";
            laComboBox1.Size = new Size(121, 21);
            laComboBox1.TabIndex = 15;
            // 
            // laRadioGroup2
            // 
            laRadioGroup2.BackColor = Color.LightGray;
            laRadioGroup2.Cell = null;
            laRadioGroup2.Controls.Add(laRadioButton3);
            laRadioGroup2.Controls.Add(laRadioButton4);
            laRadioGroup2.CurrentRecordNum = 0;
            laRadioGroup2.DataItem = null;
            laRadioGroup2.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            laRadioGroup2.ForeColor = Color.Black;
            laRadioGroup2.IsDBFirstSetting = true;
            laRadioGroup2.Location = new Point(115, 252);
            laRadioGroup2.Name = "laRadioGroup2";
            laRadioGroup2.RadioButton.Add(laRadioButton3);
            laRadioGroup2.RadioButton.Add(laRadioButton4);
            laRadioGroup2.Size = new Size(322, 23);
            laRadioGroup2.TabIndex = 17;
            // 
            // laRadioButton3
            // 
            laRadioButton3.Location = new Point(3, 0);
            laRadioButton3.Name = "laRadioButton3";
            laRadioButton3.Size = new Size(104, 20);
            laRadioButton3.TabIndex = 0;
            laRadioButton3.TabStop = true;
            laRadioButton3.Text = "旧様式";
            laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            laRadioButton4.Location = new Point(154, 0);
            laRadioButton4.Name = "laRadioButton4";
            laRadioButton4.Size = new Size(104, 20);
            laRadioButton4.TabIndex = 1;
            laRadioButton4.TabStop = true;
            laRadioButton4.Text = "新様式";
            laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // Table_KZKIHO
            // 
            AutoScaleDimensions = new SizeF(7F, 13F);
            ClientSize = new Size(476, 327);
            Controls.Add(laRadioGroup2);
            Controls.Add(laComboBox1);
            Controls.Add(panel1);
            Controls.Add(laTextBox1);
            Controls.Add(laCheckBox2);
            Controls.Add(laCheckBox1);
            Controls.Add(laRadioGroup1);
            Controls.Add(row1);
            DefaultFieldNo = "X_ZEIRISHIKBN";
            Name = "Table_KZKIHO";
            Load += new EventHandler(Table_KZKIHO_Load);
            Shown += new EventHandler(Table_KZKIHO_Shown);
            KeyDown += new KeyEventHandler(Table_KZKIHO_KeyDown);
            Controls.SetChildIndex(row1, 0);
            Controls.SetChildIndex(laRadioGroup1, 0);
            Controls.SetChildIndex(laCheckBox1, 0);
            Controls.SetChildIndex(laCheckBox2, 0);
            Controls.SetChildIndex(laTextBox1, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(laComboBox1, 0);
            Controls.SetChildIndex(laRadioGroup2, 0);
            Controls.SetChildIndex(DummyScrollControl, 0);
            laRadioGroup1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            laRadioGroup2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Holds the limits for one checked field. The array is rebuilt on every check, so
        /// IsSizeOver starts false; the check loop sets it and the trim loop reads it.
        /// </summary>
        private class StringCutFieldsInfo
        {
            public StringCutFieldsInfo(string fieldName, string displayName, short maxInt, short maxLine)
            {
                FieldName = fieldName;
                DisplayName = displayName;
                MaxInt = maxInt;
                MaxLine = maxLine;
            }

            public string FieldName { get; }

            public string DisplayName { get; }

            public short MaxInt { get; }

            public short MaxLine { get; }

            /// <summary>
            /// Set for either a byte overflow or too many lines; only byte overflows are listed in
            /// the prompt.
            /// </summary>
            public bool IsSizeOver { get; set; }
        }
    }
}
