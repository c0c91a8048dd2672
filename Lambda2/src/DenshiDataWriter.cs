/*
 * Writes one filing's data as an indented XML file rooted at DENSHI, with the product and version
 * as attributes. Write sets the order: HEADER from the header table's first row, then one FORM per
 * given form ID holding that form's first row and the rows of its detail tables, then MYNUMBER
 * when that table is given. All values pass through WriteValues, so the skip rules apply
 * everywhere. The path passed in is returned after the file is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 電子申告データ(申告1件につき1ファイルの XML)を書く。
    /// DENSHI の下に、基本の X_ 項目(HEADER)、対象の帳票ごとに FORM(帳票の表の項目と、明細の表 帳票ID+番号 の行)、
    /// マイナンバーの表(MYNUMBER)を置く。値の入っていない項目と属性(A_)は書かない。
    /// </summary>
    public static class DenshiDataWriter
    {
        /// <summary>書いて、ファイルのパスを返す</summary>
        /// <param name="dm_">申告データ</param>
        /// <param name="formIds_">対象の帳票ID</param>
        /// <param name="mynumber_">マイナンバーの表(MakeXMLDataSub で作ったもの。なければ null)</param>
        /// <param name="path_">書くファイル</param>
        public static string Write(DataManager dm_, IEnumerable<string> formIds_, DataTable mynumber_, string path_)
        {
            // UTF8Encoding(false) writes no byte order mark. Disposing the writer at the end of
            // the using block closes the document and the file before the path is returned.
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter w = XmlWriter.Create(path_, settings))
            {
                w.WriteStartElement("DENSHI");
                w.WriteAttributeString("product", dm_.Product.ToString());
                w.WriteAttributeString("version", dm_.Version);
                // Only the first row is written. A missing or empty header table writes no HEADER
                // element at all.
                WriteRow(w, "HEADER", dm_.T.Tables[DataManager.HeaderTableName], null);
                foreach (string id in formIds_)
                {
                    w.WriteStartElement("FORM");
                    w.WriteAttributeString("id", id);
                    DataTable table = dm_.T.Tables[id];
                    // The FORM element is still written when the form table is missing or empty,
                    // leaving only its id attribute and any detail rows.
                    if (table != null && table.Rows.Count > 0) WriteValues(w, table.Rows[0]);
                    foreach (DataTable detail in dm_.T.Tables)
                    {
                        // Detail tables are found by name prefix and need a VIEWIDX column. For id
                        // "F01", a table "F0101" with VIEWIDX is written, while "F01" itself and
                        // tables without VIEWIDX are skipped.
                        if (detail.TableName == id || !detail.TableName.StartsWith(id) || !detail.Columns.Contains("VIEWIDX")) continue;
                        // An empty filter selects all rows, sorted by ascending VIEWIDX, so rows
                        // come out in display order.
                        foreach (DataRow row in detail.Select("", "VIEWIDX"))
                        {
                            WriteRow(w, "ROW", row, detail.TableName);
                        }
                    }
                    w.WriteEndElement();
                }
                if (mynumber_ != null)
                {
                    w.WriteStartElement("MYNUMBER");
                    foreach (DataRow row in mynumber_.Rows) WriteRow(w, "ROW", row, null);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            return path_;
        }

        private static void WriteRow(XmlWriter w_, string element_, DataTable table_, string tableName_)
        {
            if (table_ != null && table_.Rows.Count > 0) WriteRow(w_, element_, table_.Rows[0], tableName_);
        }

        private static void WriteRow(XmlWriter w_, string element_, DataRow row_, string tableName_)
        {
            w_.WriteStartElement(element_);
            if (tableName_ != null) w_.WriteAttributeString("table", tableName_);
            WriteValues(w_, row_);
            w_.WriteEndElement();
        }

        private static void WriteValues(XmlWriter w_, DataRow row_)
        {
            foreach (DataColumn column in row_.Table.Columns)
            {
                object value = row_[column];
                // Dates become yyyy-MM-dd with no time part. Other values use the invariant
                // culture, so 1234.5 is written as "1234.5" on any locale. Text that comes out
                // empty is dropped, just like a null.
                if (column.ColumnName.StartsWith("A_") || value == DBNull.Value) continue;
                string text = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : Convert.ToString(value, CultureInfo.InvariantCulture);
                if (text == "") continue;
                w_.WriteElementString(column.ColumnName, text);
            }
        }
    }
}
