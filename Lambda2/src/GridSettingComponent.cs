/*
 * Applies per-column settings from the inherited Items list to band 0 of an Infragistics
 * UltraGrid: caption, visibility, visible order, text alignment, width and default sort.
 * GridSetProc stores the grid in the inherited field and runs GridSet. GridSet first hides every
 * column and clears every sort indicator. It then re-shows and configures only the columns that
 * have a stored setting, and finally places them by VisiblePosition and applies the default sorts.
 * Columns flagged IsParticularSort get a ParticularSortComparer, which orders cells by a companion
 * cell, a list index, an integer value or a parsed era date. That comparer needs the DataManager
 * passed to SetDataManager before the grid is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// Adds to the column-settings list the logic that writes those settings onto a grid, and keeps
    /// the DataManager that custom comparers need.
    /// </summary>
    public class GridSettingComponent : DataListColumnSettings
    {
        /// <summary>
        /// Handed to each ParticularSortComparer when GridSet creates one; it stays null until
        /// SetDataManager is called.
        /// </summary>
        private DataManager dM;
        /// <summary>
        /// Designer container, created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Designerコントロールのコンストラクタ
        /// </summary>
        public GridSettingComponent()
        {
            InitializeComponent();
            InitializeItem();
        }

        /// <summary>
        /// Designerコントロールのコンストラクタ
        /// </summary>
        /// <param name="container"></param>
        public GridSettingComponent(IContainer container)
        {
            // Registering with the container lets the container dispose this component along with
            // its other members.
            container.Add(this);

            InitializeComponent();
            InitializeItem();
        }

        /// <summary>
        /// Call this before the grid is set: each comparer copies the reference when it is
        /// constructed, so a later call does not reach comparers already attached to columns.
        /// </summary>
        public void SetDataManager(DataManager dataManager_)
        {
            dM = dataManager_;
        }

        /// <summary>
        /// Returns without touching the grid when it has no bands. BeginUpdate and SuspendLayout
        /// are paired with the finally block, so painting and layout resume even when a step
        /// throws.
        /// </summary>
        protected override void GridSet()
        {
            if (grid.DisplayLayout.Bands.Count < 1)
                return;

            grid.BeginUpdate();
            grid.SuspendLayout();
            try
            {
                // Maps every band-0 column key to its setting, or to null when no usable item
                // exists for it.
                Dictionary<string, ColumnSetting> settingDic =
                    new Dictionary<string, ColumnSetting>();
                // Collects positions from the items; being sorted, it later yields them in
                // ascending order.
                SortedDictionary<int, string> visibleOrderDic =
                    new SortedDictionary<int, string>();

                settingDic.Clear();
                visibleOrderDic.Clear();

                //初期化
                foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
                {
                    // A column left at null stays hidden and unsorted after the reset pass below.
                    settingDic.Add(col.Key, null);
                }
                // A setting is kept only if it has a position or a default sort. An item whose key
                // is not in the grid is skipped before anything is stored for it. The
                // same happens to a second item with an already used VisiblePosition, but that
                // item's setting has already been stored by then.
                foreach (ColumnSetting item in Items)
                {
                    try
                    {
                        if (!settingDic.ContainsKey(item.Key))
                            continue;

                        if (item.VisiblePosition >= 0 ||
                            item.DefaultSort != SortIndicator.None)
                        {
                            settingDic[item.Key] = item;
                        }

                        if (item.VisiblePosition >= 0)
                        {
                            // A position already taken makes Add throw ArgumentException, and the
                            // empty catch absorbs it, so the first item with a given position
                            // keeps it.
                            visibleOrderDic.Add(item.VisiblePosition, item.Key);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // Reset pass: after it, only columns that have a setting can reappear. The checks
                // skip assignments that would not change anything.
                foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Hidden == false)
                        col.Hidden = true;
                    if (col.SortIndicator != SortIndicator.None)
                        col.SortIndicator = SortIndicator.None;
                }

                Graphics gra = grid.CreateGraphics();
                Font font = grid.Font;

                // 再設定
                foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
                {
                    // Every column key was added in the first loop, so this lookup always finds an
                    // entry, though the entry may be null.
                    ColumnSetting colSet = settingDic[col.Key];

                    if (colSet != null)
                    {
                        if (col.Header.Caption != colSet.Caption)
                            col.Header.Caption = colSet.Caption;

                        // A column that is not in use stays hidden from the reset and leaves the
                        // visible order, but it still receives its default sort indicator.
                        if (!colSet.IsUse)
                        {
                            col.Header.VisiblePosition = -1;
                            if (col.SortIndicator != colSet.DefaultSort)
                                col.SortIndicator = colSet.DefaultSort;
                        }
                        else
                        {
                            // 初期表示する
                            if (col.Hidden == colSet.IsDefaultVisible)
                                col.Hidden = !colSet.IsDefaultVisible;

                            // 非表示なら非表示順番サイレントチェンジ
                            if (col.Hidden == true)
                                col.Header.VisiblePosition = -1;

                            // デフォルトソート状態にしておく
                            if (col.SortIndicator != colSet.DefaultSort)
                                col.SortIndicator = colSet.DefaultSort;

                            // Alignment, comparer and width are set only for columns that end up
                            // visible.
                            if (!col.Hidden)
                            {
                                if (col.CellAppearance.TextHAlign != colSet.TextHAlign)
                                    col.CellAppearance.TextHAlign = colSet.TextHAlign;

                                // 自動ソートだったら
                                if (colSet.IsParticularSort)
                                {
                                    // A new comparer is created on every GridSet run and holds
                                    // this grid, this column and the current dM.
                                    col.SortComparer = new ParticularSortComparer(grid, col, dM);
                                }

                                // The width is cut to 1 and then set to the rendered width of
                                // StrCount copies of 'あ' in the grid font; StrCount 6 gives the
                                // width of six such characters. If the autosize width over visible
                                // rows and header, plus 5, is larger, that wider value is used. A
                                // negative StrCount makes the string constructor throw, which ends
                                // the pass.
                                col.Width = 1;
                                col.Width = (int)gra.MeasureString(new string('あ', colSet.StrCount), font).Width;
                                int headerWidth = col.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true) + 5;
                                if (col.Width < headerWidth)
                                    col.Width = headerWidth;
                            }
                        }
                    }
                }

                // 表示位置順後ろ
                foreach (KeyValuePair<int, string> item in visibleOrderDic)
                {
                    // Entries come from every item with a non-negative position, including items
                    // that are not in use or are hidden by default; the -1 set earlier for those
                    // columns is overwritten here.
                    grid.DisplayLayout.Bands[0].Columns[item.Value].Header.VisiblePosition = item.Key;
                }

                // ソートの適用
                foreach (ColumnSetting item in Items)
                {
                    // Runs after positioning and sets the default sort again for each item whose
                    // key is in the grid, in Items order, whether or not its column is visible.
                    if (item.DefaultSort != SortIndicator.None && settingDic.ContainsKey(item.Key))
                    {
                        grid.DisplayLayout.Bands[0].Columns[item.Key].SortIndicator = item.DefaultSort;
                    }
                }
            }
            finally
            {
                grid.ResumeLayout();
                grid.EndUpdate();
            }
        }

        /// <summary>
        /// Stores the grid, then rebuilds it; a null grid leaves the field null and returns. Any
        /// exception from GridSet ends here, and the grid keeps whatever state the pass reached.
        /// </summary>
        protected override void GridSetProc(UltraGrid grid_)
        {
            try
            {
                grid = null;
                grid = grid_;
                if (grid == null)
                    return;

                GridSet();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        /// <summary>
        /// Compare receives the UltraGridCell objects of one column. For a grid not named
        /// "ultraGridSisan", it returns 0 for every pair and so imposes no order.
        /// </summary>
        protected class ParticularSortComparer : IComparer
        {
            private UltraGrid grid;
            private UltraGridColumn sortColumn;      // ソート対象グリッド列
            private DataManager dM;

            internal ParticularSortComparer(UltraGrid grid_, UltraGridColumn column_, DataManager dM_)
            {
                grid = grid_;
                sortColumn = column_;
                dM = dM_;
            }

            // ソート処理
            public int Compare(Object x_, Object y_)
            {
                // Stays 0 for any column key without a rule below, so those cells compare as
                // equal.
                int ret = 0;

                int sortVal = -1;
                int sortVal2 = -1;
                // ソート元の列に対する値を取得
                string getText1 = ((UltraGridCell)(x_)).Text;
                string getText2 = ((UltraGridCell)(y_)).Text;

                if (grid.Name == "ultraGridSisan")
                {
                    switch (sortColumn.Key)
                    {
                        // リストで小分類ソート
                        case "C4":  // 小項目
                            // Orders by the integer text of companion cell C1004 in the same row,
                            // not by the displayed text. Empty or non-numeric text makes
                            // Convert.ToInt32 throw FormatException.
                            sortVal = Convert.ToInt32(((UltraGridCell)(x_)).Row.Cells["C1004"].Text);
                            sortVal2 = Convert.ToInt32(((UltraGridCell)(y_)).Row.Cells["C1004"].Text);
                            ret = sortVal.CompareTo(sortVal2);
                            break;

                        // リストで細項目ソート
                        case "C5":  // 細項目
                            sortVal = Convert.ToInt32(((UltraGridCell)(x_)).Row.Cells["C1005"].Text);
                            sortVal2 = Convert.ToInt32(((UltraGridCell)(y_)).Row.Cells["C1005"].Text);
                            ret = sortVal.CompareTo(sortVal2);
                            break;

                        case "C8":
                            sortVal = Convert.ToInt32(((UltraGridCell)(x_)).Row.Cells["C1008"].Text);
                            sortVal2 = Convert.ToInt32(((UltraGridCell)(y_)).Row.Cells["C1008"].Text);
                            ret = sortVal.CompareTo(sortVal2);
                            break;

                        // C309, C233 and C236 follow the same pattern, with companion cells C310,
                        // C234 and C237.
                        case "C309":
                            sortVal = Convert.ToInt32(((UltraGridCell)(x_)).Row.Cells["C310"].Text);
                            sortVal2 = Convert.ToInt32(((UltraGridCell)(y_)).Row.Cells["C310"].Text);
                            ret = sortVal.CompareTo(sortVal2);
                            break;

                        case "C233":
                            sortVal = Convert.ToInt32(((UltraGridCell)(x_)).Row.Cells["C234"].Text);
                            sortVal2 = Convert.ToInt32(((UltraGridCell)(y_)).Row.Cells["C234"].Text);
                            ret = sortVal.CompareTo(sortVal2);
                            break;

                        case "C236":
                            sortVal = Convert.ToInt32(((UltraGridCell)(x_)).Row.Cells["C237"].Text);
                            sortVal2 = Convert.ToInt32(((UltraGridCell)(y_)).Row.Cells["C237"].Text);
                            ret = sortVal.CompareTo(sortVal2);
                            break;

                        case "C9":
                            getText1 = Convert.ToString(getText1);
                            // Left-pads the text to five characters with '0' before comparing
                            // strings, so "42" becomes "00042" and sorts before "00123". Text
                            // longer than five characters gives a negative count, and the string
                            // constructor throws.
                            getText1 = new string('0', 5 - getText1.Length) + getText1;
                            getText2 = Convert.ToString(getText2);
                            getText2 = new string('0', 5 - getText2.Length) + getText2;
                            ret = getText1.CompareTo(getText2);
                            break;
                        // リストで単位省略コードをソート
                        case "C27":
                        case "C29":
                            // Both cells are ranked by where their text appears in the TANI_LIST
                            // list rather than alphabetically.
                            sortVal = GetListNo("TANI_LIST", getText1);
                            sortVal2 = GetListNo("TANI_LIST", getText2);
                            ret = sortVal.CompareTo(sortVal2);
                            break;

                        case "C244":
                            sortVal = GetListNo("SKOTEI_D_1_C244", getText1);
                            sortVal2 = GetListNo("SKOTEI_D_1_C244", getText2);
                            ret = sortVal.CompareTo(sortVal2);
                            break;

                        // 数値ソート
                        case "C21":
                        case "C30":
                        case "C85":
                        case "C91":
                        case "C106":
                        case "C307":
                            // Compares the cell values as integers; a null value converts to 0.
                            sortVal = Convert.ToInt32(((UltraGridCell)(x_)).Value);
                            sortVal2 = Convert.ToInt32(((UltraGridCell)(y_)).Value);
                            ret = sortVal.CompareTo(sortVal2);
                            break;

                        // Any other key that contains "B_" anywhere is compared as an era date;
                        // all remaining keys return 0.
                        default:
                            // 和暦項目をソート
                            if (sortColumn.Key.IndexOf("B_") >= 0)
                            {
                                DateTime dateTime1 = GetDateTime(getText1);
                                DateTime dateTime2 = GetDateTime(getText2);
                                ret = dateTime1.CompareTo(dateTime2);
                            }
                            break;
                    }
                }

                return ret;
            }

            // 和暦の文字とから日付型を返す
            private DateTime GetDateTime(string warekiString_)
            {
                try
                {
                    // Shorter text yields DateTime.MinValue, which sorts before every parsed date.
                    if (warekiString_.Length < 9)  // 最低限９文字ないと受け付けない
                        return DateTime.MinValue;

                    // Character 0 gives the era, characters 1-2 the year, 4-5 the month and 7-8
                    // the day; characters 3 and 6 are skipped. If the characters after the first
                    // read 05.04.01, then yy=5, mm=4 and dd=1.
                    int gengoNo = Utility.GengoNo(warekiString_.Substring(0, 1));
                    int yy = Convert.ToInt32(warekiString_.Substring(1, 2));
                    int mm = Convert.ToInt32(warekiString_.Substring(4, 2));
                    int dd = Convert.ToInt32(warekiString_.Substring(7, 2));

                    return Utility.WarekiToDateTime(gengoNo, yy, mm, dd);
                }
                catch (Exception ex)
                {
                    // Any parse or conversion failure also maps to MinValue, so bad dates and
                    // short dates sort together at the start.
                    return DateTime.MinValue;
                }
            }

            // リスト配列中の値に対するインデックス番号を返す
            private int GetListNo(string fieldNo_, string text_)
            {
                // リストの取得
                string[,] listdata = ListManager.GetList(dM, fieldNo_, "");
                // Length / 2 equals the row count when the list has two columns; only column 0 is
                // matched against the text.
                for (int i = 0; i < listdata.Length / 2; i++)
                {
                    if (listdata[i, 0] == text_)
                    {
                        return i;
                    }
                }
                // Text not found returns 0, the same rank as the first list row, so both sort
                // together.
                return 0;
            }
        }
    }
}
