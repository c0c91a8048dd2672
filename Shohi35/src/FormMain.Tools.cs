/*
 * Handles toolbar clicks by tool key. Keys for converting data open their dialog through
 * ConvertDialogShow, and keys for the data list go through DataListDialogShow. Print preview and
 * print settings act on the ID of the active child window. The data check runs the SchemaCheckProc
 * registered by UCSchemaError. The My Number keys refresh the My Number menu and the menu states
 * afterwards. Any other key goes to the base handler. Both dialog helpers first try to close any
 * open data and give up if that fails, and they close the data manager after the dialog.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// ツールのクリック。消費税のツール(繰越・予定・修正申告の作成、会計からの読込、データの管理、印刷、
	/// データチェック、マイナンバー(入力・照会・サインイン・パスワードの変更・サインアウト)、帳票のヘルプ、バージョン情報)を処理し、ほかは基底(新規作成・開く・保存・帳票など)に渡す
	/// </summary>
	public partial class FormMain : FormMainBase
	{
		protected override void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			// The form ID is the part of the active child's name before the first underscore. For
			// example, "ABC_2" gives "ABC". With no active child it is "", which turns print
			// preview and print settings into no-ops.
			string id = this.ActiveMdiChild == null ? "" : this.ActiveMdiChild.Name.Split('_')[0];
			switch (e.Tool.Key)
			{
				case "データ繰越B":
					// Each dialog is given the ConvertMain procedure that matches its key.
					this.ConvertDialogShow(new FormKurikoshi(), ConvertMain.Kurikoshi);
					break;
				case "予定申告データ作成B":
					this.ConvertDialogShow(new FormYotei(), ConvertMain.Yotei);
					break;
				case "修正申告データ作成":
					this.ConvertDialogShow(new FormSyusei(), ConvertMain.Syusei);
					break;
				case "魔法陣会計からデータ読込":
					using (FormKaikeiImport form = new FormKaikeiImport(this, this._dataManager, this.messageManagerLambda))
					{
						form.ShowDialog(this);
					}
					// The child windows are redrawn so that imported values appear.
					this.RedrawMDIChildren();
					break;
				case "データのバックアップ":
				case "データのリストア":
					// One dialog serves both keys, and the boolean is true for backup and false
					// for restore.
					using (FormBackup form = new FormBackup(this._dataManager, this.messageManagerLambda, e.Tool.Key == "データのバックアップ"))
					{
						form.ShowDialog(this);
					}
					// The recent-data list is reloaded because backup or restore may have changed
					// the files.
					this.UCDataListRecentOpen.Reload();
					break;
				case "バックアップログ":
					using (FormBackupLog form = new FormBackupLog { MessageMan = this.messageManagerLambda })
					{
						form.ShowDialog(this);
					}
					break;
				case "データを削除":
					this.DataListDialogShow(new FormDelete());
					break;
				case "データのステータス変更":
					this.DataListDialogShow(new FormStatusEdit());
					break;
				case "印刷プレビュー":
					if (id != "") new PrintShohi(this._dataManager).Preview(id, -1, this);
					break;
				case "印字設定":
					if (id != "")
					{
						using (FormPrintSettingKobetu form = new FormPrintSettingKobetu(id, this._dataManager))
						{
							form.ShowDialog(this);
						}
					}
					break;
				case "白紙印刷":
					new PrintShohi(this._dataManager).Hakushi(this);
					break;
				case "OCR印刷":
					new PrintShohi(this._dataManager).OCR(this);
					break;
				case "データチェック":
					// SchemaCheckProc stays null until a UCSchemaError hosted on this form has
					// IkkatsuCheck set, and the target list it returns is not used here.
					if (this.SchemaCheckProc != null) this.SchemaCheckProc();
					break;
				case "MNUMIN_MYNUM":
				case "MNUMSE_MYNUM":
					// Only MNUMSE_MYNUM calls MynumberCloudDownload first, and after that both
					// keys open the same local input.
					if (e.Tool.Key == "MNUMSE_MYNUM") this.MynumberCloudDownload();
					this.MyNumberInputLocal();
					this.SetMenuList("MYNUM", "マイナンバー");
					this.MenuEnableSet();
					break;
				case "MPASSI_MYNUM":
					// The generic PreProcessOpenMynumberInput runs only when the consumption-tax
					// version returns InputMynumber.FALSE.
					if (this.PreProcessOpenMynumberInputShohi() == InputMynumber.FALSE) this.PreProcessOpenMynumberInput();
					this.SetMenuList("MYNUM", "マイナンバー");
					this.MenuEnableSet();
					break;
				case "MPASSC_MYNUM":
					using (DialogPasswordChange dialog = new DialogPasswordChange(this._dataManager.CipherD, this.configManager.Setting.IsTooltipShow))
					{
						// The handler is attached before ShowDialog so that it receives the log
						// events raised while the dialog is open.
						dialog.onEvent_PasswordLog += new Event_PasswordLog(this.Complete_PasswordLog);
						dialog.ShowDialog(this);
					}
					break;
				case "MPASSO_MYNUM":
					// The cipher is closed before the link logs out, and the menus are rebuilt
					// afterwards so that they show the signed-out state.
					this._dataManager.CipherD.Close();
					this._dataManager.LinkD.Logout();
					this.SetMenuList("MYNUM", "マイナンバー");
					this.MenuEnableSet();
					break;
				case "ヘルプを開く":
					// The help page comes from the active child only when it is a FormMDIBase.
					// Otherwise page 1 opens.
					ShowHelp.ShowPDFHelp(this.ActiveMdiChild is FormMDIBase ? ShohiHelp.GetTableHelpPageNo((FormMDIBase)this.ActiveMdiChild) : 1);
					break;
				case "バージョン情報画面を開く":
					using (FormVersionInfo form = new FormVersionInfo(this._dataManager))
					{
						form.ShowDialog(this);
					}
					break;
				default:
					base.ultraToolbarsManager1_ToolClick(sender, e);
					break;
			}
		}

		/// <summary>帳票画面は CreateForm で作る(KZKIHO に共通のメッセージを渡す)。そこにないものは基底が作る</summary>
		protected override Form NewMdiChild(string ID_)
		{
			// CreateForm returns null for IDs it does not create, and those fall through to the
			// base implementation.
			return this.CreateForm(ID_) ?? base.NewMdiChild(ID_);
		}

		/// <summary>繰越・予定・修正申告の作成の画面を出し、作ったデータ(最後のもの)を開く</summary>
		private void ConvertDialogShow(FormOpenBase form_, LoadProc convertProc_)
		{
			// If data is open and DataCloseProc returns false, the dialog is not shown at all.
			if (this._dataManager.IsDataAlive && !this.DataCloseProc("", form_.Text)) return;
			// The load storage is set before the dialog so that the conversion reads from
			// lambdaStorage.
			this._dataManager.StorageForLoad = this.lambdaStorage;
			using (form_)
			{
				form_.DataManager = this._dataManager;
				form_.ConvertProc = convertProc_;
				form_.MessageMan = this.messageManagerLambda;
				form_.ShowDialog(this);
				// The data manager is closed before a result is opened. When several files are
				// produced, only the last one is opened; with three results, ResultFiles[2] is
				// opened.
				this._dataManager.DataClose();
				if (form_.ResultFiles.Count > 0) this.FileOpenProc(form_.ResultFiles[form_.ResultFiles.Count - 1]);
			}
		}

		/// <summary>データの一覧の画面(削除・ステータスの変更)を出す。開いているデータのファイルは先に閉じる</summary>
		private void DataListDialogShow(FormOpenBase form_)
		{
			if (this._dataManager.IsDataAlive && !this.DataCloseProc("", form_.Text)) return;
			this._dataManager.StorageForLoad = this.lambdaStorage;
			using (form_)
			{
				form_.DataManager = this._dataManager;
				form_.MessageMan = this.messageManagerLambda;
				form_.ShowDialog(this);
			}
			// Closing, enabling the menus and reloading the list happen after the dialog has been
			// disposed, because a deletion or status change may have affected the data that was
			// open.
			this._dataManager.DataClose();
			this.MenuEnableSet();
			this.UCDataListRecentOpen.Reload();
		}
	}
}
