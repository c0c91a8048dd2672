namespace Hand.Fendevio.Shohi35
{
    partial class Table_S33000
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup4;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton7;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton8;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton5;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton6;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton11;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton12;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox6;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox5;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。 
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S33000));
            row1 = new Hand.Fendevio.Lambda.Controls.Row();
            laRadioGroup4 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            laRadioGroup3 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            laRadioGroup6 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            laCheckBox4 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            laCheckBox6 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            laCheckBox5 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            laRadioGroup4.SuspendLayout();
            laRadioGroup3.SuspendLayout();
            laRadioGroup2.SuspendLayout();
            laRadioGroup1.SuspendLayout();
            laRadioGroup6.SuspendLayout();
            SuspendLayout();
            // 
            // row1
            // 
            row1.BackColor = System.Drawing.Color.LightGray;
            row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.White;
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells1"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells2"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells3"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells4"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells5"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells6"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells7"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells8"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells9"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells10"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells11"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells12"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells13"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells14"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells15"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells16"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells17"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells18"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells19"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells20"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells21"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells22"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells23"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells24"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells25"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells26"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells27"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells28"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells29"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells30"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells31"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells32"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells33"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells34"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells35"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells36"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells37"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells38"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells39"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells40"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells41"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells42"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells43"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells44"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells45"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells46"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells47"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells48"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells49"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells50"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells51"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells52"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells53"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells54"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells55"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells56"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells57"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells58"));
            row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells59"));
            row1.DataManager = null;
            row1.Editor = null;
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells1"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells2"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells3"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells4"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells5"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells6"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells7"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells8"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells9"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells10"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells11"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells12"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells13"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells14"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells15"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells16"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells17"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells18"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells19"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells20"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells21"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells22"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells23"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells24"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells25"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells26"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells27"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells28"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells29"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells30"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells31"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells32"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells33"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells34"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells35"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells36"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells37"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells38"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells39"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells40"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells41"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells42"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells43"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells44"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells45"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells46"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells47"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells48"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells49"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells50"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells51"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells52"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells53"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells54"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells55"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells56"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells57"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells58"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells59"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells60"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells61"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells62"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells63"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells64"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells65"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells66"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells67"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells68"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells69"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells70"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells71"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells72"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells73"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells74"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells75"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells76"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells77"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells78"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells79"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells80"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells81"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells82"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells83"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells84"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells85"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells86"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells87"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells88"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells89"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells90"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells91"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells92"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells93"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells94"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells95"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells96"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells97"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells98"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells99"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells100"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells101"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells102"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells103"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells104"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells105"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells106"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells107"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells108"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells109"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells110"));
            row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells111"));
            row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            row1.IsAtrCalc = false;
            row1.IsMoveControl = true;
            row1.IsScrollEx = false;
            row1.IsStopPaint = false;
            row1.Location = new System.Drawing.Point(3, 3);
            row1.MDI = null;
            row1.MinusCancelFNoList = (System.Collections.ArrayList)resources.GetObject("row1.MinusCancelFNoList");
            row1.Name = "row1";
            row1.Size = new System.Drawing.Size(635, 601);
            row1.TabIndex = 1;
            row1.TabStop = false;
            row1.Text = "row1";
            // 
            // laRadioGroup4
            // 
            laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
            laRadioGroup4.Cell = null;
            laRadioGroup4.Controls.Add(laRadioButton7);
            laRadioGroup4.Controls.Add(laRadioButton8);
            laRadioGroup4.CurrentRecordNum = 0;
            laRadioGroup4.DataItem = null;
            laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            laRadioGroup4.ForeColor = System.Drawing.Color.Black;
            laRadioGroup4.IsDBFirstSetting = true;
            laRadioGroup4.Location = new System.Drawing.Point(488, 65);
            laRadioGroup4.Name = "laRadioGroup4";
            laRadioGroup4.RadioButton.Add(laRadioButton7);
            laRadioGroup4.RadioButton.Add(laRadioButton8);
            laRadioGroup4.Size = new System.Drawing.Size(128, 18);
            laRadioGroup4.TabIndex = 19;
            // 
            // laRadioButton7
            // 
            laRadioButton7.Location = new System.Drawing.Point(2, -1);
            laRadioButton7.Name = "laRadioButton7";
            laRadioButton7.Size = new System.Drawing.Size(54, 18);
            laRadioButton7.TabIndex = 0;
            laRadioButton7.TabStop = true;
            laRadioButton7.Text = "有";
            laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laRadioButton8
            // 
            laRadioButton8.Location = new System.Drawing.Point(62, -3);
            laRadioButton8.Name = "laRadioButton8";
            laRadioButton8.Size = new System.Drawing.Size(43, 24);
            laRadioButton8.TabIndex = 1;
            laRadioButton8.TabStop = true;
            laRadioButton8.Text = "無";
            laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3
            // 
            laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
            laRadioGroup3.Cell = null;
            laRadioGroup3.Controls.Add(laRadioButton5);
            laRadioGroup3.Controls.Add(laRadioButton6);
            laRadioGroup3.CurrentRecordNum = 0;
            laRadioGroup3.DataItem = null;
            laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            laRadioGroup3.ForeColor = System.Drawing.Color.Black;
            laRadioGroup3.IsDBFirstSetting = true;
            laRadioGroup3.Location = new System.Drawing.Point(488, 45);
            laRadioGroup3.Name = "laRadioGroup3";
            laRadioGroup3.RadioButton.Add(laRadioButton5);
            laRadioGroup3.RadioButton.Add(laRadioButton6);
            laRadioGroup3.Size = new System.Drawing.Size(128, 18);
            laRadioGroup3.TabIndex = 18;
            // 
            // laRadioButton5
            // 
            laRadioButton5.Location = new System.Drawing.Point(2, 0);
            laRadioButton5.Name = "laRadioButton5";
            laRadioButton5.Size = new System.Drawing.Size(40, 18);
            laRadioButton5.TabIndex = 0;
            laRadioButton5.TabStop = true;
            laRadioButton5.Text = "有";
            laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            laRadioButton6.Location = new System.Drawing.Point(62, 0);
            laRadioButton6.Name = "laRadioButton6";
            laRadioButton6.Size = new System.Drawing.Size(40, 18);
            laRadioButton6.TabIndex = 1;
            laRadioButton6.TabStop = true;
            laRadioButton6.Text = "無";
            laRadioButton6.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            laRadioGroup2.Cell = null;
            laRadioGroup2.Controls.Add(laRadioButton3);
            laRadioGroup2.Controls.Add(laRadioButton4);
            laRadioGroup2.CurrentRecordNum = 0;
            laRadioGroup2.DataItem = null;
            laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            laRadioGroup2.IsDBFirstSetting = true;
            laRadioGroup2.Location = new System.Drawing.Point(488, 25);
            laRadioGroup2.Name = "laRadioGroup2";
            laRadioGroup2.RadioButton.Add(laRadioButton3);
            laRadioGroup2.RadioButton.Add(laRadioButton4);
            laRadioGroup2.Size = new System.Drawing.Size(128, 18);
            laRadioGroup2.TabIndex = 17;
            // 
            // laRadioButton3
            // 
            laRadioButton3.Location = new System.Drawing.Point(2, 0);
            laRadioButton3.Name = "laRadioButton3";
            laRadioButton3.Size = new System.Drawing.Size(40, 18);
            laRadioButton3.TabIndex = 0;
            laRadioButton3.TabStop = true;
            laRadioButton3.Text = "有";
            laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            laRadioButton4.Location = new System.Drawing.Point(62, 0);
            laRadioButton4.Name = "laRadioButton4";
            laRadioButton4.Size = new System.Drawing.Size(40, 18);
            laRadioButton4.TabIndex = 1;
            laRadioButton4.TabStop = true;
            laRadioButton4.Text = "無";
            laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup1
            // 
            laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            laRadioGroup1.Cell = null;
            laRadioGroup1.Controls.Add(laRadioButton1);
            laRadioGroup1.Controls.Add(laRadioButton2);
            laRadioGroup1.CurrentRecordNum = 0;
            laRadioGroup1.DataItem = null;
            laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            laRadioGroup1.IsDBFirstSetting = true;
            laRadioGroup1.Location = new System.Drawing.Point(488, 5);
            laRadioGroup1.Name = "laRadioGroup1";
            laRadioGroup1.RadioButton.Add(laRadioButton1);
            laRadioGroup1.RadioButton.Add(laRadioButton2);
            laRadioGroup1.Size = new System.Drawing.Size(128, 18);
            laRadioGroup1.TabIndex = 15;
            // 
            // laRadioButton1
            // 
            laRadioButton1.Location = new System.Drawing.Point(2, 0);
            laRadioButton1.Name = "laRadioButton1";
            laRadioButton1.Size = new System.Drawing.Size(40, 18);
            laRadioButton1.TabIndex = 7;
            laRadioButton1.TabStop = true;
            laRadioButton1.Text = "有";
            laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            laRadioButton2.Location = new System.Drawing.Point(62, 0);
            laRadioButton2.Name = "laRadioButton2";
            laRadioButton2.Size = new System.Drawing.Size(40, 18);
            laRadioButton2.TabIndex = 1;
            laRadioButton2.TabStop = true;
            laRadioButton2.Text = "無";
            laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup6
            // 
            laRadioGroup6.BackColor = System.Drawing.Color.LightGray;
            laRadioGroup6.Cell = null;
            laRadioGroup6.Controls.Add(laRadioButton11);
            laRadioGroup6.Controls.Add(laRadioButton12);
            laRadioGroup6.CurrentRecordNum = 0;
            laRadioGroup6.DataItem = null;
            laRadioGroup6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            laRadioGroup6.ForeColor = System.Drawing.Color.Black;
            laRadioGroup6.IsDBFirstSetting = true;
            laRadioGroup6.Location = new System.Drawing.Point(388, 281);
            laRadioGroup6.Name = "laRadioGroup6";
            laRadioGroup6.RadioButton.Add(laRadioButton11);
            laRadioGroup6.RadioButton.Add(laRadioButton12);
            laRadioGroup6.Size = new System.Drawing.Size(228, 20);
            laRadioGroup6.TabIndex = 20;
            // 
            // laRadioButton11
            // 
            laRadioButton11.Location = new System.Drawing.Point(5, 2);
            laRadioButton11.Name = "laRadioButton11";
            laRadioButton11.Size = new System.Drawing.Size(88, 18);
            laRadioButton11.TabIndex = 0;
            laRadioButton11.TabStop = true;
            laRadioButton11.Text = "金融機関";
            laRadioButton11.UseVisualStyleBackColor = true;
            // 
            // laRadioButton12
            // 
            laRadioButton12.Location = new System.Drawing.Point(98, 2);
            laRadioButton12.Name = "laRadioButton12";
            laRadioButton12.Size = new System.Drawing.Size(120, 18);
            laRadioButton12.TabIndex = 1;
            laRadioButton12.TabStop = true;
            laRadioButton12.Text = "ゆうちょ銀行";
            laRadioButton12.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            laTextBox1.Cell = null;
            laTextBox1.CurrentRecordNum = 0;
            laTextBox1.DataItem = null;
            laTextBox1.IsInput = false;
            laTextBox1.Location = new System.Drawing.Point(472, 425);
            laTextBox1.Name = "laTextBox1";
            laTextBox1.Size = new System.Drawing.Size(134, 20);
            laTextBox1.TabIndex = 21;
            // 
            // laComboBox1
            // 
            laComboBox1.Cell = null;
            laComboBox1.CurrentRecordNum = 0;
            laComboBox1.DataItem = null;
            laComboBox1.FormattingEnabled = true;
            laComboBox1.IsInput = false;
            laComboBox1.IsNoChangeBeforeCalc = false;
            laComboBox1.Location = new System.Drawing.Point(472, 451);
            laComboBox1.Name = "laComboBox1";
            laComboBox1.Size = new System.Drawing.Size(121, 21);
            laComboBox1.TabIndex = 22;
            // 
            // laCheckBox4
            // 
            laCheckBox4.AutoSize = true;
            laCheckBox4.Cell = null;
            laCheckBox4.CurrentRecordNum = 0;
            laCheckBox4.DataItem = null;
            laCheckBox4.Location = new System.Drawing.Point(303, 545);
            laCheckBox4.Name = "laCheckBox4";
            laCheckBox4.Size = new System.Drawing.Size(96, 17);
            laCheckBox4.TabIndex = 23;
            laCheckBox4.Text = "還付金振込";
            laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            laCheckBox1.AutoSize = true;
            laCheckBox1.Cell = null;
            laCheckBox1.CurrentRecordNum = 0;
            laCheckBox1.DataItem = null;
            laCheckBox1.Location = new System.Drawing.Point(304, 446);
            laCheckBox1.Name = "laCheckBox1";
            laCheckBox1.Size = new System.Drawing.Size(110, 17);
            laCheckBox1.TabIndex = 23;
            laCheckBox1.Text = "振替継続希望";
            laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            laCheckBox2.AutoSize = true;
            laCheckBox2.Cell = null;
            laCheckBox2.CurrentRecordNum = 0;
            laCheckBox2.DataItem = null;
            laCheckBox2.Location = new System.Drawing.Point(304, 466);
            laCheckBox2.Name = "laCheckBox2";
            laCheckBox2.Size = new System.Drawing.Size(152, 17);
            laCheckBox2.TabIndex = 23;
            laCheckBox2.Text = "公金受取口座の利用";
            laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            laCheckBox6.AutoSize = true;
            laCheckBox6.Cell = null;
            laCheckBox6.CurrentRecordNum = 0;
            laCheckBox6.DataItem = null;
            laCheckBox6.Location = new System.Drawing.Point(550, 85);
            laCheckBox6.Name = "laCheckBox6";
            laCheckBox6.Size = new System.Drawing.Size(40, 17);
            laCheckBox6.TabIndex = 31;
            laCheckBox6.Text = "無";
            laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            laCheckBox5.AutoSize = true;
            laCheckBox5.Cell = null;
            laCheckBox5.CurrentRecordNum = 0;
            laCheckBox5.DataItem = null;
            laCheckBox5.Location = new System.Drawing.Point(488, 85);
            laCheckBox5.Name = "laCheckBox5";
            laCheckBox5.Size = new System.Drawing.Size(40, 17);
            laCheckBox5.TabIndex = 30;
            laCheckBox5.Text = "有";
            laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // Table_S33000
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            ClientSize = new System.Drawing.Size(646, 616);
            Controls.Add(laCheckBox6);
            Controls.Add(laCheckBox5);
            Controls.Add(laCheckBox4);
            Controls.Add(laCheckBox2);
            Controls.Add(laCheckBox1);
            Controls.Add(laComboBox1);
            Controls.Add(laTextBox1);
            Controls.Add(laRadioGroup6);
            Controls.Add(laRadioGroup4);
            Controls.Add(laRadioGroup3);
            Controls.Add(laRadioGroup2);
            Controls.Add(laRadioGroup1);
            Controls.Add(row1);
            DefaultFieldNo = "S33000_T_1_1_1";
            Name = "Table_S33000";
            KeyDown += new System.Windows.Forms.KeyEventHandler(Table_S33000_KeyDown);
            Controls.SetChildIndex(DummyScrollControl, 0);
            Controls.SetChildIndex(row1, 0);
            Controls.SetChildIndex(laRadioGroup1, 0);
            Controls.SetChildIndex(laRadioGroup2, 0);
            Controls.SetChildIndex(laRadioGroup3, 0);
            Controls.SetChildIndex(laRadioGroup4, 0);
            Controls.SetChildIndex(laRadioGroup6, 0);
            Controls.SetChildIndex(laTextBox1, 0);
            Controls.SetChildIndex(laComboBox1, 0);
            Controls.SetChildIndex(laCheckBox1, 0);
            Controls.SetChildIndex(laCheckBox2, 0);
            Controls.SetChildIndex(laCheckBox4, 0);
            Controls.SetChildIndex(laCheckBox5, 0);
            Controls.SetChildIndex(laCheckBox6, 0);
            laRadioGroup4.ResumeLayout(false);
            laRadioGroup3.ResumeLayout(false);
            laRadioGroup2.ResumeLayout(false);
            laRadioGroup1.ResumeLayout(false);
            laRadioGroup6.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
