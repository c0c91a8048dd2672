/*
 * Adds to the typed DataSet DB. H060001's table carries column fields, four row-change events and
 * a non-generic enumerator over its rows, and has a constructor that names the table and then
 * calls InitClass. It also has a row class, an event-argument class and a handler delegate. The
 * M003811 table builds its 21 columns itself and overrides the row factory, so that its rows are
 * created as M003811Row.
 */
namespace Hand.Fendevio.Shohi35 {
    /// <summary>
    /// 型付き DataSet DB の残りの部分(DB.Designer.cs が使う列のフィールド、行の型、イベント、M003811 の表)
    /// </summary>
    public partial class DB {
        public partial class H060001DataTable {
            /// <summary>
            /// There are two sets of column references: VIEWIDX and C1–C37, and the same names with
            /// an A_ prefix. They are only declared here.
            /// </summary>
            private global::System.Data.DataColumn columnVIEWIDX, columnC1, columnC2, columnC3, columnC4, columnC5, columnC6, columnC7, columnC8, columnC9, columnC10, columnC11, columnC12, columnC13, columnC14, columnC15, columnC16, columnC17, columnC18, columnC19, columnC20, columnC21, columnC22, columnC23, columnC24, columnC25, columnC26, columnC27, columnC28, columnC29, columnC30, columnC31, columnC32, columnC33, columnC34, columnC35, columnC36, columnC37,
                columnA_VIEWIDX, columnA_C1, columnA_C2, columnA_C3, columnA_C4, columnA_C5, columnA_C6, columnA_C7, columnA_C8, columnA_C9, columnA_C10, columnA_C11, columnA_C12, columnA_C13, columnA_C14, columnA_C15, columnA_C16, columnA_C17, columnA_C18, columnA_C19, columnA_C20, columnA_C21, columnA_C22, columnA_C23, columnA_C24, columnA_C25, columnA_C26, columnA_C27, columnA_C28, columnA_C29, columnA_C30, columnA_C31, columnA_C32, columnA_C33, columnA_C34, columnA_C35, columnA_C36, columnA_C37;

            /// <summary>
            /// The events cover a row changing, a row changed, a row being deleted and a row
            /// deleted, and all use H060001RowChangeEventHandler.
            /// </summary>
            public event H060001RowChangeEventHandler H060001RowChanging, H060001RowChanged, H060001RowDeleting, H060001RowDeleted;

            public H060001DataTable() {
                this.TableName = "H060001";
                this.InitClass();
            }

            /// <summary>
            /// Enumerating the table gives its DataRow objects as object, so a foreach over the
            /// table walks its rows.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>H060001 の行</summary>
        public partial class H060001Row : global::System.Data.DataRow {
            /// <summary>
            /// DataRowBuilder has no public constructor, so these rows can only be made by their
            /// table, for example through NewRow.
            /// </summary>
            internal H060001Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>H060001 の行の変更イベントの引数</summary>
        public class H060001RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Row and Action are set once here and are read-only from outside.
            /// </summary>
            public H060001RowChangeEvent(H060001Row row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }

            public H060001Row Row { get; private set; }

            public global::System.Data.DataRowAction Action { get; private set; }
        }

        public delegate void H060001RowChangeEventHandler(object sender, H060001RowChangeEvent e);

        /// <summary>M003811(付表の明細)の表</summary>
        public partial class M003811DataTable : global::System.Data.DataTable {
            public M003811DataTable() {
                this.TableName = "M003811";
                // The column order fixes the positions in ItemArray. Any change here moves the
                // values of existing rows.
                this.Columns.Add("VIEWIDX", typeof(int));
                // C1 and C3–C10 are decimal, C2, C12 and C17 are string, and C11, C13–C16 and
                // C18–C20 are int.
                this.Columns.Add("C1", typeof(decimal));
                this.Columns.Add("C2", typeof(string));
                this.Columns.Add("C3", typeof(decimal));
                this.Columns.Add("C4", typeof(decimal));
                this.Columns.Add("C5", typeof(decimal));
                this.Columns.Add("C6", typeof(decimal));
                this.Columns.Add("C7", typeof(decimal));
                this.Columns.Add("C8", typeof(decimal));
                this.Columns.Add("C9", typeof(decimal));
                this.Columns.Add("C10", typeof(decimal));
                this.Columns.Add("C11", typeof(int));
                this.Columns.Add("C12", typeof(string));
                this.Columns.Add("C13", typeof(int));
                this.Columns.Add("C14", typeof(int));
                this.Columns.Add("C15", typeof(int));
                this.Columns.Add("C16", typeof(int));
                this.Columns.Add("C17", typeof(string));
                this.Columns.Add("C18", typeof(int));
                this.Columns.Add("C19", typeof(int));
                this.Columns.Add("C20", typeof(int));
            }

            /// <summary>
            /// Each accessor looks up its column by name on every call. There are no accessors for
            /// C4–C10, which have to be read through Columns["C4"] and so on.
            /// </summary>
            public global::System.Data.DataColumn VIEWIDXColumn { get { return this.Columns["VIEWIDX"]; } }
            public global::System.Data.DataColumn C1Column { get { return this.Columns["C1"]; } }
            public global::System.Data.DataColumn C2Column { get { return this.Columns["C2"]; } }
            public global::System.Data.DataColumn C3Column { get { return this.Columns["C3"]; } }
            public global::System.Data.DataColumn C11Column { get { return this.Columns["C11"]; } }
            public global::System.Data.DataColumn C12Column { get { return this.Columns["C12"]; } }
            public global::System.Data.DataColumn C13Column { get { return this.Columns["C13"]; } }
            public global::System.Data.DataColumn C14Column { get { return this.Columns["C14"]; } }
            public global::System.Data.DataColumn C15Column { get { return this.Columns["C15"]; } }
            public global::System.Data.DataColumn C16Column { get { return this.Columns["C16"]; } }
            public global::System.Data.DataColumn C17Column { get { return this.Columns["C17"]; } }
            public global::System.Data.DataColumn C18Column { get { return this.Columns["C18"]; } }
            public global::System.Data.DataColumn C19Column { get { return this.Columns["C19"]; } }
            public global::System.Data.DataColumn C20Column { get { return this.Columns["C20"]; } }

            /// <summary>
            /// NewRow goes through this method, so rows of this table are M003811Row instances.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new M003811Row(builder);
            }

            /// <summary>
            /// DataTable uses this when it builds row arrays, so it has to name the same class that
            /// NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(M003811Row);
            }
        }
    }
}
