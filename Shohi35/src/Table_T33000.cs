/*
 * Builds an MDI form with a grid row loaded from resources, a text box, two labelled check boxes
 * and a combo box. The constructor that takes a DataManager stores it in D after the controls are
 * built. Pressing F1 opens this form's PDF help page.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35 {
    public class Table_T33000 : FormMDIBase {
        private IContainer components;
        private Row row1;
        private laTextBox laTextBox1;
        private laCheckBox laCheckBox1;
        private laCheckBox laCheckBox2;
        private laComboBox laComboBox1;

        public Table_T33000() {
            InitializeComponent();
        }
        public Table_T33000(DataManager dataManager_) {
            InitializeComponent();
            D = dataManager_;
        }
        private void Table_T33000_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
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
        /// The 21 cells load from row1.Cells, then row1.Cells1 to row1.Cells20. The 25 fixed cells
        /// load the same way, ending at row1.FixedCells24.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_T33000));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.laCheckBox1 = new laCheckBox();
            this.laCheckBox2 = new laCheckBox();
            this.laComboBox1 = new laComboBox();
            this.SuspendLayout();
            // row1
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Calc;
            for (int i = 0; i < 21; i++) {
                this.row1.Cells.Add((Cell)resources.GetObject(i == 0 ? "row1.Cells" : "row1.Cells" + i));
            }
            this.row1.DataManager = null;
            this.row1.Editor = null;
            for (int i = 0; i < 25; i++) {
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
            this.row1.Size = new Size(551, 347);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // laTextBox1
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(405, 266);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // laCheckBox1
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new Point(154, 65);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new Size(243, 17);
            this.laCheckBox1.TabIndex = 2;
            this.laCheckBox1.Text = "(１) 消費税課税事業者選択届出書";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // laCheckBox2
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new Point(154, 84);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new Size(285, 17);
            this.laCheckBox2.TabIndex = 3;
            this.laCheckBox2.Text = "(２) 消費税課税事業者選択不適用届出書";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // laComboBox1
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(200, 167);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 4;
            // Table_T33000
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(558, 354);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "T33000_T_1_1_2";
            this.Name = "Table_T33000";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_T33000_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
