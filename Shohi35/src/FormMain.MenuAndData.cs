/*
 * Drives the main window's menu and data lifecycle for the tax forms. MenuEnableSet turns menu
 * groups and the tree on or off from the loaded data in _dataManager, and asks
 * GetProcessSelectToolEnable about tools that depend on the active MDI child. Closing the window
 * or the data runs DataCloseProcSub, which can open a form and return false to keep the data open.
 * SchemaMapFileLoad builds the batch schema checker and wires its callbacks to CreateForm,
 * GetSeqRows and GetDatas. DefaultValueSetProc writes initial field values only for forms whose
 * rows are marked visible in the given table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.KaikeiImport;
using Hand.Fendevio.SchemaCheck;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioShared38;

namespace Hand.Fendevio.Shohi35
{
	public partial class FormMain : FormMainBase
	{
		public override void MenuEnableSet()
		{
			// D starts as "data is loaded" and is reused below for each later menu's own
			// condition, so each MenuEnableSetSub call reads the value assigned just before it.
			bool D = _dataManager.IsDataAlive;
			// While isStarting is true, BeginUpdate/EndUpdate are skipped. The finally block
			// checks the same flag, so the two calls stay paired.
			if (!isStarting)
			{
				Toolbars.BeginUpdate();
				TreeTyohyo.BeginUpdate();
			}
			try
			{
				MenuEnableSetSub("基本情報", D);
				MenuEnableSetSub("申告書", D);
				MenuEnableSetSub("届出書", D);
				MenuEnableSetSub("納付書", D);
				MenuEnableSetSub("一覧", D);
				MenuEnableSetSub("電子申告", D);
				// Field K01000_T_1_1_28 is only read when data is loaded. "マイナンバー状態" is shown and
				// enabled only when that field is non-zero, and with no data only "マイナンバー" is
				// disabled.
				if (D)
				{
					MenuEnableSetSub("マイナンバー", _dataManager["K01000_T_1_1_28"].C != 0);
					MenuVisibleSet("マイナンバー状態", _dataManager["K01000_T_1_1_28"].C != 0);
					MenuEnableSetSub("マイナンバー状態", _dataManager["K01000_T_1_1_28"].C != 0);
				}
				else
				{
					MenuEnableSetSub("マイナンバー", D);
				}
				MenuEnableSetSub("OCR印刷", D);
				// Enabled only when data is loaded, not read-only, and X_SHINKOKUKBNkubunCD is
				// none of 27, 3 or 4.
				MenuEnableSetSub("魔法陣会計からデータ読込", D && !_dataManager.IsReadOnly && (_dataManager["X_SHINKOKUKBNkubunCD"].I != 27 && _dataManager["X_SHINKOKUKBNkubunCD"].I != 3 && !(_dataManager["X_SHINKOKUKBNkubunCD"].I == 4)));

				D = _dataManager["X_SHINKOKUKBNkubunCD"].I != 27;
				MenuEnableSetSub("OCR印刷", D);

				// Both print tools are off with no active MDI child; otherwise the answer comes
				// from GetProcessSelectToolEnable for that child's name.
				D = ActiveMdiChild != null && this.GetProcessSelectToolEnable("印字設定", this.ActiveMdiChild.Name);
				MenuEnableSetSub("印字設定", D);
            
				D = ActiveMdiChild != null && this.GetProcessSelectToolEnable("印刷プレビュー", this.ActiveMdiChild.Name);
				MenuEnableSetSub("印刷プレビュー", D);

				MenuEnableSetSub("OCR印刷", ((_dataManager["S31000_T_7_1_11"].I == 0) ? false : true) );
			}
			finally
			{
				if (!isStarting)
				{
					Toolbars.EndUpdate();
					TreeTyohyo.EndUpdate();
				}
			}
			// The base class runs after this class's own menu settings.
			base.MenuEnableSet();
		}

		/// <summary>
		/// Returns false for an empty form name and for any processType_ other than the two
		/// handled. Note that the switches test ActiveMdiChild.Name, not formName_.
		/// </summary>
		protected override bool GetProcessSelectToolEnable(string processType_, string formName_)
		{
			bool ret = false;

			if ( string.IsNullOrEmpty( formName_ ) ) { return ret; }

			if ( processType_ == "印字設定")
			{
				// For "印字設定", only the listed child names give true. S03000_SINKOKU gives true
				// only when X_SHINKOKUKBNkubunCD is 27, and every other name keeps false.
				switch ( ActiveMdiChild.Name ) 
				{
					// 様式１
					case "S31000_SINKOKU":
					// 様式２
					case "S33000_SINKOKU":
						ret = true;
						break;
					// 様式３
					case "S03000_SINKOKU":
						if ( _dataManager["X_SHINKOKUKBNkubunCD"].C == 27 )
						{
							ret = true;
						}
						break;
					case "TS0103_TODOKE":
					case "TS0202_TODOKE":
					case "TS0300_TODOKE":
					case "TS0400_TODOKE":
					case "TS9999_TODOKE":
                    case "T01000_TODOKE":
					case "T02000_TODOKE":
					case "T03000_TODOKE":
					case "T03002_TODOKE":
					case "T05000_TODOKE":
					case "T06000_TODOKE":
					case "T07000_TODOKE":
					case "T08000_TODOKE":
					case "T10200_TODOKE":
					case "T10300_TODOKE":
					case "T11000_TODOKE":
					case "T12000_TODOKE":
					case "T13000_TODOKE":
					case "T14000_TODOKE":
                    case "T22000_TODOKE":
                    case "T23000_TODOKE":
                    case "T24000_TODOKE":
                    case "T25000_TODOKE":
					case "T26002_TODOKE":
					case "T26003_TODOKE":
                    case "T28014_TODOKE":
                    case "T28015_TODOKE":
                    case "T29000_TODOKE":
                    case "T30000_TODOKE":
                    case "T31000_TODOKE":
                    case "T31002_TODOKE":
                    case "T32000_TODOKE":
                    case "T33000_TODOKE":
                    case "T34000_TODOKE":
                    case "H06000_TODOKE":
						// 電子申告時と自前ＯＣＲシートで届出書に印字ができるやつだけ
						ret = true;
						break;
				}
			}
			if ( processType_ == "印刷プレビュー")
			{
				// For "印刷プレビュー" the rule is inverted: every child is allowed except KZKIHO_KIHON
				// and DKIHON_DENSHI.
				switch ( ActiveMdiChild.Name )
				{
					case "KZKIHO_KIHON":
					case "DKIHON_DENSHI":
						ret = false;
						break;
					default:
						ret = true;
						break;
				}
			}
			return ret;
		}

		/// <summary>
		/// Menu states depend on which child is active, so they are recomputed on every activation
		/// before the tree selection is synced.
		/// </summary>
		private void FormMain_MdiChildActivate(object sender, System.EventArgs e)
		{
			this.MenuEnableSet();
			TreeActive();
		}

		/// <summary>
		/// MenuEnableSet runs only when the base reset succeeded. The schema error grid and the
		/// import settings are reset either way, and "OCR印刷" is made visible again.
		/// </summary>
		protected override bool UltraSettingReset()
		{
			bool ret = base.UltraSettingReset();
            if (ret)
            {
                this.MenuEnableSet();
            }
            this.SchemaErrGridReset();
			UserControlKaikeiImport1.SettingFileReset();

			MenuVisibleSet("OCR印刷", true);
			return ret;
		}

		/// <summary>
		/// Reloads the error grid's settings and tab pages from schemaClass. Any exception,
		/// including a null schemaClass before the schema is loaded, is swallowed, so a failed
		/// reset leaves the grid as it was.
		/// </summary>
		private void SchemaErrGridReset()
		{
			try
			{
				UCSchemaError.SettingReset();
				this.ucSchemaError1.SetTabPageSetting(this.schemaClass.ErrorTabPages.ToArray());
				this.ucSchemaError1.GridSettingLoad();
			}
			catch { }
		}

		// 削除できない項目を返します
		private List<string> NotDeleteListItems(string fieldName_)
        {
			// A new empty list is returned for every field name, so no item is reported as
			// undeletable.
			return new List<string>();
		}
		
		// バージョンアップ時に毎回初期値が入るのはいやなので・・・
		private void DefaultValueSetProc(DataTable newTable_)
		{
			// The table must have VISIBLE and ID columns, and ID values must be strings for the
			// cast below. val ends up holding the IDs of the visible forms.
			DataRow[] visibleRows = newTable_.Select("VISIBLE = true");
			List<string> val = new List<string>();
			foreach( DataRow row in visibleRows )
			{
				val.Add( (string)row["ID"] );
			}

			// These date and era fields are written unconditionally, whatever forms are visible.
			_dataManager["K01000_T_1_1_60"].SS = CommonUtility.GengoShort.令和.ToString();
			_dataManager["X_KAZEIKIKANFROMyy"].SS = "0";
			_dataManager["X_KAZEIKIKANFROMmm"].SS = "0";
			_dataManager["X_KAZEIKIKANFROMdd"].SS = "0";
			_dataManager["K01000_T_1_1_61"].SS = CommonUtility.GengoShort.令和.ToString();
			_dataManager["X_KAZEIKIKANTOyy"].SS = "0";
			_dataManager["X_KAZEIKIKANTOmm"].SS = "0";
			_dataManager["X_KAZEIKIKANTOdd"].SS = "0";
			_dataManager["K01000_T_1_1_62"].SS = CommonUtility.GengoShort.令和.ToString();
			_dataManager["K01000_T_1_1_63"].SS = CommonUtility.GengoShort.令和.ToString();
			_dataManager["KZKIHO_T_1_1_11"].SS = "1";

			// Each block below writes defaults only when its form ID is among the visible rows.
			// For example, a table whose only visible ID is "H06000" sets just the two H06000
			// fields besides the common ones.
			if(val.IndexOf("K01000") >= 0 ){
				_dataManager["K01000_T_1_1_14"].SS = "0";
				_dataManager["K01000_T_1_1_31"].SS = "1";
				_dataManager["K01000_T_1_1_26"].SS = "0";
				_dataManager["K01000_T_1_1_27"].SS = "1";
				_dataManager["K01000_T_1_1_28"].SS = "0";
				_dataManager["K01000_T_5_1_1"].SS = "0";
				_dataManager["K01000_T_5_1_2"].SS = "0";
				_dataManager["K01000_T_5_1_3"].SS = "1";
				_dataManager["K01000_T_1_1_41"].SS = "法    人    番    号";
				_dataManager["K01000_T_6_1_1"].SS = "0";
				_dataManager["K01000_T_6_1_2"].SS = "0";
            }
			if(val.IndexOf("H06000") >= 0 ){
				_dataManager["H06000_T_2_3_6"].SS = "0";
				_dataManager["H06000_D_1_C24"].SS = "0";
            }

			// 様式１
			if(val.IndexOf("S31000") >= 0 ){
				_dataManager["S31000_T_3_1_1"].SS = "1";
				_dataManager["S31000_T_3_1_2"].SS = "1";
				_dataManager["S31000_T_3_1_3"].SS = "1";
				_dataManager["S31000_T_3_1_4"].SS = "1";
				_dataManager["S31000_T_3_1_7"].SS = "1";
				_dataManager["S31000_T_4_1_1"].SS = "個別対応";
				_dataManager["S31000_T_4_1_2"].SS = "一括比例配分";
				_dataManager["S31000_T_4_1_3"].SS = "全額控除";
				_dataManager["S31000_T_4_1_7"].SS = "税額控除に係る経過措置の適用（２割特例）";
				_dataManager["S31000_T_6_1_1"].SS = "0";
				_dataManager["S31000_T_6_1_15"].SS = "0";
				_dataManager["S31000_T_6_1_16"].SS = "0";
				_dataManager["S31000_T_6_1_17"].SS = "0";

				_dataManager["S31000_T_7_1_8"].SS = "新型コロナウイルスによる申告・納付期限延長申請";
				_dataManager["S31000_T_7_1_9"].SS = "1";
				_dataManager["S31000_T_7_1_10"].SS = "1";
				_dataManager["S31000_T_7_1_11"].SS = "0";
			}
			// 様式２
			if(val.IndexOf("S33000") >= 0 ){
				_dataManager["S33000_T_3_1_1"].SS = "1";
				_dataManager["S33000_T_3_1_2"].SS = "1";
				_dataManager["S33000_T_3_1_3"].SS = "1";
				_dataManager["S33000_T_3_1_4"].SS = "1";
				_dataManager["S33000_T_3_1_7"].SS = "1";
				_dataManager["S33000_T_4_3_1"].SS = "有";
				_dataManager["S33000_T_4_3_2"].SS = "無";
				_dataManager["S33000_T_4_3_4"].SS = "税額控除に係る経過措置の適用（２割特例）";
				_dataManager["S33000_T_6_1_1"].SS = "0";
				_dataManager["S33000_T_6_1_15"].SS = "0";
				_dataManager["S33000_T_6_1_16"].SS = "0";
				_dataManager["S33000_T_6_1_17"].SS = "0";

				_dataManager["S33000_T_7_1_8"].SS = "新型コロナウイルスによる申告・納付期限延長申請";
				_dataManager["S33000_T_7_1_9"].SS = "1";
				_dataManager["S33000_T_7_1_10"].SS = "1";
            }
			// 合算非課税
			if(val.IndexOf("M04001") >= 0 ){
				_dataManager["M04001_T_1_1_1"].SS = "0";
				_dataManager["M04001_T_1_1_2"].SS = "0";
				_dataManager["M04001_T_1_1_3"].SS = "0";
				_dataManager["M04001_T_2_1_1"].SS = "0";
				_dataManager["M04001_T_4_1_1"].SS = "0";
				_dataManager["M04001_T_4_1_2"].SS = "0";
				_dataManager["M04001_T_5_1_1"].SS = "0";
				_dataManager["M04001_T_6_1_1"].SS = "0";
            }
			// 合算課税
			if(val.IndexOf("M05001") >= 0 ){
				_dataManager["M05001_T_1_1_1"].SS = "0";
				_dataManager["M05001_T_1_1_2"].SS = "0";
				_dataManager["M05001_T_1_1_3"].SS = "0";
				_dataManager["M05001_T_2_1_1"].SS = "0";
				_dataManager["M05001_T_4_1_1"].SS = "0";
				_dataManager["M05001_T_5_1_1"].SS = "0";
				_dataManager["M05001_T_6_1_1"].SS = "0";
            }

			//消費税届出書
			if (val.IndexOf("T24000") >= 0)
			{
				_dataManager["T24000_T_1_1_71"].SS = "0";
			}

			//消費税及び地方消費税の（中間）申告書
			if (val.IndexOf("T33000") >= 0)
			{
				_dataManager["T33000_T_1_1_5"].SS = "0";
				_dataManager["T33000_T_1_1_6"].SS = "0";
			}

			//消費税及び地方消費税の（確定）申告書
			if (val.IndexOf("T34000") >= 0)
			{
				_dataManager["T34000_T_1_1_5"].SS = "0";
				_dataManager["T34000_T_1_1_6"].SS = "0";
			}

			//旧一般
			if(val.IndexOf("KZDAIS") >= 0 || val.IndexOf("KZDAIA") >= 0){
				_dataManager["KZDAIR_T_5_3_1"].SS = "1";
			}

			//旧簡易当初
			if(val.IndexOf("KZTMP1") >= 0 || val.IndexOf("KZKSA1") >= 0){
				_dataManager["KZTMP1_T_1_1_29"].SS = "消　費　税";
			}
			//旧簡易修正
			if(val.IndexOf("KZTMP2") >= 0 || val.IndexOf("KZKSA2") >= 0){
				_dataManager["KZTMP2_T_1_1_29"].SS = "消　費　税";
			}

			//相続人代表者等の届出書
			if(val.IndexOf("DSOUFU") >= 0){
				_dataManager["DSOUFU_T_1_1_8"].SS = "0";
			}

			// Written last and unconditionally, so NSHOHI_T_1_1_3 always ends as "2".
			_dataManager["NSHOHI_T_1_1_3"].SS = "2";	// 法人　申告区分 ■デフォルトは確定
		}
        protected override void OldListMove()
        {
		}

		private void FormMain_FormClosed( object sender, FormClosedEventArgs e )
		{
		}

		/// <summary>
		/// With data loaded, a failed DataCloseProcSub cancels the window close. base.OnClosing
		/// still runs, with e.Cancel already set.
		/// </summary>
		protected override void OnClosing( CancelEventArgs e )
		{
			if ( _dataManager.IsDataAlive && !DataCloseProcSub() )
			{
				e.Cancel = true;
			}
			base.OnClosing( e );
		}

		/// <summary>
		/// Returns false without calling the base when the close checks fail, which leaves the data
		/// open.
		/// </summary>
		protected override bool DataCloseProc( string SubID_, string ProcessString_ )
		{
			if ( _dataManager.IsDataAlive && !DataCloseProcSub() )
			{
				return false;
			}
			// 「データ終了」ならば申告書類画面を閉じたくないため"False"
			return base.DataCloseProc( SubID_, ProcessString_, ((SubID_ == "77") ? false : true) );
		}
        
		/// <summary>
		/// Runs the checks in order and returns false at the first one that sends the user to a
		/// form. Returning true lets the close go ahead. The detail-message flag is cleared first
		/// so earlier state cannot carry over into these messages.
		/// </summary>
		private bool DataCloseProcSub()
		{
			this.messageManagerKobetu.IsDetailMessageDisp = false;
			
			bool isWariai95Over = false;
			// isWariai95Over holds when K01000_T_1_1_26 is 0 and H02100_T_1_4_8 is 95 or more. It is
			// combined below with the return kind and K01000_T_1_1_39.
			if ( _dataManager["K01000_T_1_1_26"].I == 0 &&
				_dataManager["H02100_T_1_4_8"].C >= 95 )
			{
				isWariai95Over = true;
			}

			// The message appears only when X_SHINKOKUKBNkubunCD is not 27 and K01000_T_1_1_39 is
			// 1. Only the "SHOHIOK" answer opens M01001 and stops the close; any other answer
			// falls through to the next check.
			if ( _dataManager["X_SHINKOKUKBNkubunCD"].C != 27 && isWariai95Over &&
				_dataManager["K01000_T_1_1_39"].C == 1 )
			{
				if ( this.messageManagerKobetu.MessageShow( "SHOHI007" ) == "SHOHIOK" )
				{
					this.MakeMdiChild( "M01001", "SINKOKU", "課税売上高" );
					return false;
				}
			}
			
			// An empty K01000_T_1_1_32 while K01000_T_1_1_31 is 0 always blocks the close. K01000
			// is opened and the cursor goes to field 31, but only if the active child really is
			// Table_K01000.
			if ( _dataManager["K01000_T_1_1_31"].I == 0 && _dataManager["K01000_T_1_1_32"].S == "" )
			{
				this.messageManagerKobetu.MessageShow( "SHOHI026" );
				this.MakeMdiChild( "K01000", "KIHON", "基本情報" );
				FormMDIBase child = this.ActiveMdiChild as FormMDIBase;
				if ( child != null && child is Table_K01000 )
				{
					child.MoveFieldNo( "K01000_T_1_1_31" );
				}
				return false;
			}
			
			// IsSHOHI027 stays true after the user once answers "SHOHINo", so this prompt is not
			// shown again on later closes while the flag is set.
			if ( _dataManager["X_SHINKOKUKBNkubunCD"].I == 27 && !IsSHOHI027 )
			{
				// The prompt fires only for a non-zero S03000_T_1_1_20 that is a multiple of 39,
				// and whose product with 22 divided by 78 differs from S03000_T_1_1_21. For
				// example, 390 gives 390*22/78 = 110, so the prompt shows unless S03000_T_1_1_21
				// is 110. A value of 391 never prompts.
				if ( _dataManager["S03000_T_1_1_20"].C != 0
					&& ( _dataManager["S03000_T_1_1_20"].C % 39 == 0 && _dataManager["S03000_T_1_1_20"].C * 22 / 78 != _dataManager["S03000_T_1_1_21"].C ) )
				{
					// Detail display is switched on only around this one message and turned off
					// right after.
					this.messageManagerKobetu.IsDetailMessageDisp = true;
					string result = this.messageManagerKobetu.MessageShow( "SHOHI027" );
					this.messageManagerKobetu.IsDetailMessageDisp = false;
					// "SHOHIYes" opens S03000 and moves to SITRAN_T_1_8_3.
					// IsDataCloseProcSubCancel is set only if that child is Table_S03000, yet the
					// close is blocked either way. Any answer other than Yes or No falls through
					// to true.
					if ( result == "SHOHIYes" )
					{
						this.MakeMdiChild( "S03000", "SINKOKU", "申告書" );
						FormMDIBase child = this.ActiveMdiChild as FormMDIBase;
						if ( child != null && child is Table_S03000 )
						{
							child.MoveFieldNo( "SITRAN_T_1_8_3" );
							IsDataCloseProcSubCancel = true;
						}
						return false;
					}
					else if ( result == "SHOHINo" )
					{
						IsSHOHI027 = true;
					}
				}
			}
			
			return true;
		}

		/// <summary>
		/// Returns true only when a schema class was obtained for the current data. Any exception
		/// during setup is swallowed and reported as false.
		/// </summary>
		protected override bool SchemaMapFileLoad()
		{
			try
			{
				schemaClass = SchemaUtility.GetSchemaCheckClass(_dataManager);
				if (schemaClass != null)
				{
					// The batch checker reaches back into this form through these delegates:
					// CreateForm to build form instances, GetSeqRows and GetDatas to fetch rows,
					// and the check callbacks for each form and row.
					this.schemaIkkatsuCheck = new SchemaIkkatsuCheck(schemaClass, _dataManager, TreeTyohyo);
					this.schemaIkkatsuCheck.TyohyoKobetuCheck += new SchemaIkkatsuCheck.InvokeTyohyoKobetu(this.TyohyoKobetuCheck);
					this.schemaIkkatsuCheck.RowKobetuCheck += new SchemaIkkatsuCheck.InvokeRowKobetu(this.RowKobetuCheck);
					this.schemaIkkatsuCheck.AfterExecute += new SchemaIkkatsuCheck.InvokeAfterExecute(this.AfterExecuteProcess);
					this.schemaIkkatsuCheck.GetForm += new SchemaIkkatsuCheck.InvokeGetForm(this.CreateForm);
					this.schemaIkkatsuCheck.GetSeqRows += new SchemaIkkatsuCheck.InvokeGetSeqRows(this.GetSeqRows);
					this.schemaIkkatsuCheck.GetDatas += new SchemaIkkatsuCheck.InvokeGetDatas(this.GetDatas);

					this.ucSchemaError1.MessageMan = this.messageManagerLambda;
					this.ucSchemaError1.IkkatsuCheck = this.schemaIkkatsuCheck;
					this.ucSchemaError1.SetTabPageSetting(this.schemaClass.ErrorTabPages.ToArray());

					// The error panel gets the message manager and the checker first, then its
					// events, and finally loads its grid settings.
					this.ucSchemaError1.TyohyoOpen += new UCSchemaError.InvokeTyohyoOpen(this.TyohyoOpen);
					this.ucSchemaError1.SetCellValue += new UCSchemaError.InvokeSetCellValue(this.SetCellValue);
					this.ucSchemaError1.SchemaErrorDockClose += new UCSchemaError.InvokeSchemaErrorDockClose(this.SchemaErrorDockClose);
					this.ucSchemaError1.GridSettingLoad();
					this.ucSchemaError1.onBeforeRecheck += new UCSchemaError.InvokeBeforeRecheck(RowEditorLeaveCell);
				}
				return schemaClass != null;
			}
			catch { }
			return false;
		}



		/// <summary>
		/// Maps a form ID to a new form bound to the shared _dataManager. An unknown ID returns
		/// null, so callers must handle null.
		/// </summary>
		private FormMDIBase CreateForm(string ID)
		{
			FormMDIBase child = null;
			switch(ID)
			{
				case "K01000": child = new Table_K01000(this._dataManager); break;
				case "KYOTEI": child = new Table_KYOTEI(this._dataManager); break;
				// KZKIHO is the only form that also receives the Lambda message manager.
				case "KZKIHO": child = new Table_KZKIHO(this._dataManager); 
					(child as Table_KZKIHO).MessageManagerLambda = this.messageManagerLambda; break;
				case "KZDAIS": child = new Table_KZDAIS(this._dataManager); break;
				case "KZTMP1": child = new Table_KZTMP1(this._dataManager); break;
				case "KZTMP2": child = new Table_KZTMP2(this._dataManager); break;
				case "KZDAIA": child = new Table_KZDAIA(this._dataManager); break;
				case "KZKSA1": child = new Table_KZKSA1(this._dataManager); break;
				case "KZKSA2": child = new Table_KZKSA2(this._dataManager); break;
				case "S31000": child = new Table_S31000(this._dataManager); break;
				case "S33000": child = new Table_S33000(this._dataManager); break;
				case "S32000": child = new Table_S32000(this._dataManager); break;
				case "S03000": child = new Table_S03000(this._dataManager); break;
				case "H01100": child = new Table_H01100(this._dataManager); break;
				case "H01200": child = new Table_H01200(this._dataManager); break;
				case "H01300": child = new Table_H01300(this._dataManager); break;
				case "H02100": child = new Table_H02100(this._dataManager); break;
				case "H02222": child = new Table_H02222(this._dataManager); break;
				case "H02300": child = new Table_H02300(this._dataManager); break;
				case "H04100": child = new Table_H04100(this._dataManager); break;
				case "H04200": child = new Table_H04200(this._dataManager); break;
				case "H04300": child = new Table_H04300(this._dataManager); break;
				case "H05100": child = new Table_H05100(this._dataManager); break;
				case "H05222": child = new Table_H05222(this._dataManager); break;
				case "H05300": child = new Table_H05300(this._dataManager); break;
				case "H06000": child = new Table_H06000(this._dataManager); break;
                case "H66666": child = new Table_H66666(this._dataManager); break;
				case "M01001": child = new Table_M01001(this._dataManager); break;
				case "M02001": child = new Table_M02001(this._dataManager); break;
				case "M03001": child = new Table_M03001(this._dataManager); break;
				case "M04001": child = new Table_M04001(this._dataManager); break;
				case "M05001": child = new Table_M05001(this._dataManager); break;
				case "M16000": child = new Table_M16000(this._dataManager); break;
				case "M31000": child = new Table_M31000(this._dataManager); break;
				case "M32000": child = new Table_M32000(this._dataManager); break;
				case "M33000": child = new Table_M33000(this._dataManager); break;
				case "M34000": child = new Table_M34000(this._dataManager); break;
				case "M35000": child = new Table_M35000(this._dataManager); break;
				case "M00381": child = new Table_M00381(this._dataManager); break;
				case "M00382": child = new Table_M00382(this._dataManager); break;
				case "TS0103": child = new Table_TS0103(this._dataManager); break;
				case "TS0202": child = new Table_TS0202(this._dataManager); break;
				case "TS0300": child = new Table_TS0300(this._dataManager); break;
				case "TS0400": child = new Table_TS0400(this._dataManager); break;
				case "TS9999": child = new Table_TS9999(this._dataManager); break;
				case "T01000": child = new Table_T01000(this._dataManager); break;
				case "T02000": child = new Table_T02000(this._dataManager); break;
				case "T03000": child = new Table_T03000(this._dataManager); break;
				case "T03002": child = new Table_T03002(this._dataManager); break;
				case "T04000": child = new Table_T04000(this._dataManager); break;
				case "T05000": child = new Table_T05000(this._dataManager); break;
                case "T06000": child = new Table_T06000(this._dataManager); break;
				case "T07000": child = new Table_T07000(this._dataManager); break;
				case "T08000": child = new Table_T08000(this._dataManager); break;
				case "T10200": child = new Table_T10200(this._dataManager); break;
                case "T10300": child = new Table_T10300(this._dataManager); break;
                case "T11000": child = new Table_T11000(this._dataManager); break;
                case "T12000": child = new Table_T12000(this._dataManager); break;
                case "T13000": child = new Table_T13000(this._dataManager); break;
                case "T14000": child = new Table_T14000(this._dataManager); break;
                case "T22000": child = new Table_T22000(this._dataManager); break;
                case "T23000": child = new Table_T23000(this._dataManager); break;
                case "T24000": child = new Table_T24000(this._dataManager); break;
                case "T25000": child = new Table_T25000(this._dataManager); break;
				case "T26002": child = new Table_T26002(this._dataManager); break;
				case "T26003": child = new Table_T26003(this._dataManager); break;
                case "T28014": child = new Table_T28014(this._dataManager); break;
                case "T28015": child = new Table_T28015(this._dataManager); break;
                case "T29000": child = new Table_T29000(this._dataManager); break;
                case "T30000": child = new Table_T30000(this._dataManager); break;
                case "T31000": child = new Table_T31000(this._dataManager); break;
				case "T31002": child = new Table_T31002(this._dataManager); break;
                case "T32000": child = new Table_T32000(this._dataManager); break;
                case "T33000": child = new Table_T33000(this._dataManager); break;
                case "T34000": child = new Table_T34000(this._dataManager); break;
				case "NSHOHI": child = new Table_NSHOHI(this._dataManager); break;
                case "SITRAN": child = new Table_SITRAN(this._dataManager); break;
			}
			return child;
		}

		/// <summary>
		/// Collects every data table whose name contains ID_ as a substring, not only exact
		/// matches. For example, ID "K01000" also picks up "K01000_X". Rows are all rows (empty
		/// filter) sorted by VIEWIDX, keyed by table name.
		/// </summary>
		private Dictionary<string, DataRow[]> GetSeqRows(string ID_)
		{
			Dictionary<string, DataRow[]> fromSeqRows = new Dictionary<string, DataRow[]>();
			foreach (DataTable dt in _dataManager.T.Tables)
			{
				if (dt.TableName.Contains(ID_))
				{
					fromSeqRows.Add(dt.TableName, dt.Select("", "VIEWIDX"));
				}
			}

			return fromSeqRows;
		}

		/// <summary>
		/// Returns a one-entry dictionary keyed by the name of row_'s table. row_ must belong to a
		/// table, or reading row_.Table.TableName fails.
		/// </summary>
		private Dictionary<string, DataRow> GetDatas(string ID_, DataRow row_)
		{
			Dictionary<string, DataRow> toDatas = new Dictionary<string, DataRow>();
			toDatas.Add(row_.Table.TableName, row_);
			return toDatas;
		}

    }

}
