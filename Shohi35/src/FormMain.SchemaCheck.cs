/*
 * Runs the main MDI form's side of schema checking and of row editing. TyohyoOpen opens a child
 * form and moves focus to a field, picking a tab from the third underscore-separated part of the
 * field number. TyohyoKobetuCheck and RowKobetuCheck decide, from values in _dataManager, whether
 * a form or a row takes part in the check. AfterExecuteProcess can recalculate, then resets the
 * counters that RowKobetuCheck increments and shows the error list. RowEdit handles table H060001
 * itself and calls PreProcessOpenMynumberInputShohi before deleting or cutting a row that has an
 * ID in C37. SetMyNumberKey assigns or clears those IDs, using GetUuid and newMynumberIDList.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.SchemaCheck;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.FendevioShared38;

namespace Hand.Fendevio.Shohi35
{
	public partial class FormMain : FormMainBase
	{
		#region Overrideメソッド群

		/// <summary>
		/// 帳票を開く
		/// </summary>
		/// <param name="ID_"></param>
		/// <param name="kubun_"></param>
		/// <param name="text_"></param>
		/// <param name="fieldNo_"></param>
		/// <param name="viewidx_"></param>
		private void TyohyoOpen(string ID_, string kubun_, string text_,  string fieldNo_,int viewidx_)
		{
			// Any exception is swallowed, so the child form stays open but focus is not moved.
			// This covers a fieldNo_ with fewer than three underscore-separated parts and a child
			// of an unexpected type.
			try
			{
				// child is read back from ActiveMdiChild right after MakeMdiChild. If the active
				// child is not a FormMDIBase, child is null and the later MoveFieldNo calls throw
				// into the catch.
				MakeMdiChild(ID_, kubun_, text_);
				FormMDIBase child = this.ActiveMdiChild as FormMDIBase;

				// A viewidx_ of 0 takes the normal path. Any other value is passed to
				// MoveFieldNoForSchemaCheck shifted down by one; for example, viewidx_ 2 becomes
				// view index 1.
				if (viewidx_ == 0)
				{
					switch (ID_)
					{
						case "KZTMP1":
							if (this.ActiveMdiChild is Table_KZTMP1)
							{
								int tabIndex = 0;
								// The tab comes from the third '_' segment of fieldNo_. For
								// example, "KZTMP1_T_3_1_2" splits into KZTMP1, T, 3, 1, 2, so "3"
								// selects tab 1. Values not listed keep tab 0.
								switch (fieldNo_.Split('_')[2])
								{
									case "1":
									case "2":
										tabIndex = 0;
										break;
									case "3":
										tabIndex = 1;
										break;
									case "4":
									case "5":
										tabIndex = 2;
										break;
									case "6":
									case "7":
										tabIndex = 3;
										break;
								}
								(child as Table_KZTMP1).tabControl1.SelectedIndex = tabIndex;
								(child as Table_KZTMP1).MoveFieldNo(fieldNo_);
							}
							break;
						case "KZTMP2":
							if (this.ActiveMdiChild is Table_KZTMP2)
							{
								int tabIndex = 0;
								// Uses the same segment-to-tab mapping as KZTMP1.
								switch (fieldNo_.Split('_')[2])
								{
									case "1":
									case "2":
										tabIndex = 0;
										break;
									case "3":
										tabIndex = 1;
										break;
									case "4":
									case "5":
										tabIndex = 2;
										break;
									case "6":
									case "7":
										tabIndex = 3;
										break;
								}
								(child as Table_KZTMP2).tabControl1.SelectedIndex = tabIndex;
								(child as Table_KZTMP2).MoveFieldNo(fieldNo_);
							}
							break;

						// KZKSA1 and KZKSA2 share one mapping, in which "10" also goes to tab 2.
						// No type test comes before the cast, so a child of another type gives
						// null and ends in the catch.
						case "KZKSA1":
						case "KZKSA2":
							int KZKSATabIndex = 0;
							switch (fieldNo_.Split('_')[2])
							{
								case "1":
								case "2":
									KZKSATabIndex = 0;
									break;
								case "3":
									KZKSATabIndex = 1;
									break;
								case "4":
								case "10":
								case "5":
									KZKSATabIndex = 2;
									break;
								case "6":
								case "7":
									KZKSATabIndex = 3;
									break;
							}
							// ID_ alone decides which concrete form type's tabControl1 receives
							// the index.
							if (ID_ == "KZKSA1")
							{
								(child as Table_KZKSA1).tabControl1.SelectedIndex = KZKSATabIndex;
							}
							else
							{
								(child as Table_KZKSA2).tabControl1.SelectedIndex = KZKSATabIndex;
							}
							// The field move goes through the FormMDIBase reference, after the tab
							// is selected so the target field is on the visible page.
							child.MoveFieldNo(fieldNo_);
							break;
						case "M04001":
							if (this.ActiveMdiChild is Table_M04001)
							{
								int M04001TabIndex = 0;
								// Segments "1" to "3" map to tab 0. Any other segment, such as "4"
								// or "12", maps to tab 1.
								switch (fieldNo_.Split('_')[2])
								{
									case "1":
									case "2":
									case "3":
										M04001TabIndex = 0;
										break;
									default:
										M04001TabIndex = 1;
										break;
								}
								(child as Table_M04001).tabControl1.SelectedIndex = M04001TabIndex;
								(child as Table_M04001).MoveFieldNo(fieldNo_);
							}
							break;
						case "M05001":
							if (this.ActiveMdiChild is Table_M05001)
							{
								int M05001TabIndex = 0;
								// Uses the same two-tab split as M04001.
								switch (fieldNo_.Split('_')[2])
								{
									case "1":
									case "2":
									case "3":
										M05001TabIndex = 0;
										break;
									default:
										M05001TabIndex = 1;
										break;
								}
								(child as Table_M05001).tabControl1.SelectedIndex = M05001TabIndex;
								(child as Table_M05001).MoveFieldNo(fieldNo_);
							}
							break;
						// Forms without tabs get the field move only.
						default:
							child.MoveFieldNo(fieldNo_);
							break;
					}
				}
				else
				{
					child.MoveFieldNoForSchemaCheck(fieldNo_, viewidx_ - 1);
				}
			}
			catch { }
		}

		private string SetCellValue(string columnName_, string ID_, DataRow row_)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns whether form ID_ is included in the check. Some IDs are fixed true or fixed
		/// false, many depend on one field of that form being nonzero, and the rest defer to
		/// FendevioShared.IsSelectShohi. kubun_ and target_ are not read here.
		/// </summary>
		private bool TyohyoKobetuCheck(string ID_, string kubun_, ref STargets target_)
		{
			try
			{
				switch (ID_)
				{
					case "DKIHON":
					case "K01000":
						return true;
					case "KYOTEI":
					case "S03000":
						// These two forms are included only when X_SHINKOKUKBNkubunCD is exactly
						// 27.
						if (_dataManager["X_SHINKOKUKBNkubunCD"].I == 27)
						{
							return true;
						}
						return false;
					case "TS0103":
						// From here on, each form is included when its own listed field has a
						// nonzero integer value. The empty if-branch lets 0 fall through to false.
						// The field differs per form, for example T_4_1_2 for T04000 and T_1_1_10
						// for T13000.
						if (_dataManager["TS0103_T_1_1_2"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "TS0202":
						if (_dataManager["TS0202_T_1_1_2"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "TS0300":
						if (_dataManager["TS0300_T_1_1_2"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "TS0400":
						if (_dataManager["TS0400_T_1_1_2"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "TS9999":
						if (_dataManager["TS9999_T_1_1_2"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T01000":
						if (_dataManager["T01000_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T02000":
						if (_dataManager["T02000_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T03000":
						if (_dataManager["T03000_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T03002":
						if (_dataManager["T03002_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T04000":
						if (_dataManager["T04000_T_4_1_2"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T05000":
						if (_dataManager["T05000_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T06000":
						if (_dataManager["T06000_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T07000":
						if (_dataManager["T07000_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T08000":
						if (_dataManager["T08000_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T10200":
						if (_dataManager["T10200_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T10300":
						if (_dataManager["T10300_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T11000":
						if (_dataManager["T11000_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T12000":
						if (_dataManager["T12000_T_1_1_5"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T13000":
						if (_dataManager["T13000_T_1_1_10"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T14000":
						if (_dataManager["T14000_T_1_1_10"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T22000":
						// T22000 and T23000 test for a non-empty string instead of a nonzero
						// number.
						if (_dataManager["T22000_T_1_1_5"].S != String.Empty)
						{
							return true;
						}
						return false;
					case "T23000":
						if (_dataManager["T23000_T_1_1_5"].S != String.Empty)
						{
							return true;
						}
						return false;
					case "T24000":
						if (_dataManager["T24000_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T25000":
						if (_dataManager["T25000_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T26002":
						if (_dataManager["T26002_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T26003":
						if (_dataManager["T26003_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T28014":
						if (_dataManager["T28014_T_1_1_13"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T28015":
						if (_dataManager["T28015_T_1_1_6"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T29000":
						if (_dataManager["T29000_T_1_1_9"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T30000":
						if (_dataManager["T30000_T_1_1_12"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T31000":
						if (_dataManager["T31000_T_1_1_9"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T31002":
						if (_dataManager["T31002_T_1_1_9"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T32000":
						if (_dataManager["T32000_T_1_1_12"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T33000":
						if (_dataManager["T33000_T_1_1_12"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "T34000":
						if (_dataManager["T34000_T_1_1_12"].I == 0)
						{
						}
						else
						{
							return true;
						}
						return false;
					case "KZKIHO":
						return SchemaUtility.IsExistKZKIHOData(_dataManager);
					// S31000 needs K01000_T_1_1_26 to be 0, and S33000 needs it to be 1. Any other
					// value excludes both forms.
					case "S31000":
						return _dataManager["K01000_T_1_1_26"].I == 0;
					case "S33000":
						return _dataManager["K01000_T_1_1_26"].I == 1;
					// DSOUFU is excluded whenever K01000_T_1_1_28 is nonzero. Otherwise it gets
					// the same IsSelectShohi test as the default case.
					case "DSOUFU":
						if (_dataManager["K01000_T_1_1_28"].I != 0)
						{
							return false;
						}
						return FendevioShared.IsSelectShohi(_dataManager, ID_);
					// These IDs are never included, whatever the data holds.
					case "M01001":
					case "M02001":
					case "M03001":
					case "S32000":
					case "H01100":
					case "H01200":
					case "H01300":
					case "H21000":
					case "H02222":
					case "H04100":
					case "H04200":
					case "H04300":
					case "H05100":
					case "H05222":
					case "H05300":
					case "H66666":
					case "M16000":
					case "H06000":
					case "NSHOHI":
					case "SITRAN":
						return false;
					default:
						return FendevioShared.IsSelectShohi(_dataManager, ID_);
				}
			}
			catch { }
			// Reached only when a lookup above threw, so a failed test excludes the form.
			return false;
		}

		/// <summary>
		/// 行単位のチェック
		/// </summary>
		/// <param name="ID_"></param>
		/// <param name="row_"></param>
		/// <param name="fields_"></param>
		/// <returns></returns>
		private bool RowKobetuCheck(string ID_,DataRow row_,string fields_, ref STargets target_, bool isIkkatu_)
		{
			// Only K01000 and KYOTEI have row-level rules, and every other row passes. X_DAIHYOADR
			// and K01000_T_1_1_9 are each seen twice per check run. The call counters gate the
			// first and second occurrence on K01000_T_1_1_28 in opposite ways, so exactly one of
			// the two passes. For example, with _28 equal to 0, the first call returns false and
			// the second returns true. A third or later call passes.
			if (ID_ == "K01000" || ID_ == "KYOTEI")
			{
				switch (fields_)
				{
					case "X_DAIHYOADR":
						X_DAIHYOADR_Cnt++;
						switch(X_DAIHYOADR_Cnt)
						{
							case 1:
								if (_dataManager["K01000_T_1_1_28"].I == 0) return false;
								break;
							case 2:
								if (_dataManager["K01000_T_1_1_28"].I != 0) return false;
								break;
						}
						break;
					case "K01000_T_1_1_9":
						K01000_T_1_1_9_Cnt++;
						switch (K01000_T_1_1_9_Cnt)
						{
							case 1:
								if (_dataManager["K01000_T_1_1_28"].I == 0) return false;
								break;
							case 2:
								if (_dataManager["K01000_T_1_1_28"].I != 0) return false;
								break;
						}
						break;
					// The semicolon-joined date field groups are checked only when K01000_T_1_1_14
					// is 1 or 3.
					case ";X_TYUKANKIKANFROMyy;X_TYUKANKIKANFROMmm;X_TYUKANKIKANFROMdd":
					case ";X_TYUKANKIKANTOyy;X_TYUKANKIKANTOmm;X_TYUKANKIKANTOdd":
						if (_dataManager["K01000_T_1_1_14"].I == 1) return true;
						return _dataManager["K01000_T_1_1_14"].I == 3;
				}
			}
			return true;
		}

		/// <summary>
		/// スキーマチェック後の処理
		/// isRecalc == trueの時のみ再計算その後再描画してくれる
		/// </summary>
		/// <param name="isReCalc_"></param>
		/// <param name="errorList_"></param>
		private void AfterExecuteProcess(bool isReCalc_, SchemaErrorClass[] errorList_)
		{
			// AllExecute runs with _dataManager.InvokeEvent turned off, and the flag is switched
			// back on before a single redraw of all children. If AllExecute throws, the flag stays
			// off.
			if (isReCalc_)
			{
				_dataManager.InvokeEvent = false;
				CalculateMain.AllExecute(this._dataManager, new EventArgs());
				_dataManager.InvokeEvent = true;
				RedrawMDIChildren();
			}

			// Resets the occurrence counters so the next run of RowKobetuCheck starts again at the
			// first occurrence. This must happen after each check, or the first/second split in
			// RowKobetuCheck drifts.
			X_DAIHYOADR_Cnt = 0;
			K01000_T_1_1_9_Cnt = 0;

			// The grid gets the list before the pane is opened or closed, so an opened pane
			// already shows the current errors.
			ucSchemaError1.SetErrorList(errorList_);

			// An empty list closes the pane and shows M129. Any errors open the pane and end with
			// M131.
			if (errorList_.Length == 0)
			{
				UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, false);
				messageManagerLambda.MessageShow("M129");
			}
			else
			{
				UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, true);

				//少量DockPaneを変更して、再度変更して描画を促す。
				Size size = UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1).Size;
				size.Height += 1;
				UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1).Size = size;
				size.Height -= 1;
				UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1).Size = size;

				messageManagerLambda.MessageShow("M131");
			}
		}

		/// <summary>
		/// スキーマチェックペインを閉じる
		/// </summary>
		public void SchemaCheckPaneForceOpenClose()
		{
			// Closes the schema error pane. Any failure is ignored.
			try
			{
				UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1,false);
			}
			catch { }
		}

		/// <summary>
		/// ツールチップ設定
		/// </summary>
		protected override void SetTooltipEnabled()
		{
			// The base setting runs first, then the error grid's tooltips follow the same
			// IsTooltipShow value.
			base.SetTooltipEnabled();
			ucSchemaError1.SetTooltipEnable(configManager.Setting.IsTooltipShow);
		}

		/// <summary>
		/// 設定保存
		/// </summary>
		protected override void ToolbarSettingSave()
		{
			// Besides the toolbar, saves the schema error grid's layout.
			base.ToolbarSettingSave();
			ucSchemaError1.GridSettingSave();
		}

		/// <summary>
		/// Maps a table name to its help page for the password dialog.
		/// </summary>
		protected override int GetPasswordDialogHelpPage(string name_)
		{
			return ShohiHelp.GetTableHelpPageNo(name_);
		}

		/// <summary>
		/// Rows of any table other than H060001 are edited by the base class. For H060001 the edit
		/// goes through _dataManager.DBRowEdit, the grandparent form is redrawn when it is a
		/// FormMainBase, and the cursor is adjusted per edit type. The early returns skip the
		/// StateChange and refocus at the end.
		/// </summary>
		protected override void RowEdit(FormMDIBase mdi_, DBEditType type_)
		{
            if (mdi_.GetActiveRow().Table.TableName != "H060001")
            {
                base.RowEdit(mdi_, type_);
				return;
            }


			// Holds the row's ID from C37, which links it to the encrypted number data.
			string mynumberID = "";
			switch (type_)
			{
				case DBEditType.Insert:
					this._dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Insert);
					if (((Control)mdi_).Parent.Parent is FormMainBase)
					{
						((FormMainBase)((Control)mdi_).Parent.Parent).RedrawMDIChildren();
					}
                    break;
				case DBEditType.Delete:
					// The personal-number ID is in "C37", for Delete as for Cut.
					mynumberID = mdi_.GetActiveRow()["C37"].ToString();

					// Rows with an ID need the number file first. TRUE means the file was opened;
					// if NUMBER1 then has a matching record with a non-empty fifth column (index
					// 4), SHOHI010 is shown and nothing is deleted. CANCEL aborts, and FALSE (no
					// data ID or no file) lets the delete go ahead.
					if (!string.IsNullOrEmpty(mynumberID))
					{
						switch (PreProcessOpenMynumberInputShohi())
						{
							case InputMynumber.TRUE:
								SetMenuList("MYNUM", "マイナンバー");
								MenuEnableSet();

								string filter = "mynumber_id = '" + mynumberID + "'";
								if (this._dataManager.CipherD.T.Tables.IndexOf("NUMBER1") != -1)
								{
									if (this._dataManager.CipherD.T.Tables["NUMBER1"].Select(filter, "").Length != 0)
									{
										if (this._dataManager.CipherD.T.Tables["NUMBER1"].Select(filter, "")[0][4].ToString().Length > 0)
										{
											messageManagerKobetu.MessageShow("SHOHI010");
											return;
										}
									}
								}
								break;
							case InputMynumber.CANCEL:
								return;
							default:
								break;
						}
					}

					// The index is taken before the delete and then clamped. If DataRows has at
					// most one entry, it becomes 0. If it is now past the end, it moves back; for
					// example, index 4 with 4 rows becomes 3.
					int index = mdi_.GetActiveRowIndex();
					this._dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Delete);

					if (((Control)mdi_).Parent.Parent is FormMainBase)
					{
						((FormMainBase)((Control)mdi_).Parent.Parent).RedrawMDIChildren();
					}

					if (mdi_.Row is Rows)
					{
						if (((Rows)mdi_.Row).DataRows.Length <= 1)
						{
							index = 0;
						}
						else if (((Rows)mdi_.Row).DataRows.Length <= index)
						{
							index = ((Rows)mdi_.Row).DataRows.Length - 1;
						}
					}
                    mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), index);
					break;

				case DBEditType.Update:
					this._dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Update);
					if (((Control)mdi_).Parent.Parent is FormMainBase)
					{
						((FormMainBase)((Control)mdi_).Parent.Parent).RedrawMDIChildren();
					}
					break;

				// Uses the same file and NUMBER1 gate as Delete, with SHOHI011 as the blocking
				// message.
				case DBEditType.Cut:
					mynumberID = mdi_.GetActiveRow()["C37"].ToString();

					if (!string.IsNullOrEmpty(mynumberID))
					{
						switch (PreProcessOpenMynumberInputShohi())
						{
							case InputMynumber.TRUE:
								SetMenuList("MYNUM", "マイナンバー");
								MenuEnableSet();

								string filter = "mynumber_id = '" + mynumberID + "'";
								if (this._dataManager.CipherD.T.Tables.IndexOf("NUMBER1") != -1)
								{
									if (this._dataManager.CipherD.T.Tables["NUMBER1"].Select(filter, "").Length != 0)
									{
										if (this._dataManager.CipherD.T.Tables["NUMBER1"].Select(filter, "")[0][4].ToString().Length > 0)
										{
											messageManagerKobetu.MessageShow("SHOHI011");
											return;
										}
									}
								}
								break;
							case InputMynumber.CANCEL:
								return;
							default:
								break;
						}
					}

					this._dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Cut);
					// After the cut, the C37 ID is blanked on whichever row GetActiveRow now
					// returns.
					if (!String.IsNullOrEmpty(mdi_.GetActiveRow()["C37"].ToString()))
					{
						mdi_.GetActiveRow()["C37"] = "";
					}

					if (((Control)mdi_).Parent.Parent is FormMainBase)
					{
						((FormMainBase)((Control)mdi_).Parent.Parent).RedrawMDIChildren();
					}
					break;

				// Moves up one row. At index 0 on a paged view, it turns to the previous page and
				// lands on its last slot (MaxMeisaiCount - 1). Without paging, it stays on the top
				// row.
				case DBEditType.Prev:
					this._dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Prev);
					if (((Control)mdi_).Parent.Parent is FormMainBase)
					{
						((FormMainBase)((Control)mdi_).Parent.Parent).RedrawMDIChildren();
					}
					if (mdi_.GetIsPageChange())
					{
						if ((mdi_.GetActiveRowIndex() - 1) >= 0)
						{
							mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), (mdi_.GetActiveRowIndex() - 1));
						}
						else
						{
							((Rows)mdi_.Row).PrevPageChange(((Rows)mdi_.Row).MaxMeisaiCount - 1);
						}
					}
					else
					{
						if ((mdi_.GetActiveRowIndex() - 1) >= 0)
						{
							mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), (mdi_.GetActiveRowIndex() - 1));
						}
					}
					break;

				// Moves down one row. On the last row of a paged view it calls NextPageChange.
				// Without paging, it stays on the last row.
				case DBEditType.Next:
					this._dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Next);
					if (((Control)mdi_).Parent.Parent is FormMainBase)
					{
						((FormMainBase)((Control)mdi_).Parent.Parent).RedrawMDIChildren();
					}
					if (mdi_.GetIsPageChange())
					{
						if ((mdi_.GetActiveRowIndex() + 1) < ((Rows)mdi_.Row).DataRows.Length)
						{
							mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), (mdi_.GetActiveRowIndex() + 1));
						}
						else
						{
							mdi_.NextPageChange();
						}
					}
					else
					{
						if ((mdi_.GetActiveRowIndex() + 1) < ((Rows)mdi_.Row).DataRows.Length)
						{
							mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), (mdi_.GetActiveRowIndex() + 1));
						}
					}
					break;
			}

			// Every path that reaches here, including Insert and Update, refreshes state and
			// refocuses the current field on the current row.
			mdi_.StateChange();
			mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
		}

		/// <summary>
		/// True when DataDirectory holds a file matching X_DataID plus the product's cipher
		/// extension, which Directory.GetFiles treats as a search pattern. An empty X_DataID or any
		/// exception gives false.
		/// </summary>
		public bool IsMynumberFileExist()
		{
			try
			{
				if (_dataManager["X_DataID"].S == "")
				{
					return false;
				}
				MynumberConfigManager mynumberConfigManager = MynumberConfigManager.GetInstance();
				string searchPattern = string.Format("{0}{1}", _dataManager["X_DataID"].S, _dataManager.CipherD.GetFileExtension(_dataManager.Product));
				if (System.IO.Directory.GetFiles(mynumberConfigManager.Setting.DataDirectory, searchPattern).Length == 0)
				{
					return false;
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// マイナンバーファイルを開く前処理。
		/// パスワードが未入力または一致しない場合はパスワード入力ダイアログを表示する。
		/// </summary>
		public InputMynumber PreProcessOpenMynumberInputShohi()
		{
			// Returns FALSE without prompting when there is no data ID or no matching file. Only
			// the first matching file, files[0], is used.
			if (_dataManager["X_DataID"].S == "")
			{
				return InputMynumber.FALSE;
			}
			MynumberConfigManager mynumberConfigManager = MynumberConfigManager.GetInstance();
			LambdaException ex = null;

			string searchPattern = string.Format("{0}{1}", _dataManager["X_DataID"].S, _dataManager.CipherD.GetFileExtension(_dataManager.Product));
			string[] files = System.IO.Directory.GetFiles(mynumberConfigManager.Setting.DataDirectory, searchPattern);
			if (files.Length < 1)
			{
				return InputMynumber.FALSE;
			}

			// With no stored password, the user is asked to confirm (SHOHI019) and then shown the
			// password dialog. With a stored password, the file is opened directly.
			if (_dataManager.CipherD.GetPassword() == "")
			{
				// Any answer other than "SHOHIOK" cancels.
				if (messageManagerKobetu.MessageShow("SHOHI019") != "SHOHIOK")
				{
					return InputMynumber.CANCEL;
				}

				// TRUE is returned only when the dialog closes with OK. Complete_PasswordLog
				// receives the dialog's password log events, and the dialog is disposed on every
				// path.
				using (DialogPasswordInput dialog = new FendevioCipher.DialogPasswordInput(_dataManager.CipherD, files[0], configManager.Setting.IsTooltipShow))
				{
					dialog.onEvent_PasswordLog += new Event_PasswordLog(Complete_PasswordLog);
					dialog.Icon = this.Icon;
					if (dialog.ShowDialog() != DialogResult.OK)
					{
						return InputMynumber.CANCEL;
					}
				}
			}
			else
			{
				try
				{
					_dataManager.CipherD.Open(files[0], _dataManager.CipherD.GetPassword());
				}
				catch (Exception e2)
				{
					ex = new LambdaException("", e2);
				}
				if (ex != null)
				{
					// The mismatch branch depends on ex.Message being exactly this text. On a
					// mismatch, M143 is shown and the user gets one more dialog. Any other error
					// shows M00 with details and cancels.
					if (ex.Message == "パスワードが一致しません")
					{
						messageManagerLambda.MessageShow("M143");
						using (DialogPasswordInput dialog2 = new FendevioCipher.DialogPasswordInput(_dataManager.CipherD, files[0], configManager.Setting.IsTooltipShow))
						{
							dialog2.onEvent_PasswordLog += new Event_PasswordLog(Complete_PasswordLog);
							dialog2.Icon = this.Icon;
							if (dialog2.ShowDialog() != DialogResult.OK)
							{
								return InputMynumber.CANCEL;
							}
						}
					}
					else
					{
						messageManagerLambda.MessageShow("M00", ex.Message, ex.StackTrace);
						return InputMynumber.CANCEL;
					}
				}
			}
			return InputMynumber.TRUE;
		}

		/// <summary>
		/// An assigning call (both flags false) first empties newMynumberIDList, so the list holds
		/// only IDs made by the latest assigning pass. Clearing calls use it to tell new IDs from
		/// stored ones. A read-only manager returns before the base call. Exceptions in the body
		/// are swallowed, and the base call still runs.
		/// </summary>
		protected override void SetMyNumberKey(bool isClear_, bool isAllClear_)
		{
			if (!isClear_ && !isAllClear_)
			{
				newMynumberIDList.Clear();
			}

			if (this._dataManager.IsReadOnly)
			{
				return;
			}
			try
			{
				if (isClear_)
				{
					//マイナンバー照合結果をクリア
					if (this._dataManager["K01000_T_1_1_43"].S != "")
					{
						// A new ID that already has a NUMBER1 record survives a plain clear. Only
						// IDs without a record are blanked.
						if (newMynumberIDList.Contains(this._dataManager["K01000_T_1_1_43"].S))
						{
							//新規

							//論理削除はIDが存在しない扱いにする
							if (this._dataManager.CipherD.T.Tables["NUMBER1"] == null || 
								this._dataManager.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", this._dataManager["K01000_T_1_1_43"].S)).Length == 0)
							{
								this._dataManager["K01000_T_1_1_43"].SS = "";
							}
						}
						
						// Both K01000_T_1_1_43 and K01000_T_1_1_47 are cleared only when _43 was
						// non-empty, because this sits inside that test.
						if (isAllClear_)
						{
							//照合結果の解除、チェック
							this._dataManager["K01000_T_1_1_43"].SS = "";
							this._dataManager["K01000_T_1_1_47"].SS = "";
						}
					}

					// Applies the same new-ID rule to each H060001 row that has a C37 ID. An
					// all-clear also blanks C38.
					foreach (DataRow row in this._dataManager.T.Tables["H060001"].Select("C37 <> ''"))
					{
						if (newMynumberIDList.Contains(row["C37"].ToString()))
						{
							//論理削除はIDが存在しない扱いにする
							if (this._dataManager.CipherD.T.Tables["NUMBER1"] == null || 
								this._dataManager.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", row["C37"].ToString())).Length == 0)
							{
								row.BeginEdit();
								row["C37"] = "";
								row.EndEdit();
							}
						}

						if (isAllClear_)
						{
							//照合結果解除
							row.BeginEdit();
							row["C37"] = "";
							row["C38"] = "";
							row.EndEdit();
						}
					}
				}
				else
				{
					string uuid = "";
					// The header gets an ID only when K01000_T_1_1_43 is empty and K01000_T_1_1_12
					// is filled. Each H060001 row with an empty C37 and a filled C3 gets its own
					// ID. Every ID made here is recorded as new.
					if (this._dataManager["K01000_T_1_1_43"].S == "" && this._dataManager["K01000_T_1_1_12"].S != "")
					{
						uuid = GetUuid();
						this._dataManager["K01000_T_1_1_43"].SS = uuid;
						newMynumberIDList.Add(uuid);
					}

					foreach (DataRow row in this._dataManager.T.Tables["H060001"].Select("C37 = '' AND C3 <> ''"))
					{
						uuid = GetUuid();
						row.BeginEdit();
						row["C37"] = uuid;
						row.EndEdit();
						newMynumberIDList.Add(uuid);
					}
				}
			}
			catch { }

			base.SetMyNumberKey(isClear_, isAllClear_);
		}

		/// <summary>
		/// Draws again until the value is not already in newMynumberIDList. IDs held elsewhere are
		/// not checked.
		/// </summary>
		private string GetUuid()
		{
			string result;
			do
			{
				result = FendevioCipher.CipherUtility.UuidCreate();
			} while (newMynumberIDList.Contains(result));
			return result;
		}

		/// <summary>
		/// Returns delete_date, mynumber and name from the first NUMBER1 record with this ID. It
		/// returns null when CipherD is null, the table is absent or no record matches.
		/// </summary>
		private string[] getMynumber(string mynumberID_)
		{
			if (this._dataManager.CipherD != null && this._dataManager.CipherD.T.Tables["NUMBER1"] != null)
			{
				if (this._dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + mynumberID_ + "'").Length != 0)
				{
					DataRow dataRow = this._dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + mynumberID_ + "'")[0];
					return new string[3]
					{
					dataRow["delete_date"].ToString(),
					dataRow["mynumber"].ToString(),
					dataRow["name"].ToString()
					};
				}
			}
			return null;
		}

		/// <summary>
		/// Parses with ja-JP formatting but the Gregorian calendar. Input that cannot be parsed,
		/// such as an empty string, yields DateTime.MinValue.
		/// </summary>
		private DateTime DateConvertStringToDateTime(string date_)
		{
			System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("ja-JP", false);
			cultureInfo.DateTimeFormat.Calendar = new System.Globalization.GregorianCalendar();
			DateTime result = DateTime.MinValue;
			DateTime.TryParse(date_, cultureInfo, System.Globalization.DateTimeStyles.None, out result);
			return result;
		}

		#endregion
	}
}
