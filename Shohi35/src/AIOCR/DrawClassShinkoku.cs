/*
 * Applies print rules specific to the declaration forms on top of the shared DrawClass. The
 * constructor hooks three handlers into the base: one for the zero check, one that adjusts each
 * output record's print flag and text, and one that fetches an identification number. Each handler
 * switches on the field name and decides by reading other fields from the DataManager. A protected
 * override then masks, hides or formats the number fields, using a print setting read from the
 * data and a private helper. Exceptions raised in that override are caught and ignored.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Shohi35.AIOCR
{
	/// <summary>
	/// 申告書固有の印字設定。
	/// </summary>
	public class DrawClassShinkoku : Lambda.Print.DrawClass
	{
		public DrawClassShinkoku(string id_, string printdll_, Lambda.DataManager dm_)
			: base(id_, printdll_, dm_)
		{
			onJyokenZero += Zero;
			onJudgeJyoken += JokenPrint;
			onGetMynumber += GetMynumber;
		}

		/// <summary>
		/// 項目がゼロだった時は抜く
		/// </summary>
		private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
		{
			// Returns true only when the tested value (C) is nonzero. The six S33000_T_4_2_x
			// fields test their own value, and each _T_1_1_19 field tests its matching _T_1_1_17
			// field. Any other field returns false, so S31000_T_1_1_17 holding 0 gives false for
			// S31000_T_1_1_19.
			switch (fieldname_.ToString())
			{
				case "S33000_T_4_2_1":
				case "S33000_T_4_2_2":
				case "S33000_T_4_2_3":
				case "S33000_T_4_2_4":
				case "S33000_T_4_2_5":
				case "S33000_T_4_2_6":
					return dm_[fieldname_.ToString()].C != 0;
				case "S31000_T_1_1_19":
					return dm_["S31000_T_1_1_17"].C != 0;
				case "S33000_T_1_1_19":
					return dm_["S33000_T_1_1_17"].C != 0;
				default:
					return false;
			}
		}
		private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
		{
			// The shared routine runs only when an individual judgement element is set. If it
			// returns true, the record is settled there; otherwise the form-specific rules below
			// still apply.
			if (outrec_.Jyoken.個別判定要素 != string.Empty && DrawClassCommon.JokenPrint(ref outrec_, dm_ ,recno_, this.ID))
				return;
			switch (outrec_.FieldName.ToString())
			{
				// Prints only when the matching _T_7_1_6 value is 0, with the S31000 or S33000
				// field chosen by form ID. Other IDs leave IsPrint untouched.
				case "K01000_T_1_1_11":
					switch (this.ID)
					{
						case "S31002":
							outrec_.IsPrint = dm_["S31000_T_7_1_6"].I.Equals(0);
							break;
						case "S33002":
							outrec_.IsPrint = dm_["S33000_T_7_1_6"].I.Equals(0);
							break;
						default:
							break;
					}
					break;
				case "K01000_T_1_1_12":
					switch (this.ID)
					{
						case "S31002":
							outrec_.IsPrint = dm_["S31000_T_7_1_1"].I.Equals(0);
							break;
						case "S33002":
							outrec_.IsPrint = dm_["S33000_T_7_1_1"].I.Equals(0);
							break;
						default:
							break;
					}
					break;
				case "S31000_T_3_1_1":
				case "S31000_T_3_1_2":
				case "S31000_T_3_1_3":
				case "S31000_T_3_1_4":
				case "S33000_T_3_1_1":
				case "S33000_T_3_1_2":
				case "S33000_T_3_1_3":
				case "S33000_T_3_1_4":
					// The stored value is printed one higher, so a stored 0 prints "1".
					outrec_.Text[0] = (dm_[outrec_.FieldName.ToString()].I + 1).ToString();
					break;
				case "S31000_T_3_1_6":
				case "S33000_T_3_1_6":
					// K01000_T_6_1_3 equal to 1 hides the field. Otherwise it prints "1" if the
					// form's _3_1_6 flag is 1, "2" if its _3_1_7 flag is 1, and hides it if
					// neither is set.
					if (dm_["K01000_T_6_1_3"].I == 1)
					{
						outrec_.IsPrint = false;
					}
					else
					{
						if (dm_[outrec_.FieldName.タグ名 + "_T_3_1_6"].I == 1)
						{
							outrec_.Text[0] = "1";
						}
						else if (dm_[outrec_.FieldName.タグ名 + "_T_3_1_7"].I == 1)
						{
							outrec_.Text[0] = "2";
						}
						else
						{
							outrec_.IsPrint = false;
						}
					}
					break;
				case "S33000_T_4_3_1":
					if (dm_["K01000_T_5_1_1"].I == 1)
					{
						outrec_.IsPrint = false;
					}
					else
					{
						// Prints "1" when the field's attribute is Num, otherwise "2".
						outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].A == FieldAttribute.Num ? "1" : "2";
					}
					break;
				case "S31000_T_4_1_4":
				case "S33000_T_4_1_4":
					// Both forms read the S31000 fields here. The first field with a Num attribute
					// sets the code: 4_1_1 gives "1", 4_1_2 gives "2", 4_1_3 gives "3" and 4_1_7
					// gives "8". If none has it, the text is empty.
					outrec_.Text[0] = dm_["S31000_T_4_1_1"].A == FieldAttribute.Num ? "1" :
									  dm_["S31000_T_4_1_2"].A == FieldAttribute.Num ? "2" :
									  dm_["S31000_T_4_1_3"].A == FieldAttribute.Num ? "3" :
									  dm_["S31000_T_4_1_7"].A == FieldAttribute.Num ? "8" : string.Empty;
					break;
				case "S31000_T_6_1_2":
				case "S31000_T_6_1_5":
				case "S31000_T_6_1_10":
				case "S33000_T_6_1_2":
				case "S33000_T_6_1_5":
				case "S33000_T_6_1_10":
					// Hidden when _6_1_1 is 1, when _6_1_17 is 1, or when _7_1_10 is 1 and _1_1_26
					// is zero or more. Otherwise it is shown.
					if (dm_[outrec_.FieldName.タグ名 + "_T_6_1_1"].I == 1
							 || dm_[outrec_.FieldName.タグ名 + "_T_6_1_17"].I == 1
					   || (dm_[outrec_.FieldName.タグ名 + "_T_1_1_26"].C >= 0
					   && dm_[outrec_.FieldName.タグ名 + "_T_7_1_10"].I == 1))
					{
						outrec_.IsPrint = false;
					}
					else
					{
						outrec_.IsPrint = true;
					}
					break;
				case "S31000_T_6_1_11":
				case "S31000_T_6_1_12":
				case "S31000_T_6_1_13":
				case "S33000_T_6_1_11":
				case "S33000_T_6_1_12":
				case "S33000_T_6_1_13":
					// Same test as above, except that _6_1_1 equal to 0 hides these fields. On
					// that flag they take the opposite state to the 6_1_2/5/10 group.
					if (dm_[outrec_.FieldName.タグ名 + "_T_6_1_1"].I == 0
					|| dm_[outrec_.FieldName.タグ名 + "_T_6_1_17"].I == 1
					   || (dm_[outrec_.FieldName.タグ名 + "_T_1_1_26"].C >= 0
					   && dm_[outrec_.FieldName.タグ名 + "_T_7_1_10"].I == 1
					   ))
					{
						outrec_.IsPrint = false;
					}
					else
					{
						outrec_.IsPrint = true;
					}
					break;
				case "S31000_T_6_1_17":
				case "S33000_T_6_1_17":
					// Hidden when K01000_T_1_1_28 is 0. Otherwise a stored 1 prints "1" and any
					// other value prints "2".
					if (dm_["K01000_T_1_1_28"].I == 0)
					{
						outrec_.IsPrint = false;
					}
					else
					{
						outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 1 ? "1" : "2";
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// 印刷前のマイナンバーの条件判断
		/// </summary>
		protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
		{
			try
			{
				// The corporate field (42) is handled only when K01000_T_1_1_28 is 0, and the
				// individual fields (43, 47) only when it is 1. The setting comes from
				// S03000_T_1_1_28 when X_SHINKOKUKBNkubunCD is 27, from S31000_T_7_1_7 when
				// K01000_T_1_1_26 is 0, and from S33000_T_7_1_7 otherwise.
				switch (outrec_.FieldName.ToString())
				{
					case "K01000_T_1_1_42":   // 法人マイナンバー
						if (DataManager["K01000_T_1_1_28"].I == 0)
						{
							if (DataManager["X_SHINKOKUKBNkubunCD"].I == 27)
							{
								MaskMynumberPRINT(ref outrec_, DataManager["S03000_T_1_1_28"].I, true);
							}
							else
							{
								if (DataManager["K01000_T_1_1_26"].I == 0)
								{
									MaskMynumberPRINT(ref outrec_, DataManager["S31000_T_7_1_7"].I, true);
								}
								else
								{
									MaskMynumberPRINT(ref outrec_, DataManager["S33000_T_7_1_7"].I, true);
								}
							}
						}
						break;
					case "K01000_T_1_1_43":   // 個人
					case "K01000_T_1_1_47":   // 個人
						if (DataManager["K01000_T_1_1_28"].I == 1)
						{
							if (DataManager["X_SHINKOKUKBNkubunCD"].I == 27)
							{
								MaskMynumberPRINT(ref outrec_, DataManager["S03000_T_1_1_28"].I, false);
							}
							else
							{
								if (DataManager["K01000_T_1_1_26"].I == 0)
								{
									MaskMynumberPRINT(ref outrec_, DataManager["S31000_T_7_1_7"].I, false);
								}
								else
								{
									MaskMynumberPRINT(ref outrec_, DataManager["S33000_T_7_1_7"].I, false);
								}
							}
						}
						break;
					default:
						break;
				}
			}
			catch { }
		}

		/// <summary>
		/// マイナンバーのマスク印字設定
		/// </summary>
		private void MaskMynumberPRINT(ref OutRecClass outrec_, int injiSettei_, bool isHojin_)
		{
			// Setting 2 hides the field. Any value other than 1 or 2, including 0, only reformats
			// the current text and leaves IsPrint as it was.
			switch (injiSettei_)
			{
				case 1:
					// 値があれば印字する
					if (DataManager[outrec_.FieldName.ToString()].S != string.Empty
					   && outrec_.Text[0].Trim().Length > 0)
					{
						outrec_.IsPrint = true;
						// The asterisk mask is printed outside the OCR font. The corporate pattern
						// has one more leading group than the individual one.
						outrec_.IsOCRFont = false;
						if (isHojin_)
						{
							outrec_.Text[0] = "* **** **** ****";
						}
						else
						{
							outrec_.Text[0] = "**** **** ****";
						}
					}
					else
					{
						outrec_.IsPrint = false;
					}
					break;
				case 2:
					outrec_.IsPrint = false;
					break;
				default:
					// データのみ整形して印字
					outrec_.Text[0] = DrawClassCommon.FormatMyNumber(outrec_.Text[0]);
					break;
			}
		}

		/// <summary>
		/// Returns an empty string unless a number is found, and hides fields whose mode flags do
		/// not match.
		/// </summary>
		private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
		{
			string ret = "";

			switch(outrec_.FieldName.ToString())
			{
				case "K01000_T_1_1_42":   // 法人マイナンバー
					if (DataManager["K01000_T_1_1_28"].I == 0)
					{
						ret = DataManager["K01000_T_1_1_42"].S;
					}
					else
					{
						outrec_.IsPrint = false;
					}
					break;
				case "K01000_T_1_1_43":   // 個人

					if (DataManager["X_Cloud"].I == 0 && DataManager["K01000_T_1_1_28"].I == 1)
					{
						if (DataManager.CipherD != null && DataManager.CipherD.T.Tables["NUMBER1"] != null &&
							id_ != string.Empty)
						{
							// Single quotes in the id are doubled so that it stays a literal
							// inside the DataTable filter. Only the first matching row is used.
							System.Data.DataRow[] Nums = cipherD_.T.Tables["NUMBER1"].Select("mynumber_id = '" + (id_ ?? string.Empty).Replace("'", "''") + "'");
							if (Nums.Length > 0)
							{
								ret = Nums[0]["mynumber"].ToString();
							}
						}
					}
					else
					{
						outrec_.IsPrint = false;
					}

					break;
				case "K01000_T_1_1_47":   // 個人

					if (DataManager["X_Cloud"].I == 1 && DataManager["K01000_T_1_1_28"].I == 1)
					{
						if (id_ != string.Empty)
						{
							string[] Nums_ = null;

							// In cloud mode the number comes from the first element stored under
							// the id in myHash. A missing id yields an empty string.
							if (DataManager.myHash.TryGetValue(id_, out Nums_))
							{
								ret = Nums_[0];
							}
							else
							{
								ret = "";
							}
						}
					}
					else
					{
						outrec_.IsPrint = false;
					}

					break;
				default:
					break;
			}
			return ret;

		}

	}
}
