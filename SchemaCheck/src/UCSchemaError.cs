/*
 * Shows schema check errors in one read-only grid per tab, with each tab keyed by an error
 * category. SetTabPageSetting has to run before SetErrorList and GridSettingLoad, because both
 * find tabs by key and take each tab's first control as its grid. Each grid row keeps its
 * SchemaErrorClass in Tag, so a double-click or Enter can raise TyohyoOpen with that error's
 * position. Setting IkkatsuCheck while the control sits on a FormMainBase registers the batch
 * check as the main form's data check. Column widths are kept as one comma-separated line in a
 * text file beside the configuration file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck {
	/// <summary>
	/// スキーマチェックのエラー一覧(メインフォームのドッキングウィンドウに載せる)。エラーを区分ごとのタブに並べ、
	/// ダブルクリック(Enter)で TyohyoOpen を起こしてその項目へ移る。再チェックボタンで一括チェックをやり直す。
	/// </summary>
	public class UCSchemaError : UserControl {
		/// <summary>帳票を開いて項目へ移る(viewidx_ は明細の1からの行番号、明細でなければ 0)</summary>
		public delegate void InvokeTyohyoOpen(string ID_, string kubun_, string text_, string fieldNo_, int viewidx_);
		/// <summary>一覧の列(備考)に出す文字列</summary>
		public delegate string InvokeSetCellValue(string columnName_, string ID_, DataRow row_);
		/// <summary>ペインを閉じる</summary>
		public delegate void InvokeSchemaErrorDockClose();
		/// <summary>再チェックの前(編集中の値を確定する)</summary>
		public delegate void InvokeBeforeRecheck();

		public event InvokeTyohyoOpen TyohyoOpen;
		public event InvokeSetCellValue SetCellValue;
		public event InvokeSchemaErrorDockClose SchemaErrorDockClose;
		public event InvokeBeforeRecheck onBeforeRecheck;

		private static readonly string[] COLUMNS = { "帳票", "項目", "エラー内容", "備考" };
		private readonly TabControl tabControl1 = new TabControl { Dock = DockStyle.Fill };
		private readonly ToolTip toolTip1 = new ToolTip();
		private SchemaIkkatsuCheck ikkatsuCheck;

		public UCSchemaError() {
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
			Button buttonRecheck = new Button { Name = "buttonRecheck", Text = "再チェック", AutoSize = true };
			Button buttonClose = new Button { Name = "buttonClose", Text = "閉じる", AutoSize = true };
			buttonRecheck.Click += (s, e) => this.Recheck();
			buttonClose.Click += (s, e) => { if (this.SchemaErrorDockClose != null) this.SchemaErrorDockClose(); };
			this.toolTip1.SetToolTip(buttonRecheck, "電子申告データをもう一度チェックします");
			buttons.Controls.AddRange(new Control[] { buttonRecheck, buttonClose });
			// WinForms docks the most recently added control first, so the top button panel added
			// after this takes its strip before the Fill tab control takes the rest.
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(buttons);
		}

		/// <summary>メッセージ</summary>
		public MessageManager MessageMan { get; set; }

		/// <summary>相続税のエラー一覧か</summary>
		public bool IsSozok { get; set; }

		/// <summary>一括チェック。設定したとき、メインフォームにチェックの処理(エラーがなければ対象の帳票ID)を登録する</summary>
		public SchemaIkkatsuCheck IkkatsuCheck {
			get { return this.ikkatsuCheck; }
			set {
				this.ikkatsuCheck = value;
				// FindForm returns null when the control is not yet on a form, so this property
				// must be set after the control is hosted, or nothing is registered. Setting null
				// also leaves any procedure registered earlier in place.
				FormMainBase main = this.FindForm() as FormMainBase;
				if (main == null || value == null) return;
				// The registered procedure runs the check and returns a new copy of Targets only
				// when Execute yields no errors. Otherwise it returns null.
				main.SchemaCheckProc = () => value.Execute().Length == 0 ? new List<string>(value.Targets) : null;
			}
		}

		/// <summary>再チェック</summary>
		public void Recheck() {
			// The handler runs before the check so that values still being edited are committed
			// before the data is checked again.
			if (this.onBeforeRecheck != null) this.onBeforeRecheck();
			if (this.ikkatsuCheck != null) this.ikkatsuCheck.Execute();
		}

		/// <summary>区分ごとのタブを作る</summary>
		public void SetTabPageSetting(ErrorTabPage[] pages_) {
			// Clearing drops the old grids together with their rows and saved widths, so
			// SetErrorList and GridSettingLoad must be called again afterwards.
			this.tabControl1.TabPages.Clear();
			foreach (ErrorTabPage page in pages_) {
				DataGridView grid = new DataGridView {
					Name = "grid" + page.Key, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
					AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				};
				foreach (string column in COLUMNS) grid.Columns.Add(column, column);
				// A RowIndex of -1 is the column header, and a double-click there opens nothing.
				grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) this.OpenError(grid.Rows[e.RowIndex]); };
				grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && grid.CurrentRow != null) this.OpenError(grid.CurrentRow); };
				// The tab Name is the page key, which lets SetErrorList find a tab by error.Kubun
				// through TabPages[key].
				TabPage tab = new TabPage(page.Text) { Name = page.Key };
				tab.Controls.Add(grid);
				this.tabControl1.TabPages.Add(tab);
			}
		}

		/// <summary>エラーを一覧に並べる(タブの見出しに件数)</summary>
		public void SetErrorList(SchemaErrorClass[] errorList_) {
			// Rows are cleared on every tab first, so each call replaces the whole list instead of
			// adding to it.
			foreach (TabPage tab in this.tabControl1.TabPages) Grid(tab).Rows.Clear();
			foreach (SchemaErrorClass error in errorList_) {
				// TabPages[key] gives null for an unknown key, so errors whose Kubun matches no
				// tab go to the first tab. When there are no tabs at all, the errors are skipped.
				TabPage tab = this.tabControl1.TabPages[error.Kubun] ?? (this.tabControl1.TabPages.Count > 0 ? this.tabControl1.TabPages[0] : null);
				if (tab == null) continue;
				// The 備考 text comes from the SetCellValue handler, which is passed the column name
				// "備考". Without a handler the cell is left empty.
				string bikou = this.SetCellValue == null ? "" : this.SetCellValue(COLUMNS[3], error.ID, error.DataRow);
				DataGridView grid = Grid(tab);
				int i = grid.Rows.Add(error.IDMei, error.Mei, string.Join(" ", error.Message), bikou);
				// The error kept in Tag is what OpenError reads back. Rows without it open
				// nothing.
				grid.Rows[i].Tag = error;
			}
		}

		/// <summary>エラーの帳票を開いてその項目へ移る</summary>
		private void OpenError(DataGridViewRow row_) {
			SchemaErrorClass error = row_.Tag as SchemaErrorClass;
			if (error == null || this.TyohyoOpen == null) return;
			int viewidx = 0;
			// When the table has no VIEWIDX column, the error is not in a detail table and viewidx
			// stays 0.
			if (error.DataRow != null && error.DataRow.Table.Columns.Contains("VIEWIDX")) {
				// The position is 1-based in the table's rows sorted by VIEWIDX. For example, if
				// the rows' VIEWIDX values are 3, 1 and 2 and the error's row has 2, it sorts to
				// index 1 and viewidx becomes 2. A row that Select does not return gives -1 + 1 =
				// 0.
				viewidx = Array.IndexOf(error.DataRow.Table.Select("", "VIEWIDX"), error.DataRow) + 1;
			}
			this.TyohyoOpen(error.ID, error.Kubun, error.IDMei, error.FieldNo, viewidx);
		}

		/// <summary>ツールチップを表示するか</summary>
		public void SetTooltipEnable(bool isEnable_) {
			this.toolTip1.Active = isEnable_;
		}

		/// <summary>列の幅の設定ファイル</summary>
		private static string SettingFile {
			// The file sits in the same folder as ConfigManager.FilePath.
			get { return Path.Combine(Path.GetDirectoryName(ConfigManager.FilePath), "SchemaErrorGrid.txt"); }
		}

		/// <summary>保存した列の幅を読む</summary>
		public void GridSettingLoad() {
			if (!File.Exists(SettingFile)) return;
			// Entries beyond the column count are ignored, and columns with no entry keep their
			// width. An entry that is not an integer makes int.Parse throw.
			string[] widths = File.ReadAllText(SettingFile).Split(',');
			foreach (TabPage tab in this.tabControl1.TabPages) {
				DataGridView grid = Grid(tab);
				// The same list of widths is applied to the grid on every tab.
				for (int i = 0; i < widths.Length && i < grid.Columns.Count; i++) grid.Columns[i].Width = int.Parse(widths[i]);
			}
		}

		/// <summary>列の幅を保存する</summary>
		public void GridSettingSave() {
			if (this.tabControl1.TabPages.Count == 0) return;
			List<string> widths = new List<string>();
			// Only the first tab's widths are saved, because GridSettingLoad applies one list to
			// all the grids.
			foreach (DataGridViewColumn column in Grid(this.tabControl1.TabPages[0]).Columns) widths.Add(column.Width.ToString());
			// Creates the settings folder if it is missing, so the write below does not fail on a
			// new installation.
			Directory.CreateDirectory(Path.GetDirectoryName(SettingFile));
			File.WriteAllText(SettingFile, string.Join(",", widths.ToArray()));
		}

		/// <summary>保存した列の幅を消す(初期状態に戻す)</summary>
		public static void SettingReset() {
			if (File.Exists(SettingFile)) File.Delete(SettingFile);
		}

		private static DataGridView Grid(TabPage tab_) {
			// Depends on SetTabPageSetting having made the grid each tab's first and only control.
			return (DataGridView)tab_.Controls[0];
		}
	}
}
