using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;

namespace Hand.Fendevio.Lambda.MyNumberInput
{
    /// <summary>
    /// マイナンバー入力ダイアログの元。開くとき ClearMynumberKey(false, false) で管理番号を付け、
    /// 閉じるとき ClearMynumberKey(true, false) で使わなかった管理番号を外す。
    /// 保存は MynumberTableSave で暗号化データの NUMBER1 に書き、暗号化して保存し、After_MynumberTableSave を呼ぶ。
    /// </summary>
    public class FormMyNumberBase : Form
    {
        /// <summary>管理番号を付ける(isClear_ が false)・使わなかったものを外す(isClear_)・すべて外す(isAllClear_)</summary>
        public delegate void InvokeClearMynumberKey(bool isClear_, bool isAllClear_);

        protected UltraButton buttonSave;
        protected UltraButton buttonClose;
        protected UltraButton buttonHelp;
        protected UltraGroupBox ultraGroupBox1;
        protected DateTimePicker dateTimePicker1;

        /// <summary>今の表</summary>
        protected MynumberGrid activeGrid;

        public FormMyNumberBase()
        {
            this.ultraGroupBox1 = new UltraGroupBox();
            this.buttonSave = new UltraButton();
            this.buttonClose = new UltraButton();
            this.buttonHelp = new UltraButton();
            this.dateTimePicker1 = new DateTimePicker();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            this.buttonHelp.Name = "buttonHelp";
            this.buttonSave.Name = "buttonSave";
            this.buttonClose.Name = "buttonClose";
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.buttonHelp.Location = new Point(12, 11);
            this.buttonHelp.Size = new Size(100, 30);
            this.buttonHelp.Text = "ヘルプ";
            this.buttonSave.Size = new Size(100, 30);
            this.buttonSave.Text = "保存";
            this.buttonSave.Enabled = false;
            this.buttonClose.Size = new Size(100, 30);
            this.buttonClose.Text = "閉じる";
            this.buttonClose.Click += (s, e) => this.Close();
            this.buttonSave.Anchor = this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonSave);
            this.ultraGroupBox1.Controls.Add(this.buttonClose);
            this.ultraGroupBox1.Dock = DockStyle.Bottom;
            this.ultraGroupBox1.Height = 50;
            this.dateTimePicker1.Visible = false;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.dateTimePicker1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "マイナンバー入力";
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FormMyNumberBase(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }

        /// <summary>申告データ</summary>
        protected DataManager D { get; set; }

        /// <summary>メッセージ</summary>
        public MessageManager MessageMan { get; set; }

        /// <summary>管理番号を付ける・外す処理(FormMain.SetMyNumberKey)</summary>
        public InvokeClearMynumberKey ClearMynumberKey { get; set; }

        /// <summary>暗号化データに表 NUMBER1 がある</summary>
        protected bool IsNUMBER1Table
        {
            get { return this.D.CipherD != null && this.D.CipherD.T.Tables.Contains("NUMBER1"); }
        }

        /// <summary>画面定義の読み込み前の処理</summary>
        protected virtual void BeforeLoadFormSetting()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            this.BeforeLoadFormSetting();
            this.ClearMynumberKey?.Invoke(false, false);
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            this.ClearMynumberKey?.Invoke(true, false);
            base.OnFormClosed(e);
        }

        /// <summary>保存できる状態にする</summary>
        protected internal void ChangeSaveState()
        {
            this.buttonSave.Enabled = !this.D.CipherD.IsReadOnly;
        }

        /// <summary>入力データのチェック</summary>
        protected virtual bool CheckMynumberInput()
        {
            return true;
        }

        /// <summary>入力を NUMBER1 に書く</summary>
        protected virtual void MynumberTableSave()
        {
        }

        /// <summary>NUMBER1 に書いた後の処理(beforeSave_ は書く前の NUMBER1)</summary>
        protected virtual void After_MynumberTableSave(DataTable beforeSave_)
        {
        }

        /// <summary>入力を NUMBER1 に書いて暗号化データを保存する(クラウドの申告データは、申告データの保存でクラウドに預ける)。申告データは変更ありにする。</summary>
        protected virtual bool Save()
        {
            try
            {
                DataTable before = this.D.CipherD.T.Tables["NUMBER1"].Copy();
                this.MynumberTableSave();
                if (this.D["X_Cloud"].I != 1) this.D.CipherD.Save();
                this.After_MynumberTableSave(before);
            }
            catch (Exception ex)
            {
                this.MessageMan.MessageShow("M00", ex.Message, ex.StackTrace);
                return false;
            }
            this.D.Modified = true;
            this.buttonSave.Enabled = false;
            return true;
        }

        /// <summary>表 name_ で登録・変更したマイナンバーをログに書く(番号は書かない)</summary>
        protected void WriteLogCall(DataTable beforeSave_, UltraDataSource uds_, string name_)
        {
            foreach (UltraDataRow row in uds_.Rows)
            {
                string number = row.GetCellValue("Number").ToString();
                if (number == "")
                {
                    continue;
                }
                DataRow[] before = beforeSave_.Select("mynumber_id = '" + row.GetCellValue("Key").ToString().Replace("'", "''") + "'");
                if (before.Length == 0 || before[0]["mynumber"].ToString() != number)
                {
                    MynumberConfigManager.GetInstance().WriteLog(string.Join("\t", this.D["X_DataID"].S, name_,
                        row.GetCellValue("shimei").ToString(), before.Length == 0 ? "登録" : "変更"));
                }
            }
        }
    }
}
