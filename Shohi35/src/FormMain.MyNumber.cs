/*
 * Builds and reconciles personal-number (マイナンバー) records between the form data in _dataManager and
 * the NUMBER1 table held in _dataManager.CipherD. The form data is the basic-information fields
 * K01000_T_1_1_* and the rows of the H060001 table. MakeXMLDataSub fills the LinkD mynumber output
 * table, either with locally stored numbers or with cloud IDs only. SetReturnCloudId and
 * SetMyNumberFromCloudToMyNumberData write the entries of _dataManager.myHash into the form data
 * and NUMBER1, while SetCloudIdFromMyNumberDataToLambda, SetDataFromLambdaToMyNumberData and
 * DeleteMyNumberIDFromLambda copy, repair or remove the links. Records are tied together by a
 * local ID (K01000_T_1_1_43, C37, mynumber_id) and a cloud ID (K01000_T_1_1_47, C38,
 * mynumber_id_cloud), and most methods switch _dataManager.InvokeEvent off while they edit and
 * back on when done.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using WSShohi35;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Shohi35 {
    public partial class FormMain : Lambda.FormMainBase {

        /// <summary>
        /// マスキング処理を行う。マイナンバーデータ作成用
        /// mode_ = 1 : 基本情報 付表６ 任意１
        /// mode_ = 2 : 帳票データ（変数マスキングのとき）
        /// </summary>
        public override bool MakeXMLDataSub(modeType mode_ , string id_ = "" , string tyohyoN_ = "" , bool[] rangeItems_ = null , int idx_ = -1 , string[] rangeItemsTeisei_ = null) {

            // Holds the result of getMynumber: index 0 is a delete-date string, 1 the stored
            // number and 2 a name, and null means no stored entry for the ID. The ID list declared
            // below gathers each local ID written in the local-data branch, so that the later
            // NUMBER1 loop outputs only entries not already covered; duplicates do no harm because
            // the list is only read through Contains.
            string[] MyNumberData;

            // H04-05で追加されたレイアウトの管理番号を保存用となるリスト
            List<string> EditedMynumberIDList = new List<string>();

            // Becomes true once any H060001 row has a birth date that WarekiCloudCheck rejects. It
            // is the method's return value, so it is still false on the early returns of the RED
            // mode.
            bool IsOnlyOnline = false;
            System.Data.DataRow row;
            // This is the output table for the call, and it is emptied first, so each call
            // rebuilds it from nothing instead of appending to the rows of an earlier call.
            System.Data.DataTable WriteTable = _dataManager.LinkD.mynumberT.mynumber;
            WriteTable.Clear();

            // In FrmIkkatsuSakusei mode, myHash and the two error lists are not cleared, so their
            // contents carry over from one call to the next instead of being reset for each one.
            if (MenuType != menuType.FrmIkkatsuSakusei) {
                // 書き込みを行うテーブルをクリア
                _dataManager.myHash.Clear();
                _dataManager.ListAuthorityErr.Clear();
                _dataManager.ListBirthErr.Clear();
            }

            // Field events stay off while values are written, and each return path below turns
            // them back on before it leaves; any new return added here has to do the same.
            _dataManager.InvokeEvent = false;

            // Gives the data a UUID when it has none, so code that later copies X_DataID, such as
            // the data_id column of NUMBER1, finds a value.
            if (_dataManager["X_DataID"].S == "") {
                _dataManager["X_DataID"].S = CipherUtility.UuidCreate();
            }

            // モードが1の場合（データに含めるための処理）
            if (mode_ == modeType.SET) {

                // This is the local branch, used on FrmSakusei with X_Cloud equal to 0, where rows
                // carry the stored number, delete date and name from getMynumber. Otherwise the
                // else branch writes only names and cloud IDs.
                if (MenuType == menuType.FrmSakusei &&
                    _dataManager.CipherD["X_Cloud"].I == 0 &&
                    _dataManager["X_DataID"].S != "") {         // データが作られている

                    // 基本情報から
                    if (_dataManager["K01000_T_1_1_12"].S != ""
                        || (_dataManager["K01000_T_1_1_12"].S == "" && _dataManager["K01000_T_1_1_43"].S != "")) {

                        // Set when there is neither a stored number nor a name, so that a row
                        // created only because a local ID was present is dropped instead of added.
                        bool Del = false;
                        row = WriteTable.NewRow();
                        try {
                            row.BeginEdit();
                            row["name"] = _dataManager["K01000_T_1_1_12"].S;
                            row["name_kn"] = _dataManager["K01000_T_1_1_11"].S;
                            row["address"] = _dataManager["X_DAIHYOADR"].S.Replace("\r", "").Replace("\n", "");
                            // A missing local ID is created here, so that from now on the basic
                            // information and its output row share the same UUID.
                            if (_dataManager["K01000_T_1_1_43"].S == "") {
                                _dataManager["K01000_T_1_1_43"].SS = CipherUtility.UuidCreate();
                            }
                            row["mynumber_id"] = _dataManager["K01000_T_1_1_43"].S;
                            row["customer_id"] = _dataManager.LinkD.CustomerID;

                            MyNumberData = new string[3];
                            // The stored entry is looked up by local ID, and its name overwrites
                            // the one copied from the form above. Example: a form name of 'A' with
                            // a stored name of 'B' gives the output name 'B'.
                            MyNumberData = getMynumber(_dataManager["K01000_T_1_1_43"].S);

                            if (MyNumberData != null) {
                                // A delete date that does not convert comes back as
                                // DateTime.MinValue and leaves the deletedate column unset.
                                DateTime deletedate = DateConvertStringToDateTime(MyNumberData[0]);
                                if (deletedate != DateTime.MinValue) {
                                    row["deletedate"] = deletedate;
                                }
                                row["mynumber"] = MyNumberData[1];
                                row["name"] = MyNumberData[2];
                            }
                            // もしマイナンバーの保存用データがない＋基本情報における顧問先名がない（マイナンバーだけ入力されている）の場合保存をしない
                            else if (_dataManager["K01000_T_1_1_12"].S == "") {
                                Del = true;
                            }

                            // The ID is recorded even when Del is true, so the NUMBER1 loop below
                            // also skips that entry instead of adding it as an unmatched one.
                            EditedMynumberIDList.Add(_dataManager["K01000_T_1_1_43"].S);

                        }
                        catch {
                            ;
                        }
                        finally {
                            // EndEdit runs whether or not filling the row threw, and the Del flag
                            // alone decides whether the row is then added.
                            row.EndEdit();
                        }
                        if (!Del) {
                            WriteTable.Rows.Add(row);
                        }
                    }

                    // 付表６を１行ずつのループ
                    foreach (System.Data.DataRow drH06000 in _dataManager.T.Tables["H060001"].Select("")) {

                        bool Del = false;

                        // 「続柄」もしくは「続柄なし」+「氏名」の場合に作る
                        if (drH06000["C3"].ToString() != "" ||
                            (drH06000["C3"].ToString() == "" && drH06000["C37"].ToString() != "")) {

                            row = WriteTable.NewRow();
                            try {
                                row.BeginEdit();
                                row["name"] = drH06000["C3"];
                                row["name_kn"] = drH06000["C2"];
                                row["address"] = drH06000["C1"].ToString().Replace("\r", "").Replace("\n", "");

                                DateTime Wareki;
                                // WarekiCloudCheck turns the C7 text plus the year, month and day
                                // in C8 to C10 into a date. The casts require those three cells to
                                // hold int values.
                                if (Lambda.Utility.WarekiCloudCheck(drH06000["C7"].ToString(),
                                    (int)drH06000["C8"],
                                    (int)drH06000["C9"],
                                    (int)drH06000["C10"],
                                    out Wareki)) {

                                    if (Wareki != DateTime.MinValue) {
                                        row["birth"] = Wareki;
                                    }
                                }
                                else {
                                    // A rejected date is reported as the C3 name plus the date
                                    // text. For example, C8=2, C9=4 and C10=1 give the C7 text
                                    // followed by 2年4月1日, and the method's result flag is raised.
                                    _dataManager.ListBirthErr.Add(new string[] {
                                        drH06000["C3"].ToString(),
                                        String.Format("{0}{1}年{2}月{3}日",
                                            drH06000["C7"].ToString(),
                                            drH06000["C8"].ToString(),
                                            drH06000["C9"].ToString(),
                                            drH06000["C10"].ToString())
                                        }
                                    );
                                    IsOnlyOnline = true;
                                }

                                // A missing local ID is generated in the source H060001 row
                                // itself, so this output step also changes the form data.
                                if (drH06000["C37"].ToString() == "") {
                                    drH06000.BeginEdit();
                                    drH06000["C37"] = CipherUtility.UuidCreate();
                                    drH06000.EndEdit();
                                }
                                row["mynumber_id"] = drH06000["C37"];
                                row["customer_id"] = _dataManager.LinkD.CustomerID;

                                MyNumberData = new string[3];
                                MyNumberData = getMynumber(drH06000["C37"].ToString());

                                if (MyNumberData != null) {
                                    DateTime deletedate = DateConvertStringToDateTime(MyNumberData[0]);
                                    if (deletedate != DateTime.MinValue) {
                                        row["deletedate"] = deletedate;
                                    }
                                    row["mynumber"] = MyNumberData[1];
                                    row["name"] = MyNumberData[2];
                                }
                                // もしマイナンバーの保存用データがない＋付表６における「続柄」がない場合は保存をしない
                                else if (drH06000["C3"].ToString() == "") {
                                    Del = true;
                                }
                                EditedMynumberIDList.Add(drH06000["C37"].ToString());

                            }
                            catch {
                                ;
                            }
                            finally {
                                row.EndEdit();
                            }
                            if (!Del) {
                                WriteTable.Rows.Add(row);
                            }
                        }
                    }
                    // マイナンバーの保存用データを１行ずつのループ
                    if (_dataManager.CipherD.T.Tables["NUMBER1"] != null) {
                        foreach (System.Data.DataRow drNumber1 in _dataManager.CipherD.T.Tables["NUMBER1"].Select("")) {

                            // Adds stored entries that match no current form row, provided they
                            // have a name. Their address, kana name and birth columns stay unset.
                            if (!EditedMynumberIDList.Contains(drNumber1["mynumber_id"].ToString())
                                && drNumber1["name"].ToString() != "") {

                                row = WriteTable.NewRow();
                                try {
                                    row.BeginEdit();
                                    row["customer_id"] = _dataManager.LinkD.CustomerID;
                                    // An entry without a local ID first gets one in NUMBER1
                                    // itself, so the output row and the stored entry carry the
                                    // same UUID.
                                    if (drNumber1["mynumber_id"].ToString() == "") {
                                        drNumber1.BeginEdit();
                                        drNumber1["mynumber_id"] = CipherUtility.UuidCreate();
                                        drNumber1.EndEdit();
                                    }
                                    row["mynumber_id"] = drNumber1["mynumber_id"];
                                    row["name"] = drNumber1["name"];
                                    row["mynumber"] = drNumber1["mynumber"];
                                    // The raw delete_date value is stored only when it converts to
                                    // a date other than MinValue. Unlike the form rows, these
                                    // entries have no Del check, so each qualifying entry is
                                    // added.
                                    if (DateConvertStringToDateTime(drNumber1["delete_date"].ToString()) != DateTime.MinValue) {
                                        row["deletedate"] = drNumber1["delete_date"];
                                    }
                                }
                                catch {
                                    ;
                                }
                                finally {
                                    row.EndEdit();
                                }
                                WriteTable.Rows.Add(row);
                            }
                        }
                    }
                }
                else {
                    // 送信した場合で作り直した場合
                    if (_dataManager["K01000_T_1_1_12"].S != "") {

                        // This is the cloud branch. Unlike the local branch, a row is made only
                        // when the basic-information name is set, and it carries the cloud ID from
                        // K01000_T_1_1_47 instead of a stored number, delete date or stored name.
                        row = WriteTable.NewRow();
                        try {
                            row.BeginEdit();
                            row["name"] = _dataManager["K01000_T_1_1_12"].S;
                            row["name_kn"] = _dataManager["K01000_T_1_1_11"].S;
                            row["address"] = _dataManager["X_DAIHYOADR"].S.Replace("\r", "").Replace("\n", "");
                            if (_dataManager["K01000_T_1_1_43"].S == "") {
                                _dataManager["K01000_T_1_1_43"].SS = CipherUtility.UuidCreate();
                            }
                            row["mynumber_id"] = _dataManager["K01000_T_1_1_43"].S;
                            row["mynumber_id_cloud"] = _dataManager["K01000_T_1_1_47"].S;
                            row["customer_id"] = _dataManager.LinkD.CustomerID;

                            EditedMynumberIDList.Add(_dataManager["K01000_T_1_1_43"].S);
                        }
                        catch {
                            ; // 意味なしcatch
                        }
                        finally {
                            row.EndEdit();
                        }
                        WriteTable.Rows.Add(row);
                    }

                    // 付表６を１行ずつのループ
                    foreach (System.Data.DataRow drH06000 in _dataManager.T.Tables["H060001"].Select("")) {

                        // 「続柄」がある場合に作る
                        if (drH06000["C3"].ToString() != "") {

                            // Only rows with a C3 name are output here. C38 supplies the cloud ID,
                            // and NUMBER1 entries are not added in this branch.
                            row = WriteTable.NewRow();
                            try {
                                row.BeginEdit();
                                row["name"] = drH06000["C3"];
                                row["name_kn"] = drH06000["C2"];
                                row["address"] = drH06000["C1"].ToString().Replace("\r", "").Replace("\n", "");

                                DateTime Wareki;
                                if (Lambda.Utility.WarekiCloudCheck(drH06000["C7"].ToString(),
                                    (int)drH06000["C8"],
                                    (int)drH06000["C9"],
                                    (int)drH06000["C10"],
                                    out Wareki)) {

                                    if (Wareki != DateTime.MinValue) {
                                        row["birth"] = Wareki;
                                    }
                                }
                                else {
                                    _dataManager.ListBirthErr.Add(new string[] {
                                        drH06000["C3"].ToString(),
                                        String.Format("{0}{1}年{2}月{3}日",
                                            drH06000["C7"].ToString(),
                                            drH06000["C8"].ToString(),
                                            drH06000["C9"].ToString(),
                                            drH06000["C10"].ToString())
                                        }
                                    );
                                    IsOnlyOnline = true;
                                }

                                if (drH06000["C37"].ToString() == "") {
                                    drH06000.BeginEdit();
                                    drH06000["C37"] = CipherUtility.UuidCreate();
                                    drH06000.EndEdit();
                                }
                                row["mynumber_id"] = drH06000["C37"];
                                row["mynumber_id_cloud"] = drH06000["C38"];
                                row["customer_id"] = _dataManager.LinkD.CustomerID;

                                EditedMynumberIDList.Add(drH06000["C37"].ToString());
                            }
                            catch {
                                ; // 意味なしcatch
                            }
                            finally {
                                row.EndEdit();
                            }
                            WriteTable.Rows.Add(row);
                        }
                    }
                }
            }
            // モードが2の場合（帳票に含めるための処理）
            else if (mode_ == modeType.RED) {

                // Report mode on FrmSakusei writes nothing and returns false, which leaves the
                // cleared output table empty.
                if (MenuType == menuType.FrmSakusei) {
                    _dataManager.InvokeEvent = true;
                    return IsOnlyOnline;
                }

                // For every form other than H06000 and H06001, one row is written for the basic
                // information. The second switch instead handles those two IDs with one row per
                // H060001 entry.
                switch (id_) {
                    case "H06000":
                    case "H06001":
                        // 付表6無し
                        break;
                    default:
                        // With neither a name nor a cloud ID there is nothing to write, so the
                        // method returns with an empty table and records nothing in
                        // ListNotExistMynumber.
                        if (_dataManager["K01000_T_1_1_12"].S == ""
                            && _dataManager["K01000_T_1_1_47"].S == "") {
                            _dataManager.InvokeEvent = true;
                            return IsOnlyOnline;
                        }

                        row = WriteTable.NewRow();
                        try {
                            row.BeginEdit();
                            // Each output row is also logged in ListNotExistMynumber as form name,
                            // name and cloud ID. The list is never cleared in this method, so its
                            // entries build up across calls.
                            _dataManager.ListNotExistMynumber.Add(new string[] { tyohyoN_, _dataManager["K01000_T_1_1_12"].S, _dataManager["K01000_T_1_1_47"].S });
                            row["mynumber_id_cloud"] = _dataManager["K01000_T_1_1_47"].S;
                        }
                        catch {
                            ; // 意味なしcatch
                        }
                        finally {
                            row.EndEdit();
                        }
                        WriteTable.Rows.Add(row);

                        break;
                }

                // H06001/H06000の場合
                switch (id_) {
                    case "H06000":
                    case "H06001":
                        // 付表６を１行ずつのループ
                        foreach (System.Data.DataRow drH06000 in _dataManager.T.Tables["H060001"].Select("")) {

                            // 「続柄」もしくはcloudIDがある場合に作る
                            if (drH06000["C3"].ToString() != "" ||
                                drH06000["C38"].ToString() != "") {

                                // Rows qualify by a C3 name or by a C38 cloud ID, so a row that
                                // has only a cloud ID is still written.
                                row = WriteTable.NewRow();
                                try {
                                    row.BeginEdit();
                                    _dataManager.ListNotExistMynumber.Add(new string[] { tyohyoN_, drH06000["C3"].ToString(), drH06000["C38"].ToString() });
                                    row["mynumber_id_cloud"] = drH06000["C38"];
                                }
                                catch {
                                    ; // 意味なしcatch
                                }
                                finally {
                                    row.EndEdit();
                                }
                                WriteTable.Rows.Add(row);
                            }
                        }
                        break;
                }
            }

            _dataManager.InvokeEvent = true;

            return IsOnlyOnline;
        }

        /// <summary>
        /// クラウドサーバとの同期が終わった際に返ってきたマイナンバーIDをcipherData内の
        /// NUMBERテーブルと基本情報、付表６に反映させる
        /// </summary>
        public override void SetReturnCloudId() {

            // Stays true unless, on FrmSakusei with X_Cloud equal to 0, NUMBER1 exists and already
            // has rows. It is computed once, before the loop, so rows appended inside the loop do
            // not change it; when the table started empty, every myHash entry is appended.
            bool IsNoNumberTable = true;
            if (MenuType == menuType.FrmSakusei &&
                _dataManager.CipherD["X_Cloud"].I == 0 &&
                _dataManager.CipherD.T.Tables.Contains("NUMBER1")) {

                if (_dataManager.CipherD.T.Tables["NUMBER1"].Rows.Count > 0) {
                    IsNoNumberTable = false;
                }
            }

            _dataManager.InvokeEvent = false;

            // ディクショナリ該当分の数だけループ
            foreach (var dic in _dataManager.myHash) {
                // 基本情報の最新分は取り込み先が違うので最初に更新しておく
                if (_dataManager["K01000_T_1_1_43"].S == dic.Key) {
                    // Here a myHash key is a local ID and Value[0] is its cloud ID. A key equal to
                    // K01000_T_1_1_43 updates the basic-information cloud ID.
                    _dataManager["K01000_T_1_1_47"].SS = dic.Value[0];
                }
                // 付表６の更新
                System.Data.DataRow row = null;
                // Only the first H060001 row whose C37 equals the key is updated, and the same
                // filter is run a second time to fetch that row.
                if (_dataManager.T.Tables["H060001"].Select("C37 = '" + dic.Key + "'").Length != 0) {
                    row = _dataManager.T.Tables["H060001"].Select("C37 = '" + dic.Key + "'")[0];
                    try {
                        row.BeginEdit();
                        row["C38"] = dic.Value[0];
                    }
                    catch {
                        ;
                    }
                    finally {
                        row.EndEdit();
                    }
                }
                // NUMBERテーブルの更新
                if (MenuType == menuType.FrmSakusei) {
                    if (_dataManager.CipherD["X_Cloud"].I == 0 &&
                        _dataManager.CipherD.T.Tables.Contains("NUMBER1")) {

                        // When NUMBER1 already has rows, the matching entry keeps its local ID,
                        // cloud ID and name. Its number, delete date, data_id, table name and
                        // notes are blanked.
                        if (!IsNoNumberTable) {
                            // 現在のマイナンバー分
                            if (_dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + dic.Key + "'").Length != 0) {
                                row = _dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + dic.Key + "'")[0];
                                try {
                                    row.BeginEdit();
                                    row["mynumber_id_cloud"] = dic.Value[0];
                                    row["data_id"] = "";
                                    row["tablename"] = "";
                                    row["mynumber"] = "";
                                    row["delete_date"] = "";
                                    row["memo"] = "";
                                    row["bikou"] = "";
                                }
                                catch {
                                    ;
                                }
                                finally {
                                    row.EndEdit();
                                }
                            }
                        }
                        else {
                            //既存分
                            row = _dataManager.CipherD.T.Tables["NUMBER1"].NewRow();
                            // When NUMBER1 was empty, a new row holding just the two IDs is added
                            // for each key, whether or not any form row matched it.
                            try {
                                row.BeginEdit();
                                row["mynumber_id"] = dic.Key;
                                row["mynumber_id_cloud"] = dic.Value[0];
                            }
                            catch {
                                ;
                            }
                            finally {
                                row.EndEdit();
                            }
                            _dataManager.CipherD.T.Tables["NUMBER1"].Rows.Add(row);
                        }
                    }
                }
            }
            _dataManager.InvokeEvent = true;
        }

        //マイナンバーデータ → 本体
        public override void SetCloudIdFromMyNumberDataToLambda() {
            // Copies cloud IDs from NUMBER1 into the form data; the filter skips entries whose
            // cloud ID is empty.
            _dataManager.InvokeEvent = false;

            // マイナンバーサーバからの取得後
            foreach (System.Data.DataRow numberRow in _dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud <> ''")) {

                // 基本情報の最新分は取り込み先が違うので最初に更新しておく
                if (_dataManager["K01000_T_1_1_43"].S == numberRow["mynumber_id"].ToString()) {
                    _dataManager["K01000_T_1_1_47"].S = numberRow["mynumber_id_cloud"].ToString();
                }

                // 付表６の更新
                foreach (System.Data.DataRow row in _dataManager.T.Tables["H060001"].Select("C37 <> ''")) {
                    // Every H060001 row whose C37 matches is updated, so two rows sharing a local
                    // ID both receive the cloud ID. The inner scan is repeated for each NUMBER1
                    // entry.
                    if (row["C37"].ToString() == numberRow["mynumber_id"].ToString()) {
                        try {
                            row.BeginEdit();
                            row["C38"] = numberRow["mynumber_id_cloud"].ToString();
                        }
                        catch {
                            ;
                        }
                        finally {
                            row.EndEdit();
                        }
                    }
                }
            }
            _dataManager.InvokeEvent = true;
        }

        /// <summary>
        /// myHash から NUMBERテーブルに書き込む
        /// </summary>
        public override void SetMyNumberFromCloudToMyNumberData() {
            // Here the myHash key is used as a cloud ID, and the value as number, delete date and
            // name, in that order. Each entry becomes a new NUMBER1 row tied to X_DataID, with no
            // local ID set; events are switched off and back on around each entry.
            foreach (KeyValuePair<string, string[]> dic in _dataManager.myHash) {
                _dataManager.InvokeEvent = false;
                // Entries with an empty number are not stored.
                if (dic.Value[0].ToString() != "") {
                    System.Data.DataRow row = null;
                    row = _dataManager.CipherD.T.Tables["NUMBER1"].NewRow();
                    try {
                        row.BeginEdit();
                        row["data_id"] = _dataManager["X_DataID"].S;
                        row["mynumber_id_cloud"] = dic.Key;
                        row["mynumber"] = dic.Value[0];
                        row["delete_date"] = dic.Value[1];
                        row["name"] = dic.Value[2];
                    }
                    catch {
                        ;
                    }
                    finally {
                        row.EndEdit();
                    }
                    _dataManager.CipherD.T.Tables["NUMBER1"].Rows.Add(row);
                }
                _dataManager.InvokeEvent = true;
            }
        }

        /// <summary>
        /// 本体データ → マイナンバーデータ
        /// </summary>
        public override void SetDataFromLambdaToMyNumberData() {

            // Links the basic information, and then each H060001 row, to NUMBER1 by cloud ID. If
            // an entry already has that exact pair of cloud and local IDs, nothing is done;
            // otherwise an entry with that cloud ID and no local ID is claimed, or failing that,
            // an entry with a different local ID is copied under this one.
            _dataManager.InvokeEvent = false;

            // 開始 if -------------------
            // cloudIDを持っていて、cloudIDと管理番号が一致する基本情報が存在していなければ
            // cloudIDを持っていて、管理番号を持っていない基本情報が存在している
            if (_dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud = '" + _dataManager["K01000_T_1_1_47"].S
                + "' AND mynumber_id = '" + _dataManager["K01000_T_1_1_43"].S + "'").Length == 0) {

                // 開始 if -------------------
                // cloudID付きの管理番号なしの基本情報が存在してた
                if (_dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud = '" + _dataManager["K01000_T_1_1_47"].S + "' AND mynumber_id = ''").Length != 0) { // 管理番号（ローカルのみ）
                    // Claims the first entry with this cloud ID and an empty local ID, and marks
                    // it as belonging to the basic information.
                    System.Data.DataRow MyNumberRow = _dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud = '" + _dataManager["K01000_T_1_1_47"].S + "' AND mynumber_id = ''")[0];
                    try {
                        MyNumberRow.BeginEdit();
                        // 本体にある管理番号がマイナンバーデータに既に存在していたら
                        if (_dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + _dataManager["K01000_T_1_1_43"].S + "'").Length != 0) {
                            // マイナンバー管理番号を再付番
                            _dataManager["K01000_T_1_1_43"].SS = CipherUtility.UuidCreate();
                        }
                        // The entry takes the form's local ID after the renumbering above, so it
                        // never reuses a local ID already present in NUMBER1.
                        MyNumberRow["mynumber_id"] = _dataManager["K01000_T_1_1_43"].S;
                        MyNumberRow["tablename"] = "基本情報";
                        // A blank form name keeps the name already stored in the entry.
                        if (_dataManager["K01000_T_1_1_12"].S != "") {
                            MyNumberRow["name"] = _dataManager["K01000_T_1_1_12"].S;
                        }
                    }
                    catch {
                        ;
                    }
                    finally {
                        MyNumberRow.EndEdit();
                    }
                }

                else if (_dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud = '" + _dataManager["K01000_T_1_1_47"].S + "' AND mynumber_id <> '" + _dataManager["K01000_T_1_1_43"].S + "'").Length != 0) {

                    // Example: the form has local ID 'A' and cloud ID 'X', and NUMBER1 holds only
                    // 'X'/'B'. There is no exact pair and no blank local ID, so 'X'/'B' is copied
                    // to a new entry with local ID 'A', keeping its number, delete date and
                    // data_id, and the old entry stays as it is.
                    System.Data.DataRow MyNumberOld = _dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud = '" + _dataManager["K01000_T_1_1_47"].S + "' AND mynumber_id <> '" + _dataManager["K01000_T_1_1_43"].S + "'")[0];
                    System.Data.DataRow MyNumberNew = null;

                    try {
                        MyNumberNew = _dataManager.CipherD.T.Tables["NUMBER1"].NewRow();
                        MyNumberNew.BeginEdit();
                        MyNumberNew["data_id"] = MyNumberOld["data_id"];

                        // 本体にある管理番号がマイナンバーデータに既に存在していたら
                        if (_dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + _dataManager["K01000_T_1_1_43"].S + "'").Length != 0) {
                            // マイナンバー管理番号を再付番
                            _dataManager["K01000_T_1_1_43"].SS = CipherUtility.UuidCreate();
                        }
                        MyNumberNew["mynumber_id"] = _dataManager["K01000_T_1_1_43"].S;

                        MyNumberNew["mynumber_id_cloud"] = MyNumberOld["mynumber_id_cloud"];
                        // The form name is used unless it is blank, in which case the old entry's
                        // name is kept.
                        MyNumberNew["name"] = (_dataManager["K01000_T_1_1_12"].S == "" ? MyNumberOld["name"] : _dataManager["K01000_T_1_1_12"].S);
                        MyNumberNew["mynumber"] = MyNumberOld["mynumber"];
                        MyNumberNew["delete_date"] = MyNumberOld["delete_date"];
                        MyNumberNew["tablename"] = "基本情報";

                    }
                    catch {
                        ;
                    }
                    finally {
                        MyNumberNew.EndEdit();
                    }
                    _dataManager.CipherD.T.Tables["NUMBER1"].Rows.Add(MyNumberNew);
                }
                // 終了 if -------------------
            }

            // The same claim-or-copy rules run for each H060001 row with a cloud ID in C38. These
            // write the table name 付表６ and change C37 in place when it collides.
            foreach (System.Data.DataRow row in _dataManager.T.Tables["H060001"].Select("C38 <> ''")) {
                if (_dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud = '" + row["C38"].ToString() + "' AND mynumber_id = '" + row["C37"].ToString() + "'").Length == 0) {
                    if (_dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud = '" + row["C38"].ToString() + "' AND mynumber_id = ''").Length != 0) {
                        System.Data.DataRow drMyNumber = _dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud = '" + row["C38"].ToString() + "' AND mynumber_id = ''")[0];
                        try {
                            drMyNumber.BeginEdit();
                            // マイナンバー所属団体の管理番号被り
                            if (_dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + row["C37"].ToString() + "'").Length != 0) {
                                // A C37 that already exists as a local ID in NUMBER1 is replaced
                                // with a new UUID before the entry takes it, so the form row and
                                // the entry end up with the same new ID.
                                row["C37"] = CipherUtility.UuidCreate();
                            }
                            drMyNumber["mynumber_id"] = row["C37"];
                            drMyNumber["tablename"] = "付表６";
                            if (row["C3"].ToString() != "") {
                                drMyNumber["name"] = row["C3"];
                            }
                        }
                        catch {
                            ;
                        }
                        finally {
                            drMyNumber.EndEdit();
                        }
                    }
                    else if (_dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud = '" + row["C38"].ToString() + "' AND mynumber_id <> '" + row["C37"].ToString() + "'").Length != 0) {

                        System.Data.DataRow MyNumberRow = _dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud = '" + row["C38"].ToString() + "' AND mynumber_id <> '" + row["C37"].ToString() + "'")[0];
                        System.Data.DataRow MyNumberNew = null;

                        try {
                            MyNumberNew = _dataManager.CipherD.T.Tables["NUMBER1"].NewRow();
                            MyNumberNew.BeginEdit();
                            MyNumberNew["data_id"] = MyNumberRow["data_id"];
                            if (_dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + row["C37"].ToString() + "'").Length != 0) {
                                row["C37"] = CipherUtility.UuidCreate();
                            }
                            MyNumberNew["mynumber_id"] = row["C37"];
                            MyNumberNew["mynumber_id_cloud"] = MyNumberRow["mynumber_id_cloud"];
                            MyNumberNew["name"] = (row["C3"].ToString() == "" ? MyNumberRow["name"] : row["C3"]);
                            MyNumberNew["mynumber"] = MyNumberRow["mynumber"];
                            MyNumberNew["delete_date"] = MyNumberRow["delete_date"];
                            MyNumberNew["tablename"] = "付表６";
                        }
                        catch {
                            ;
                        }
                        finally {
                            MyNumberNew.EndEdit();
                        }
                        _dataManager.CipherD.T.Tables["NUMBER1"].Rows.Add(MyNumberNew);
                    }
                }
            }
            _dataManager.InvokeEvent = true;
        }

        /// <summary>
        /// マイナンバー入力ダイアログボックスのFormClosing時に呼ぶメソッド
        /// 管理番号から本体データを削除する
        /// </summary>
        public override void DeleteMyNumberIDFromLambda(bool IsLocalDel) {
            // Removes cloud links from the form data. Local IDs are removed too, but only when
            // IsLocalDel is set and NUMBER1 has no entry with that cloud ID.
            _dataManager.InvokeEvent = false;

            // This check has to read K01000_T_1_1_47 before the line below deletes it. An empty
            // cloud ID would match NUMBER1 entries whose cloud ID is empty.
            if (IsLocalDel &&
                _dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud = '" + _dataManager["K01000_T_1_1_47"].S + "'").Length == 0) {

                _dataManager.DeleteValue("K01000_T_1_1_43");
            }

            // The cloud ID is removed in every case, whatever the value of IsLocalDel.
            _dataManager.DeleteValue("K01000_T_1_1_47");

            // Only rows that have a C38 are touched, so rows without one keep their C37 even when
            // IsLocalDel is set.
            foreach (System.Data.DataRow row in _dataManager.T.Tables["H060001"].Select("C38 <> ''")) {
                try {
                    row.BeginEdit();
                    if (IsLocalDel &&
                        _dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id_cloud = '" + row["C38"].ToString() + "'").Length == 0) {

                        // C37 is cleared before C38, which lets the lookup above still use the
                        // row's old cloud ID.
                        row["C37"] = "";
                    }
                    row["C38"] = "";
                }
                catch {
                    ;
                }
                finally {
                    row.EndEdit();
                }
            }

            _dataManager.InvokeEvent = true;
        }

        //マスキング処理を行うかどうかを判断する
        public override bool GetMynumberMaskIsPrint(string id_) {

            // Each group of forms reads its own setting and returns true for any value other than
            // 2: S03 forms use S03000_T_1_1_28, S31 forms S31000_T_7_1_7, S33 forms
            // S33000_T_7_1_7, and the long list below K01000_T_1_1_44. Example: S31001 with
            // S31000_T_7_1_7 set to 1 returns true and set to 2 returns false, and an unlisted ID
            // returns false.
            switch (id_) {
                case "S03000"://事業所（統括）.控
                case "S03001"://事業所（統括）.完成form
                    return _dataManager["S03000_T_1_1_28"].I != 2;
                case "S31000"://一般（本則）.控
                case "S31001"://一般（本則）.完成form
                case "S31002"://一般（本則）.完成compo
                    return _dataManager["S31000_T_7_1_7"].I != 2;
                case "S33000"://一般（簡易）.控
                case "S33001"://一般（簡易）.完成form
                case "S33002"://一般（簡易）.完成compo
                    return _dataManager["S33000_T_7_1_7"].I != 2;

                // その他の帳票出力は基本情報に依存する
                case "H06000"://付表６.控
                case "H06001"://付表６.完成
                case "TS0101"://あ～ひ.控
                case "TS0400"://事務担当者.控
                case "T01000"://付表1.入力表
                case "T01001"://付表1.完成
                case "T02000"://付表2-1.控
                case "T02001"://付表2-1.完成
                case "T03000"://付表3.控
                case "T03001"://付表3.完成
                case "T03002"://決定による
                case "T03003"://付表3-5

                case "T05000"://付表5.控
                case "T05001"://付表5.完成
                case "T06000"://付表2-2.控
                case "T06001"://付表2-2.完成
                case "T07000"://付表2-3.控
                case "T07001"://付表2-3.完成
                case "T11000"://付表11.控
                case "T11002"://付表11.完成
                case "T13000"://付表13.控
                case "T13001"://付表13.完成
                case "T14000"://付表14.控
                case "T14001"://付表14.順.完成
                case "T14002"://付表14.逆.完成

                case "T22000"://付表22.控
                case "T22001"://付表22.完成
                case "T23000"://付表23.控
                case "T23001"://付表23.完成
                case "T24000"://付表24.控
                case "T24001"://付表24.順.完成
                case "T24002"://付表24.逆.完成
                case "T25000"://付表25-1.控
                case "T25001"://付表25-1.順.完成
                case "T25002"://付表25-1.逆.完成
                case "T26002"://付表26-2

                case "T26003"://付表26-3
                case "T26004"://付表26-4
                case "T26005"://付表26-5
                case "T26007"://付表26-7
                case "T33000"://付表33.控
                case "T33001"://付表33.完成
                case "T34000"://付表34.入力表
                case "T34001"://付表34.完成

                case "TS0103"://チェックリスト.控
                    // Every case above falls through to this single check, so adding a form ID to
                    // the list is enough to make it follow K01000_T_1_1_44.
                    return _dataManager["K01000_T_1_1_44"].I != 2;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true as soon as the basic information, or any H060001 row, has a name but no
        /// cloud ID. It returns false when every named entry has one, including when there are no
        /// names at all.
        /// </summary>
        public override bool CheckNewMyNumberId() {
            if (_dataManager["K01000_T_1_1_12"].S != "" &&
                _dataManager["K01000_T_1_1_47"].S == "") {
                return true;
            }

            foreach (System.Data.DataRow drH06000 in _dataManager.T.Tables["H060001"].Select("")) {
                if (drH06000["C3"].ToString() != "" &&
                    drH06000["C38"].ToString() == "") {
                    return true;
                }
            }

            return false;
        }

        //PC内ローカルのマイナンバー問い合わせ
        private void MyNumberInputLocal() {
            // Opens the input dialog only when PreProcessOpenMynumberInput agrees. Events stay off
            // for the whole modal session and come back on only after the dialog has been
            // disposed.
            if (PreProcessOpenMynumberInput()) {
                _dataManager.InvokeEvent = false;
                using (MyNumberInputDialogShohi dialog = new MyNumberInputDialogShohi(_dataManager, messageManagerKobetu, newMynumberIDList)) {
                    dialog.MessageMan = messageManagerLambda;
                    dialog.Owner = this;
                    // The dialog receives SetMyNumberKey as its ClearMynumberKey callback, so it
                    // can call back into this form while it is open.
                    dialog.ClearMynumberKey = new Lambda.MyNumberInput.FormMyNumberBase.InvokeClearMynumberKey(SetMyNumberKey);
                    dialog.ShowDialog();
                }
                _dataManager.InvokeEvent = true;
            }
        }

        /// <summary>
        /// 特定条件を満たしているときにエラーを表示する
        /// </summary>
        public override bool MessageShowCautionJyoken(string id_, string TyohyoN_, bool IsPreveiw_) {
            // For the listed IDs, returns true only when K01000_T_1_1_28 equals 1. For S31001 and
            // S33001 the form name must also not contain 白黒, so a name containing 白黒 returns false
            // whatever the setting.
            switch (id_) {
                case "S31001":
                case "S33001":
                    if (TyohyoN_.IndexOf("白黒") < 0){ 
                        if (_dataManager["K01000_T_1_1_28"].I != 1) {
                            return false;
                        }
                        return true;
                    }
                    return false;
                case "S03001":
                    if (_dataManager["K01000_T_1_1_28"].I != 1) {
                        return false;
                    }
                    return true;

                // ここからは基本情報登録画面からのみ呼ばれる
                case "S31002":
                case "S33002":
                case "H06001":
                case "TS0101":
                case "TS0103":
                case "TS0400":
                case "T01001":
                case "T02001":
                case "T03001":
                case "T03003":

                case "T05001":
                case "T06001":
                case "T07001":
                case "T13001":
                case "T14001":
                case "T14002":

                case "T22001":
                case "T23001":
                case "T24001":
                case "T24002":
                case "T25001":
                case "T25002":
                case "T26004":
                case "T26005":
                case "T26007":
                case "T33001":
                case "T34001":
                    // Every ID in the list above shares this one check, and any ID not listed
                    // returns false.
                    if (_dataManager["K01000_T_1_1_28"].I != 1) {
                        return false;
                    }
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 基本情報入力画面呼び出し時に申告区分により入力可否を判定する
        /// </summary>
        private bool DataCheck01(Lambda.DataManager dm_) {

            // Starts as allowed. When the category read from X_SHINKOKUKBNkubunCD is Bunkatsu or
            // Additional, the screen is blocked after message SHOHI021 is shown.
            bool Kekka = true;
            Lambda.ShinkokuKubunCD CheckNo = LambdaMainProperty.ShinkokuKubun(dm_["X_SHINKOKUKBNkubunCD"].I);
            if (CheckNo == ShinkokuKubunCD.Bunkatsu || CheckNo == ShinkokuKubunCD.Additional) {
                messageManagerKobetu.MessageShow("SHOHI021");
                Kekka = false;
            }
            return Kekka;
        }

        /// <summary>
        /// 基本情報入力画面呼び出し時の条件により課税区分および税額算定方式を設定する
        /// </summary>
        private void DataCheck03(Lambda.DataManager dm_, object dicInstance_) {

            // Gets the DataCheck03 object from dicInstance_ through UtilityDynamicDll and sets its
            // Taxtype. K01000_T_1_1_26 equal to 0 gives TaxOnUses, and any other value gives
            // DifferenceUses.
            Lambda.DataIntegration.UtilityDynamicDll.SetProperty(
                Lambda.DataIntegration.UtilityDynamicDll.GetProperty(dicInstance_,
                "DataCheck03"),
                "Taxtype",
                ((dm_["K01000_T_1_1_26"].I == 0) ? (int)TaxationCalculationType.TaxOnUses : (int)TaxationCalculationType.DifferenceUses));
        }

        protected override void Dispose(bool disposing) {
            // The designer container is disposed only on an explicit Dispose call, and the base
            // class then releases the rest of the form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
