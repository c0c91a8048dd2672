/*
 * Builds an MDI form showing one table row whose cells and fixed cells are loaded from the form's
 * resources, with a text box and combo box placed over it. Pressing F1 opens PDF help at the page
 * looked up for this form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System.Collections;

namespace Hand.Fendevio.Shohi35
{
    public class Table_T25000 : Hand.Fendevio.Lambda.FormMDIBase
    {
        private IContainer components;
        private Row row1;
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;

        public Table_T25000()
        {
            InitializeComponent();
        }

        public Table_T25000(Hand.Fendevio.Lambda.DataManager dataManager_)
        {
            InitializeComponent();
            // Assigned only after InitializeComponent, so the controls exist before the data
            // manager is attached.
            this.D = dataManager_;
        }

        private void Table_T25000_KeyDown(object sender, KeyEventArgs e)
        {
            // F1
            if ((Keys.F1 == e.KeyCode))
            {
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the unsuffixed resource entry and then the numbered ones, giving 29 cells (1 + 28)
        /// and 21 fixed cells (1 + 20).
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_T25000));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Blue;
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells"));
            for (int i = 1; i <= 28; i++)
            {
                this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells" + i));
            }
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells"));
            for (int i = 1; i <= 20; i++)
            {
                this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells" + i));
            }
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new Size(554, 390);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(376, 138);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(394, 191);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // Table_T25000
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(561, 397);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "T25000_T_1_1_2";
            this.Name = "Table_T25000";
            this.KeyDown += new KeyEventHandler(this.Table_T25000_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
