/*
 * Print-option panels that copy integer and string items from a DataManager into check boxes,
 * radio buttons and a text box, and write them back. InjiSettei stacks one declaration panel and
 * two notification panels and forwards load and save to them. Each inner panel remembers the ID or
 * item keys chosen in LoadSettings, so LoadSettings must run before SaveSettings. Values are
 * stored either as flags, where 1 means do not print, or as a 0–2 index for the My Number radio
 * group. InjiSetteiOCR instead keeps the minus sign in the printer configuration for declaration
 * paper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 印字設定(白紙印刷の「印字設定」タブ)。申告書・届出書(基本情報)・事業所(S03000)の印字設定を並べる。
    /// 設定は各帳票の項目に保存し、印刷クラスの判定処理が読む。
    /// </summary>
    public class InjiSettei : UserControl
    {
        public InjiSetteiShinkoku injiSetteiShinkoku1 = new InjiSetteiShinkoku { Dock = DockStyle.Top };
        public InjiSetteiTodoke injiSetteiTodoke1 = new InjiSetteiTodoke { Dock = DockStyle.Top };
        public InjiSetteiTodoke injiSetteiTodoke2 = new InjiSetteiTodoke { Dock = DockStyle.Top };

        public InjiSettei()
        {
            AutoScroll = true;
            // Top-docked controls are laid out from the end of the collection, so the declaration
            // panel sits at the top, then basic info, then the office panel.
            Controls.AddRange(new Control[] { injiSetteiTodoke2, injiSetteiTodoke1, injiSetteiShinkoku1 });
        }

        /// <summary>設定を読む(id_ は申告書の S31000/S33000。e-Tax は申告書を印刷しないので申告書・事業所の設定を隠す)</summary>
        public void LoadSettings(DataManager dm_, string id_, bool isETax_)
        {
            // In e-Tax mode these two panels are hidden but are still loaded below.
            injiSetteiShinkoku1.Visible = injiSetteiTodoke2.Visible = !isETax_;
            injiSetteiShinkoku1.LoadSettings(dm_, id_);
            // Basic-info settings always use K01000, whatever id_ is.
            injiSetteiTodoke1.LoadSettings(dm_, "K01000");
            injiSetteiTodoke2.LoadSettings(dm_, "S03000");
        }

        /// <summary>設定を保存する</summary>
        public void SaveSettings(DataManager dm_, bool isETax_)
        {
            // Pass the same isETax_ value as in LoadSettings, so that hidden panels are not
            // written back.
            if (!isETax_)
            {
                injiSetteiShinkoku1.SaveSettings(dm_);
                injiSetteiTodoke2.SaveSettings(dm_);
            }
            injiSetteiTodoke1.SaveSettings(dm_);
        }
    }

    /// <summary>
    /// 申告書(第一表 S31000・S33000)の印字設定。チェックは項目に 1(印字しない)、マイナンバーは
    /// 7_1_7(0 印字 / 1 マスク / 2 印字しない)、AI-OCR は S31000_T_7_1_11(1 で従来の書式)。
    /// </summary>
    public class InjiSetteiShinkoku : UserControl
    {
        public GroupBox groupBoxAIOCR = new GroupBox { Text = "書式", Dock = DockStyle.Top, Height = 48 };
        public CheckBox checkBoxAIOCR = new CheckBox { Text = "従来の書式（カラー・白黒、OCR用紙）で印刷する", AutoSize = true, Location = new Point(12, 20) };
        public Label label6 = new Label { Text = "マイナンバー（個人番号・法人番号）", AutoSize = true };
        /// <summary>
        /// Maps each check box to its item suffix. It is filled once in the constructor and walked
        /// on every load and save.
        /// </summary>
        private readonly Dictionary<CheckBox, string> checks = new Dictionary<CheckBox, string>();
        private readonly RadioButton[] radioMynumber = { new RadioButton { Text = "印字する" }, new RadioButton { Text = "マスクする" }, new RadioButton { Text = "印字しない" } };
        private readonly CheckBox checkBoxBunsho = new CheckBox { Text = "次の文言を印字する", AutoSize = true };
        private readonly TextBox textBoxBunsho = new TextBox { Width = 420 };
        private string id;

        public InjiSetteiShinkoku()
        {
            Height = 240;
            groupBoxAIOCR.Controls.Add(checkBoxAIOCR);
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            // Alternating pairs: each even index holds an item suffix and the next index its
            // label, so the loop steps by two.
            string[] items = { "7_1_1", "代表者の氏名を印字しない", "7_1_6", "フリガナを印字しない", "7_1_5", "税理士事務所名を印字しない", "7_1_3", "税理士の肩書・氏名を印字しない", "7_1_10", "参考事項（6欄）を印字しない" };
            for (int i = 0; i < items.Length; i += 2)
            {
                CheckBox check = new CheckBox { Text = items[i + 1], AutoSize = true };
                checks.Add(check, items[i]);
                panel.Controls.Add(check);
            }
            FlowLayoutPanel radios = new FlowLayoutPanel { AutoSize = true };
            radios.Controls.Add(label6);
            radios.Controls.AddRange(radioMynumber);
            panel.Controls.AddRange(new Control[] { radios, checkBoxBunsho, textBoxBunsho });
            Controls.Add(panel);
            Controls.Add(groupBoxAIOCR);
        }

        public void LoadSettings(DataManager dm_, string id_)
        {
            id = id_;
            // The AI-OCR flag always uses the S31000 key whatever id_ is, so S31000 and S33000
            // share it.
            checkBoxAIOCR.Checked = dm_["S31000_T_7_1_11"].I == 1;
            // Each key is id + _T_ + suffix, for example S33000_T_7_1_6 for the furigana box, and
            // only a value of 1 ticks the box.
            foreach (KeyValuePair<CheckBox, string> check in checks) check.Key.Checked = dm_[id + "_T_" + check.Value].I == 1;
            // The stored value is clamped to 0–2 before it is used as an index: -1 selects 印字する
            // and 5 selects 印字しない.
            radioMynumber[Math.Max(0, Math.Min(2, dm_[id + "_T_7_1_7"].I))].Checked = true;
            // Item 7_1_9 is inverted: 0 means the phrase is printed, so the box is ticked when the
            // value is 0.
            checkBoxBunsho.Checked = dm_[id + "_T_7_1_9"].I == 0;
            textBoxBunsho.Text = dm_[id + "_T_7_1_8"].S;
        }

        /// <summary>
        /// Keys are built from id, so LoadSettings must have run first.
        /// </summary>
        public void SaveSettings(DataManager dm_)
        {
            dm_["S31000_T_7_1_11"].I = checkBoxAIOCR.Checked ? 1 : 0;
            foreach (KeyValuePair<CheckBox, string> check in checks) dm_[id + "_T_" + check.Value].I = check.Key.Checked ? 1 : 0;
            // Stores the index of the checked button. If none is checked, FindIndex gives -1,
            // which a later load clamps to 0.
            dm_[id + "_T_7_1_7"].I = Array.FindIndex(radioMynumber, r => r.Checked);
            dm_[id + "_T_7_1_9"].I = checkBoxBunsho.Checked ? 0 : 1;
            dm_[id + "_T_7_1_8"].S = textBoxBunsho.Text;
        }
    }

    /// <summary>
    /// 届出書・付表(基本情報 K01000_T_1_1_44～46)と事業所(S03000_T_1_1_28～30)の印字設定。
    /// マイナンバー(0 印字 / 1 マスク / 2 印字しない)、税理士事務所名・税理士の肩書氏名(1 で印字しない)。
    /// </summary>
    public class InjiSetteiTodoke : UserControl
    {
        public Label label2 = new Label { Text = "マイナンバー", AutoSize = true };
        private readonly GroupBox group = new GroupBox { Dock = DockStyle.Fill };
        private readonly RadioButton[] radioMynumber = { new RadioButton { Text = "印字する" }, new RadioButton { Text = "マスクする" }, new RadioButton { Text = "印字しない" } };
        private readonly CheckBox checkBoxJimusyo = new CheckBox { Text = "税理士事務所名を印字しない", AutoSize = true };
        private readonly CheckBox checkBoxZeirishi = new CheckBox { Text = "税理士の肩書・氏名を印字しない", AutoSize = true };
        /// <summary>
        /// Three item keys set by LoadSettings: index 0 is the My Number choice, 1 the office-name
        /// flag and 2 the tax-accountant flag.
        /// </summary>
        private string[] fields;

        public InjiSetteiTodoke()
        {
            Height = 110;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            FlowLayoutPanel radios = new FlowLayoutPanel { AutoSize = true };
            radios.Controls.Add(label2);
            radios.Controls.AddRange(radioMynumber);
            panel.Controls.AddRange(new Control[] { radios, checkBoxJimusyo, checkBoxZeirishi });
            group.Controls.Add(panel);
            Controls.Add(group);
        }

        /// <summary>id_ が S03 で始まれば事業所、ほかは基本情報の設定</summary>
        public void LoadSettings(DataManager dm_, string id_)
        {
            bool jigyosho = id_.StartsWith("S03");
            group.Text = jigyosho ? "事業所" : "届出書・付表";
            fields = jigyosho ? new[] { "S03000_T_1_1_28", "S03000_T_1_1_29", "S03000_T_1_1_30" } : new[] { "K01000_T_1_1_44", "K01000_T_1_1_45", "K01000_T_1_1_46" };
            // Clamped to 0–2 before indexing, as in InjiSetteiShinkoku.
            radioMynumber[Math.Max(0, Math.Min(2, dm_[fields[0]].I))].Checked = true;
            checkBoxJimusyo.Checked = dm_[fields[1]].I == 1;
            checkBoxZeirishi.Checked = dm_[fields[2]].I == 1;
        }

        public void SaveSettings(DataManager dm_)
        {
            // Needs fields from a prior LoadSettings, and stores -1 if no radio button is checked.
            dm_[fields[0]].I = Array.FindIndex(radioMynumber, r => r.Checked);
            dm_[fields[1]].I = checkBoxJimusyo.Checked ? 1 : 0;
            dm_[fields[2]].I = checkBoxZeirishi.Checked ? 1 : 0;
        }
    }

    /// <summary>OCR 印刷の印字設定(マイナス記号。プリンタ設定の申告書用紙に保存する)</summary>
    public class InjiSetteiOCR : UserControl
    {
        private readonly ComboBox comboBoxMinus = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(140, 8), Width = 60 };

        public InjiSetteiOCR()
        {
            Height = 40;
            comboBoxMinus.Items.AddRange(new object[] { "－", "-", "△", "▲" });
            Controls.AddRange(new Control[] { new Label { Text = "マイナス記号", AutoSize = true, Location = new Point(8, 12) }, comboBoxMinus });
        }

        public void LoadSettings(DataManager dm_, string id_)
        {
            // Both arguments are ignored; the value comes from the declaration-paper printer
            // config.
            comboBoxMinus.SelectedItem = new PrinterConfig(PrintMode.PAPER_SHINKOKU).OcrMinusSign;
        }

        public void SaveSettings(DataManager dm_)
        {
            // With nothing selected, the stored minus sign is left as it is.
            if (comboBoxMinus.SelectedItem == null) return;
            // Loads the current config, changes only OcrMinusSign, then saves it.
            PrinterConfig config = new PrinterConfig(PrintMode.PAPER_SHINKOKU);
            config.OcrMinusSign = (string)comboBoxMinus.SelectedItem;
            config.Save();
        }
    }
}
