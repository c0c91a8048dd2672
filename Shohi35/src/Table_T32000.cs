/*
 * Builds an MDI form with a grid row whose cells and fixed cells come from this form's resources,
 * plus a text box and a combo box. Pressing F1 opens the PDF help page looked up for this form.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35 {
    public class Table_T32000 : FormMDIBase {
        private IContainer components;
        private Row row1;
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;

        public Table_T32000() {
            InitializeComponent();
        }
        public Table_T32000(DataManager dataManager_) {
            InitializeComponent();
            D = dataManager_;
        }
        private void Table_T32000_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (System.Windows.Forms.Keys.F1 == e.KeyCode) {
                ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resource keys carry no suffix for index 0 and the index after that, so the 18 cells load
        /// as row1.Cells, row1.Cells1 up to row1.Cells17.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_T32000));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.SuspendLayout();
            // row1
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Calc;
            for (int i = 0; i < 18; i++) {
                this.row1.Cells.Add((Cell)resources.GetObject(i == 0 ? "row1.Cells" : "row1.Cells" + i));
            }
            this.row1.DataManager = null;
            this.row1.Editor = null;
            for (int i = 0; i < 16; i++) {
                this.row1.FixedCells.Add((FixedCell)resources.GetObject(i == 0 ? "row1.FixedCells" : "row1.FixedCells" + i));
            }
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = (ArrayList)resources.GetObject("row1.MinusCancelFNoList");
            this.row1.Name = "row1";
            this.row1.Size = new Size(552, 267);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // laTextBox1
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(394, 88);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // laComboBox1
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(115, 53);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // Table_T32000
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(560, 275);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "T32000_T_1_1_2";
            this.Name = "Table_T32000";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_T32000_KeyDown);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
