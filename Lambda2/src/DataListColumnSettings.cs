/*
 * Keeps a per-grid column layout for an UltraGrid. The designer fills Items with defaults.
 * GridSettingLoad snapshots these once into defaultItems, then replaces Items with a copy of
 * either the layout saved under the grid's Name or the defaults, and hands the grid to GridSet
 * through GridSetProc. GridSettingSave reads the first band's columns back into Items, with pixel
 * widths converted to character counts, and stores a copy in ConfigManager. SettingReset drops
 * that entry and loads again. Items are cloned at every hand-off, so the saved, default and live
 * lists never share ColumnSetting objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// グリッドの列の設定(見出し・表示位置・幅・並べ替え)。Items の既定値はデザイナで設定し、
    /// 利用者が変えた設定はグリッドの名前ごとに ConfigManager に保存して次の起動で戻す。
    /// </summary>
    public class DataListColumnSettings : Component
    {
        /// <summary>設定を適用するグリッド</summary>
        protected UltraGrid grid;

        /// <summary>
        /// Snapshot of the designer defaults, taken by the first GridSettingLoad after
        /// InitializeItem; null until then.
        /// </summary>
        private List<ColumnSetting> defaultItems;

        /// <summary>列の設定</summary>
        public List<ColumnSetting> Items { get; private set; }

        /// <summary>列の設定を空にする(デザイナが既定値を加える)</summary>
        protected void InitializeItem()
        {
            Items = new List<ColumnSetting>();
            // Clearing the snapshot makes the next load capture the new defaults.
            defaultItems = null;
        }

        /// <summary>保存された設定(なければ既定値)をグリッドに適用する</summary>
        public void GridSettingLoad(UltraGrid grid_)
        {
            // Must run before Items is replaced below; otherwise a saved layout would be captured
            // as the defaults.
            if (defaultItems == null)
                defaultItems = Items.ConvertAll(i => i.Clone());
            // Matched by grid_.Name, so grids sharing a name share one saved layout.
            GridColumnSettings saved = ConfigManager.GetInstance().Setting.GridSettings.Find(s => s.Name == grid_.Name);
            Items = (saved != null ? saved.Items : defaultItems).ConvertAll(i => i.Clone());
            GridSetProc(grid_);
        }

        /// <summary>グリッドの今の表示位置・表示・並べ替え・列幅を保存する</summary>
        public void GridSettingSave(UltraGrid grid_)
        {
            // With no band there are no columns to read, and nothing is saved.
            if (grid_.DisplayLayout.Bands.Count < 1)
                return;
            using (Graphics gra = grid_.CreateGraphics())
            {
                foreach (UltraGridColumn col in grid_.DisplayLayout.Bands[0].Columns)
                {
                    // Columns not yet in Items are appended with their current caption, so the
                    // saved list can grow beyond the designer defaults.
                    ColumnSetting item = Items.Find(i => i.Key == col.Key);
                    if (item == null)
                    {
                        item = new ColumnSetting { Key = col.Key, Caption = col.Header.Caption };
                        Items.Add(item);
                    }
                    item.IsDefaultVisible = !col.Hidden;
                    // Hidden columns are saved at position -1, the value ColumnSetting uses for
                    // not shown.
                    item.VisiblePosition = col.Hidden ? -1 : col.Header.VisiblePosition;
                    item.DefaultSort = col.SortIndicator;
                    // The width is saved as a count of full-width characters in the grid font, not
                    // in pixels.
                    item.StrCount = StrCount(gra, grid_.Font, col.Width);
                }
            }
            ConfigManager config = ConfigManager.GetInstance();
            // Any earlier entry for this grid is removed before the new copy is added, so each
            // name keeps one entry. The whole config is then written.
            config.Setting.GridSettings.RemoveAll(s => s.Name == grid_.Name);
            config.Setting.GridSettings.Add(new GridColumnSettings { Name = grid_.Name, Items = Items.ConvertAll(i => i.Clone()) });
            config.Save();
        }

        /// <summary>保存した設定を消し、既定値をグリッドに適用する</summary>
        public void SettingReset(UltraGrid grid_)
        {
            ConfigManager config = ConfigManager.GetInstance();
            config.Setting.GridSettings.RemoveAll(s => s.Name == grid_.Name);
            config.Save();
            // Reloads at once; with no saved entry left, this applies defaultItems.
            GridSettingLoad(grid_);
        }

        /// <summary>grid に Items を適用する</summary>
        protected virtual void GridSet()
        {
        }

        /// <summary>grid_ を grid にして Items を適用する</summary>
        protected virtual void GridSetProc(UltraGrid grid_)
        {
            grid = grid_;
            GridSet();
        }

        /// <summary>幅 width に最も近い全角文字数(GridSet は StrCount 文字の幅で列幅を戻す)</summary>
        private static int StrCount(Graphics gra_, Font font_, int width_)
        {
            // Measures runs of 1 to 200 'あ' characters and stops as soon as the gap to width_
            // grows. For example, if each character measured 14 px and width_ were 100, n=7 (gap
            // 2) beats n=8 (gap 12), giving 7. The result is never below 1 or above 200, and a tie
            // keeps the larger count because only a strictly larger gap stops the loop.
            int count = 0;
            float best = float.MaxValue;
            for (int n = 1; n <= 200; n++)
            {
                float diff = Math.Abs(gra_.MeasureString(new string('あ', n), font_).Width - width_);
                if (diff > best)
                    break;
                best = diff;
                count = n;
            }
            return count;
        }
    }

    /// <summary>
    /// 列一つの設定
    /// </summary>
    public class ColumnSetting
    {
        /// <summary>列のキー</summary>
        public string Key { get; set; }

        /// <summary>見出し</summary>
        public string Caption { get; set; }

        /// <summary>表示位置(-1 は表示しない)</summary>
        public int VisiblePosition { get; set; } = -1;

        /// <summary>並べ替え</summary>
        public SortIndicator DefaultSort { get; set; }

        /// <summary>使う列か(false なら表示しない)</summary>
        public bool IsUse { get; set; } = true;

        /// <summary>表示するか</summary>
        public bool IsDefaultVisible { get; set; } = true;

        /// <summary>セルの文字の水平位置</summary>
        public HAlign TextHAlign { get; set; }

        /// <summary>並べ替えに ParticularSortComparer を使うか</summary>
        public bool IsParticularSort { get; set; }

        /// <summary>列幅(全角文字数)</summary>
        public int StrCount { get; set; }

        /// <summary>
        /// A shallow copy is enough because every property is a string, an enum or another value
        /// type.
        /// </summary>
        internal ColumnSetting Clone()
        {
            return (ColumnSetting)MemberwiseClone();
        }
    }

    /// <summary>
    /// 一つのグリッドの保存された列の設定
    /// </summary>
    public class GridColumnSettings
    {
        /// <summary>グリッドの名前</summary>
        public string Name { get; set; }

        /// <summary>
        /// Copies made by GridSettingSave; GridSettingLoad clones them again before use.
        /// </summary>
        public List<ColumnSetting> Items { get; set; }
    }

    public partial class ConfigSetting
    {
        /// <summary>グリッドの列の設定(DataListColumnSettings が保存する)</summary>
        public List<GridColumnSettings> GridSettings { get; set; } = new List<GridColumnSettings>();
    }
}
