/*
 * Runs the bulk check over menu rows marked visible whose tree node and ancestors are visible. For
 * each form, CheckForm makes three passes: rule-based fields, other string columns of the form's
 * first row, and detail tables. Each pass replaces fixable characters in place and hands values to
 * AddError, which gathers the required, length and character messages per field. Product code
 * steers the run through events: TyohyoKobetuCheck and RowKobetuCheck can veto forms and fields,
 * GetSeqRows and GetDatas supply detail rows, and AfterExecute receives the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck {
	/// <summary>
	/// 電子申告データの一括チェック。メニューで選ばれ、ツリーに表示されている帳票のうち、製品が対象とした帳票の項目を
	/// チェック表の規則(必須・文字数)と eLTAX で使える文字かで調べる。置き換えられる文字(丸数字など)はデータを
	/// 置き換える(そのときは AfterExecute の isReCalc が true)。
	/// </summary>
	public class SchemaIkkatsuCheck {
		/// <summary>帳票をチェックするか</summary>
		public delegate bool InvokeTyohyoKobetu(string ID_, string kubun_, ref STargets target_);
		/// <summary>項目(fields_)をチェックするか</summary>
		public delegate bool InvokeRowKobetu(string ID_, DataRow row_, string fields_, ref STargets target_, bool isIkkatu_);
		/// <summary>チェックの後の処理</summary>
		public delegate void InvokeAfterExecute(bool isReCalc_, SchemaErrorClass[] errorList_);
		/// <summary>帳票の画面</summary>
		public delegate Form InvokeGetForm(string ID_);
		/// <summary>明細の表(表の名前ごとに VIEWIDX 順の行)</summary>
		public delegate Dictionary<string, DataRow[]> InvokeGetSeqRows(string ID_);
		/// <summary>明細の1行に対応するデータの行(表の名前ごと)</summary>
		public delegate Dictionary<string, DataRow> InvokeGetDatas(string ID_, DataRow row_);

		public event InvokeTyohyoKobetu TyohyoKobetuCheck;
		public event InvokeRowKobetu RowKobetuCheck;
		public event InvokeAfterExecute AfterExecute;
#pragma warning disable 67 // 製品が登録する。チェックの項目はチェック表と帳票の表から取る
		public event InvokeGetForm GetForm;
#pragma warning restore 67
		public event InvokeGetSeqRows GetSeqRows;
		public event InvokeGetDatas GetDatas;

		private readonly SchemaClass schema;
		private readonly DataManager dm;
		private readonly UltraTree tree;

		/// <summary>直前のチェックで対象になった帳票ID</summary>
		public List<string> Targets { get; private set; }

		public SchemaIkkatsuCheck(SchemaClass schema_, DataManager dm_, UltraTree tree_) {
			this.schema = schema_;
			this.dm = dm_;
			this.tree = tree_;
			this.Targets = new List<string>();
		}

		/// <summary>チェックを実行し、AfterExecute にエラーを渡す</summary>
		public SchemaErrorClass[] Execute() {
			List<SchemaErrorClass> errors = new List<SchemaErrorClass>();
			bool isReCalc = false;
			this.Targets.Clear();
			DataTable menu = this.dm.T.Tables["MainMenu"];
			// Only menu rows with VISIBLE true are candidates. Without a MainMenu table nothing is
			// checked, and AfterExecute still gets an empty result.
			foreach (DataRow m in menu == null ? new DataRow[0] : menu.Select("VISIBLE = true")) {
				string ID = m["ID"].ToString();
				string kubun = m["KUBUN"].ToString();
				string text = m["NAME"].ToString();
				bool shown = true;
				// Tree nodes are keyed ID_KUBUN. Without a tree, every form counts as shown. A
				// node that cannot be found also leaves the form shown, with the menu NAME as its
				// text.
				UltraTreeNode node = this.tree == null ? null : FindNode(this.tree.Nodes, ID + "_" + kubun, ref shown);
				// A form is skipped when its node or any ancestor is hidden.
				if (!shown) continue;
				if (node != null) text = node.Text;

				STargets target = new STargets { ID = ID, Kubun = kubun };
				// TyohyoKobetuCheck can veto a form and can change target through the reference.
				if (this.TyohyoKobetuCheck != null && !this.TyohyoKobetuCheck(ID, kubun, ref target)) continue;
				// Targets is cleared at the start of each run, so it lists only the forms checked
				// this time.
				this.Targets.Add(ID);
				// isReCalc becomes true if any form had characters replaced.
				isReCalc |= this.CheckForm(ID, kubun, text, ref target, errors);
			}
			// AfterExecute and the caller each get their own array copy of the errors.
			if (this.AfterExecute != null) this.AfterExecute(isReCalc, errors.ToArray());
			return errors.ToArray();
		}

		private static UltraTreeNode FindNode(TreeNodesCollection nodes_, string key_, ref bool shown_) {
			foreach (UltraTreeNode n in nodes_) {
				// shown carries down the tree whether this node and all its ancestors are visible.
				bool shown = shown_ && n.Visible;
				UltraTreeNode found = n.Key == key_ ? n : FindNode(n.Nodes, key_, ref shown);
				if (found != null) {
					// The flag is written back only on a match, so a miss leaves the caller's
					// value as it was. The first match in depth-first order wins.
					shown_ = shown;
					return found;
				}
			}
			return null;
		}

		/// <summary>帳票の項目をチェックする。データを置き換えたら true</summary>
		private bool CheckForm(string ID_, string kubun_, string text_, ref STargets target_, List<SchemaErrorClass> errors_) {
			bool converted = false;
			List<string> checkedFields = new List<string>();

			// チェック表の項目
			foreach (SchemaItem item in this.schema.GetItems(ID_)) {
				// Detail rules (_D_) are handled in the third pass, against the detail tables.
				if (item.Fields.Contains("_D_")) continue;
				string[] fields = item.FieldList;
				// The row is found from the first field only: X_ fields live in the header table,
				// others in the table named by the field's first six characters.
				DataRow row = this.FormRow(fields[0]);
				target_.Item = item;
				// Fields of a vetoed rule are not recorded, so the second pass offers them to
				// RowKobetuCheck again by column name.
				if (this.RowKobetuCheck != null && !this.RowKobetuCheck(ID_, row, item.Fields, ref target_, true)) continue;
				checkedFields.AddRange(fields);
				List<string> values = new List<string>();
				foreach (string field in fields) {
					string value = this.dm[field].S;
					// Replaceable characters are written back through SS, and converted records
					// that data changed.
					string conv = eLTAXRiyoKanoMoji.MojiConvAtena(value);
					if (conv != value) {
						this.dm[field].SS = conv;
						converted = true;
					}
					// An empty field, including "0", goes in as "", so the required test can spot
					// a missing part of a multi-field value such as a date.
					values.Add(IsEmpty(this.dm[field].S) ? "" : conv);
				}
				this.AddError(errors_, ID_, kubun_, text_, item, item.Name, values, row, fields[0]);
			}

			// チェック表にない文字列の項目は文字だけ調べる
			DataTable table = this.dm.T.Tables[ID_];
			// Only row 0 of the form's own table is checked.
			DataRow formRow = table == null || table.Rows.Count == 0 ? null : table.Rows[0];
			if (formRow != null) {
				foreach (DataColumn column in table.Columns) {
					// Non-string columns, A_ columns and fields already covered by a rule are
					// skipped.
					if (column.DataType != typeof(string) || column.ColumnName.StartsWith("A_") || checkedFields.Contains(column.ColumnName)) continue;
					target_.Item = null;
					if (this.RowKobetuCheck != null && !this.RowKobetuCheck(ID_, formRow, column.ColumnName, ref target_, true)) continue;
					converted |= ConvertValue(formRow, column);
					// With no rule, AddError runs only the character test.
					this.AddError(errors_, ID_, kubun_, text_, null, column.ColumnName, new List<string> { formRow[column].ToString() }, formRow, column.ColumnName);
				}
			}

			// 明細の表(帳票ID + 番号)
			foreach (DataTable detail in this.dm.T.Tables) {
				// Detail tables are those whose name extends the form ID and that have a VIEWIDX
				// column.
				if (detail.TableName == ID_ || !detail.TableName.StartsWith(ID_) || !detail.Columns.Contains("VIEWIDX")) continue;
				// Example: form KZKIHO and table KZKIHO01 give the prefix KZKIHO_D_01_, so column
				// C1 becomes field KZKIHO_D_01_C1.
				string prefix = ID_ + "_D_" + detail.TableName.Substring(ID_.Length) + "_";
				// Without a GetSeqRows handler, the table's own rows are used in VIEWIDX order.
				Dictionary<string, DataRow[]> seqRows = this.GetSeqRows != null ? this.GetSeqRows(detail.TableName)
					: new Dictionary<string, DataRow[]> { { detail.TableName, detail.Select("", "VIEWIDX") } };
				foreach (DataRow[] rows in seqRows.Values) {
					foreach (DataRow seqRow in rows) {
						// Rows with nothing entered are skipped, so blank detail lines raise no
						// required errors.
						if (!HasData(seqRow)) continue;
						// Without a GetDatas handler, the detail row itself is checked; a handler
						// can return rows from several tables.
						Dictionary<string, DataRow> datas = this.GetDatas != null ? this.GetDatas(ID_, seqRow)
							: new Dictionary<string, DataRow> { { detail.TableName, seqRow } };
						foreach (DataRow row in datas.Values) {
							foreach (DataColumn column in row.Table.Columns) {
								if (column.ColumnName == "VIEWIDX" || column.ColumnName.StartsWith("A_")) continue;
								string fieldNo = prefix + column.ColumnName;
								// A rule matches only when its Fields equals the field name
								// exactly.
								SchemaItem item = this.schema.GetItems(ID_).Find(i => i.Fields == fieldNo);
								// Non-string columns are checked only when a rule exists for them.
								if (item == null && column.DataType != typeof(string)) continue;
								target_.Item = item;
								if (this.RowKobetuCheck != null && !this.RowKobetuCheck(ID_, row, fieldNo, ref target_, true)) continue;
								if (column.DataType == typeof(string)) converted |= ConvertValue(row, column);
								// Empty values, including 0, become "" for the required test.
								string value = IsEmpty(row[column]) ? "" : row[column].ToString();
								this.AddError(errors_, ID_, kubun_, text_, item, item == null ? fieldNo : item.Name, new List<string> { value }, row, fieldNo);
							}
						}
					}
				}
			}
			return converted;
		}

		/// <summary>規則に合わなければエラーを加える</summary>
		private void AddError(List<SchemaErrorClass> errors_, string ID_, string kubun_, string text_, SchemaItem item_, string name_, List<string> values_, DataRow row_, string fieldNo_) {
			List<string> messages = new List<string>();
			// Multi-field values are joined before the length and character tests, so a limit
			// applies to their combined text.
			string value = string.Concat(values_.ToArray());
			// The required test fails if any part is empty.
			if (item_ != null && item_.Required && values_.Exists(v => v == "")) {
				messages.Add(string.Format("「{0}」が入力されていません。", name_));
			}
			// Length counts text elements, not UTF-16 chars; with a limit of 5, a six-character
			// value adds a message.
			if (item_ != null && item_.Length > 0 && Utility.GetUnicodeStringList(value).Count > item_.Length) {
				messages.Add(string.Format("「{0}」は{1}文字以内で入力してください。", name_, item_.Length));
			}
			// A non-empty result from ExecCov is shown as the characters that cannot be used.
			string ng = eLTAXRiyoKanoMoji.ExecCov(value);
			if (ng != "") {
				messages.Add(string.Format("「{0}」に電子申告で使用できない文字があります。（{1}）", name_, ng));
			}
			if (messages.Count > 0) {
				// All messages for one field go into a single error.
				errors_.Add(new SchemaErrorClass(ID_, text_, kubun_, name_, messages.ToArray(), row_, fieldNo_));
			}
		}

		/// <summary>置き換えられる文字を置き換える。置き換えたら true</summary>
		private static bool ConvertValue(DataRow row_, DataColumn column_) {
			// DBNull reads as "".
			string value = row_[column_].ToString();
			string conv = eLTAXRiyoKanoMoji.MojiConvAtena(value);
			// An unchanged value is not written back, so the row is left unmodified.
			if (conv == value) return false;
			row_[column_] = conv;
			return true;
		}

		/// <summary>項目の入っている行(X_ 項目は X_HEADER、ほかは帳票の表)</summary>
		private DataRow FormRow(string field_) {
			// Example: "KZKIHO_A01" looks in table KZKIHO; a field shorter than six characters
			// uses its whole name.
			DataTable table = this.dm.T.Tables[field_.StartsWith("X_") ? DataManager.HeaderTableName : field_.Substring(0, Math.Min(6, field_.Length))];
			return table == null || table.Rows.Count == 0 ? null : table.Rows[0];
		}

		/// <summary>空("" か、日付などの未入力の 0)か</summary>
		private static bool IsEmpty(object value_) {
			string s = value_ == null || value_ == DBNull.Value ? "" : value_.ToString().Trim();
			// After trimming, "" or "0" counts as empty, so an unset numeric part counts as not
			// entered.
			return s == "" || s == "0";
		}

		/// <summary>明細の行に何か入力されているか</summary>
		private static bool HasData(DataRow row_) {
			foreach (DataColumn column in row_.Table.Columns) {
				// VIEWIDX and A_ columns are ignored; a single non-empty value is enough.
				if (column.ColumnName != "VIEWIDX" && !column.ColumnName.StartsWith("A_") && !IsEmpty(row_[column])) return true;
			}
			return false;
		}
	}
}
