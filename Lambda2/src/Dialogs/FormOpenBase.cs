/*
 * Lets the user pick filing files through a folder tree and a checked data list, then acts on the
 * selection. The Open tool and the list's open event both go through OpenProc to the virtual
 * ExecuteProc. By default ExecuteProc loads each file into DataManager, optionally converts,
 * recalculates and saves it as a new file, and closes with OK. Search and option dialogs are
 * supplied by the product through delegates. SearchFormShowProc keeps the original system filter
 * as the base for every later search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データフォルダーの申告データの一覧から選ぶ画面の基本(繰越・予定申告・修正申告の作成)。
    /// "Open" で、選んだデータを DataManager に読み込み、ConvertProc があれば変換してデータフォルダーに
    /// 新しいファイルとして保存する(ResultFiles)。削除・ステータス変更の画面は ExecuteProc を替える。
    /// </summary>
    public class FormOpenBase : Form
    {
        public delegate void InvokeSearchFormShow();
        public delegate void InvokeOptionFormShow();

        protected UltraToolbarsManager ultraToolbarsManager1 = new UltraToolbarsManager();
        protected UserControlDataList userControlDataList1 = new UserControlDataList { Dock = DockStyle.Fill };
        protected UserControlFolderTree userControlFolderTree = new UserControlFolderTree { Dock = DockStyle.Fill };
        /// <summary>一覧の上の欄(派生画面が入力欄を置く)</summary>
        protected Panel panelTop = new Panel { Dock = DockStyle.Top, Height = 0 };
        private FilterItem systemFilterItem;
        private bool isSearched;

        public FormOpenBase()
        {
            this.Text = "データを開く";
            this.StartPosition = FormStartPosition.CenterParent;
            // 一覧の広さは画面の大きさに従い、フォルダーの木は 230(大きさが決まった Load で置く)
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
            this.Load += (s, e) => split.SplitterDistance = 230;
            split.Panel1.Controls.Add(this.userControlFolderTree);
            split.Panel2.Controls.Add(this.userControlDataList1);
            split.Panel2.Controls.Add(this.panelTop);
            this.Controls.Add(split);
            this.userControlDataList1.Check.IsUse = true;
            // Opening from the list itself follows the same path as the Open tool.
            this.userControlDataList1.DataOpen += (s, e) => this.OpenProc();
            this.userControlFolderTree.DirectorySelected += (s, e) => this.userControlDataList1.Directory = this.userControlFolderTree.SelectedDirectory;

            UltraToolbar toolbar = new UltraToolbar("DataList");
            // The first string of each pair is the tool key that ToolClickBase switches on, and
            // the second is the caption.
            foreach (string[] tool in new[] { new[] { "Open", "開く(&O)" }, new[] { "検索", "検索(&S)" }, new[] { "オプション", "オプション(&P)" }, new[] { "一覧印刷", "一覧印刷(&L)" }, new[] { "ヘルプ", "ヘルプ(&H)" }, new[] { "閉じる", "閉じる(&C)" } })
            {
                ButtonTool button = new ButtonTool(tool[0]);
                button.SharedProps.Caption = tool[1];
                this.ultraToolbarsManager1.Tools.Add(button);
                toolbar.Tools.AddTool(tool[0]);
            }
            this.ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { toolbar });
            this.ultraToolbarsManager1.ToolClick += this.ToolClickBase;
            this.ultraToolbarsManager1.DockWithinContainer = this;
        }

        /// <summary>検索画面を出す処理(製品が FormSearch を出す)</summary>
        public InvokeSearchFormShow SearchFormShow { get; set; }

        /// <summary>オプション画面を出す処理(製品が FormOptionSetting を出す)</summary>
        public InvokeOptionFormShow OptionFormShow { get; set; }

        /// <summary>メッセージ</summary>
        public MessageManager MessageMan { get; set; } = new MessageManager();

        /// <summary>前の版のデータも一覧に出す画面か(繰越・予定申告。一覧の絞り込みは派生画面が変える)</summary>
        public bool IsShowOldBanData { get; set; }

        /// <summary>読み込み先のデータ</summary>
        public DataManager DataManager { get; set; }

        /// <summary>読み込んだデータの変換(ConvertMain.Kurikoshi など。null なら開くだけ)</summary>
        public LoadProc ConvertProc { get; set; }

        /// <summary>開いたファイル(変換したときは変換して保存したファイル)</summary>
        public List<string> ResultFiles { get; } = new List<string>();

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad raises Load, so the folder tree is filled before the Load
            // handler sets the splitter.
            this.userControlFolderTree.Reload();
            base.OnLoad(e);
        }

        private void ToolClickBase(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Open":
                    this.OpenProc();
                    break;
                case "検索":
                    if (this.SearchFormShow != null) this.SearchFormShow();
                    break;
                case "オプション":
                    if (this.OptionFormShow != null) this.OptionFormShow();
                    break;
                case "一覧印刷":
                    this.DataListPreview(this.MakeDataListSet());
                    break;
                case "閉じる":
                    this.Close();
                    break;
            }
        }

        /// <summary>選んだデータで ExecuteProc を行う(選んでいなければ知らせるだけ)</summary>
        private void OpenProc()
        {
            // An empty selection only shows a warning, so ExecuteProc can assume at least one
            // item.
            List<FendevioData> datas = this.userControlDataList1.SelectedDatas;
            if (datas.Count == 0)
            {
                DialogMessage.Show(this.MessageMan, DialogMessage.NoSelect);
                return;
            }
            this.ExecuteProc(datas);
        }

        /// <summary>
        /// 選んだデータを読み込み、変換して新しいファイルに保存する。1件でもできれば、その最後のものを
        /// DataManager に開いたまま OK で閉じる。1件もできなければ DataManager を閉じる
        /// </summary>
        protected virtual void ExecuteProc(List<FendevioData> datas_)
        {
            DataManager D = this.DataManager;
            // The current dialog is saved here and put back after the loop, so messages go to the
            // progress window only while the batch runs.
            IProgressDialog progressDialog = D.ProgressDialog2;
            using (DialogProgress1 progress = new DialogProgress1(this.Text))
            {
                progress.Show(this);
                D.ProgressDialog2 = progress;
                foreach (FendevioData data in datas_)
                {
                    try
                    {
                        D.DataOpen(data.FilePath);
                        string path = data.FilePath;
                        if (this.ConvertProc != null)
                        {
                            // After conversion, change events are switched off during the full
                            // recalculation, and the result is saved to a new file. The original
                            // file is left as it was.
                            this.ConvertProc(D);
                            // 再計算と同じく、変更イベントを止めて全体計算してから保存する
                            D.InvokeEvent = false;
                            if (D.calculateAllExecute != null) D.calculateAllExecute(D, EventArgs.Empty);
                            D.InvokeEvent = true;
                            path = LambdaStorage.NewFilePath();
                            D.DataSave(path);
                        }
                        // Reached only when open, convert and save all succeed. A
                        // LambdaCancelException skips the file with no message, any other
                        // exception shows an error, and either way the loop moves on.
                        this.ResultFiles.Add(path);
                    }
                    catch (LambdaCancelException)
                    {
                    }
                    catch (Exception ex)
                    {
                        DialogMessage.Show(this.MessageMan, DialogMessage.Error, data.FilePath, ex.Message);
                    }
                }
                D.ProgressDialog2 = progressDialog;
            }
            // When every file failed or was cancelled, the data manager is closed and the dialog
            // result stays unset.
            if (this.ResultFiles.Count == 0)
            {
                D.DataClose();
                return;
            }
            // If a later file failed, DataManager may be holding a file other than the last
            // result. For example, with results for files 1 and 2 and a failure on file 3, the
            // result for file 2 is opened again.
            if (D.FilePath != this.ResultFiles[this.ResultFiles.Count - 1])
            {
                D.DataOpen(this.ResultFiles[this.ResultFiles.Count - 1]);
            }
            // Setting OK closes the dialog when it was shown modally.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>データ一覧の印刷(製品が "DATLST" で印刷する)</summary>
        protected virtual void DataListPreview(DataSet dataSet_)
        {
        }

        /// <summary>一覧の印刷用データ(表 DATLST、列は一覧の列)</summary>
        private DataSet MakeDataListSet()
        {
            // Uses every listed item in Datas, not just the checked ones. There is one column per
            // list column key and each value comes from ItItems.
            DataSet dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add("DATLST");
            this.userControlDataList1.ItemColumns.ForEach(c => table.Columns.Add(c.Key));
            foreach (FendevioData data in this.userControlDataList1.Datas)
            {
                table.Rows.Add(this.userControlDataList1.ItemColumns.ConvertAll(c => (object)data.ItItems[c.Key]).ToArray());
            }
            return dataSet;
        }

        /// <summary>検索画面を出し、OK なら画面の絞り込みにその条件を足して一覧を絞り込む(条件が無ければ戻す)</summary>
        protected void SearchFormShowProc(FormSearchBase form_)
        {
            if (!this.isSearched)
            {
                // Captured only on the first search, so later searches always build on the
                // original filter and not on an earlier search.
                this.systemFilterItem = this.userControlDataList1.SystemFilter.Selected;
                this.isSearched = true;
            }
            if (form_.ShowDialog(this) != DialogResult.OK) return;
            FilterItem item = form_.MakeFilterItem();
            if (item == null)
            {
                // A search that returns no condition restores the original filter. Cancelling the
                // dialog changes nothing.
                this.userControlDataList1.SystemFilter.Select(this.systemFilterItem);
                return;
            }
            // Adds the original filter's check to the new item, so the search narrows the original
            // filter's result instead of replacing it.
            if (this.systemFilterItem != null) item.AddCheck += this.systemFilterItem.Check;
            this.userControlDataList1.SystemFilter.Select(item);
        }

        /// <summary>オプション画面を出し、OK ならデータフォルダーを替えて一覧を作り直す</summary>
        protected void OptionFormShowProc(FormOptionSetting form_)
        {
            form_.DataDirectory = LambdaStorage.DataDirectory;
            if (form_.ShowDialog(this) != DialogResult.OK) return;
            // The chosen folder is saved to the settings at once. Then the tree is rebuilt and the
            // list directory is cleared, so the list is empty until a folder is picked again.
            ConfigManager.GetInstance().Setting.SelectDirectory = form_.DataDirectory;
            ConfigManager.GetInstance().Save();
            this.userControlFolderTree.Reload();
            this.userControlDataList1.Directory = null;
        }
    }
}
