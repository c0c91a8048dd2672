/*
 * Payment slip screen whose rows come from the .resx. A four-button radio group for the return
 * type is then added in code. A Load handler sets whether the first button can be chosen and
 * redraws the form. Load fires after construction, so D set by the DataManager constructor is
 * already in place.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 納付書(NSHOHI)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_NSHOHI : FormMDIBase
    {
        /// <summary>
        /// 申告区分(NSHOHI_T_1_1_3)のボタンを、課税期間の特例(K01000_T_1_1_31 が 0)なら中間を選べなくして、D の値で描き直す
        /// </summary>
        public void ShinkokuKubunRadioEnableSet()
        {
            this.laRadioGroup1.RadioButton[0].Enabled = this.D["K01000_T_1_1_31"].I != 0;
            this.ReDraw();
        }

        private laRadioGroup laRadioGroup1;

        public Table_NSHOHI()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_NSHOHI), "NSHOHI_T_1_1_1", 1);
            this.laRadioGroup1 = new laRadioGroup { Name = "laRadioGroup1", Size = new System.Drawing.Size(320, 20) };
            foreach (string text in new[] { "中間", "特例", "確定", "修正" })
            {
                // Buttons are spaced 76 pixels apart by the current count, giving x positions of
                // 4, 80, 156 and 232.
                laRadioButton button = new laRadioButton { Text = text, AutoSize = true, Location = new System.Drawing.Point(4 + 76 * this.laRadioGroup1.RadioButton.Count, 0) };
                this.laRadioGroup1.Controls.Add(button);
                this.laRadioGroup1.RadioButton.Add(button);
            }
            this.Controls.Add(this.laRadioGroup1);
            this.Load += (sender_, e_) => this.ShinkokuKubunRadioEnableSet();
        }

        public Table_NSHOHI(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
