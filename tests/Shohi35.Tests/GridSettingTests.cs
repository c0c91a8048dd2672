/*
 * Checks that GridSettingComponent applies its default column settings to an UltraGrid, saves the
 * user's changes to width, order, visibility and sort, brings them back after a simulated restart,
 * and returns to the defaults after SettingReset. The constructor points XDG_CONFIG_HOME at a
 * temporary folder for this test and clears the ConfigManager singleton, and Dispose deletes that
 * folder. Open builds the grid and applies the settings. Layout and Width turn the result into a
 * string and a pixel width for the assertions to compare.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Shohi35.Tests
{
    /// <summary>グリッドの列設定（GridSettingComponent）: 保存して次の起動で戻る、リセットで既定に戻る</summary>
    [Collection("CalculateMain")]
    public class GridSettingTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, and the GUID in the folder name gives each
        /// instance a folder of its own.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gridtest" + Guid.NewGuid().ToString("N"));

        /// <summary>設定ファイルは一時フォルダーに置く</summary>
        public GridSettingTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            // Clearing the singleton here makes the first GetInstance in a test read from this
            // folder, not from a configuration loaded by an earlier test.
            NextStart();
        }

        public void Dispose()
        {
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        /// <summary>次の起動と同じく、ConfigManager を保存されたファイルから読み直させる</summary>
        static void NextStart()
        {
            // Sets the private static field named instance to null by reflection. If that field is
            // renamed, GetField returns null and this line throws a NullReferenceException.
            typeof(ConfigManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>画面を開いた時と同じく、フォーム上のグリッドにデータを出し、既定の列設定を持つ部品で設定を適用する</summary>
        static GridSettingComponent Open(Form form, string name, out UltraGrid grid)
        {
            // The rows are stored as NAME c, a, b with KUBUN y, z, x. A default ascending sort on
            // KUBUN (x, y, z) therefore shows the rows as b, c, a.
            DataTable t = new DataTable();
            t.Columns.Add("NO", typeof(int));
            t.Columns.Add("NAME");
            t.Columns.Add("KUBUN");
            t.Columns.Add("DATETIME");
            t.Rows.Add(3, "c", "y", "R05.01.03");
            t.Rows.Add(1, "a", "z", "R05.01.01");
            t.Rows.Add(2, "b", "x", "R05.01.02");
            // The grid is on a form before GridSettingLoad runs. Each test uses its own grid name,
            // and the first test reuses the same name on every start.
            grid = new UltraGrid { Name = name, DataSource = t };
            form.Controls.Add(grid);
            GridSettingComponent settings = new GridSettingComponent(new Container());
            // DATETIME is hidden by default and KUBUN is sorted ascending, which gives the default
            // layout string "NO,NAME,KUBUN↑ bca".
            settings.Items.AddRange(new[] {
                new ColumnSetting { Key = "NO", Caption = "番号", VisiblePosition = 0, StrCount = 3 },
                new ColumnSetting { Key = "NAME", Caption = "名前", VisiblePosition = 1, StrCount = 8 },
                new ColumnSetting { Key = "KUBUN", Caption = "区分", VisiblePosition = 2, StrCount = 4, DefaultSort = SortIndicator.Ascending },
                new ColumnSetting { Key = "DATETIME", Caption = "日時", VisiblePosition = 3, StrCount = 6, IsDefaultVisible = false } });
            settings.GridSettingLoad(grid);
            return settings;
        }

        /// <summary>表示順の列（キー、非表示は -、並べ替えは ↑↓）と行の順</summary>
        static string Layout(UltraGrid grid)
        {
            // Lists only the visible columns, ordered by header VisiblePosition, each with ↑ or ↓
            // for its sort indicator. After one space come the NAME texts of the rows in displayed
            // order.
            string cols = string.Join(",", grid.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition)
                .Select(c => c.Key + (c.SortIndicator == SortIndicator.Ascending ? "↑" : c.SortIndicator == SortIndicator.Descending ? "↓" : "")));
            return cols + " " + string.Join("", grid.Rows.Select(r => r.Cells["NAME"].Text));
        }

        static int Width(UltraGrid grid, int strCount)
        {
            // Measures the pixel width of strCount full-width characters in the grid font. This is
            // the width the tests expect for a column whose StrCount is strCount.
            using (Graphics g = grid.CreateGraphics())
                return (int)g.MeasureString(new string('あ', strCount), grid.Font).Width;
        }

        [Fact]
        public void SavedLayout_ComesBackOnNextStart_ResetGivesDefaults()
        {
            UltraGrid grid;
            using (Form form = new Form())
            {
                GridSettingComponent settings = Open(form, "gridSettingTest", out grid);
                // The defaults apply: DATETIME is hidden, KUBUN is sorted ascending and the rows
                // follow KUBUN order.
                Assert.Equal("NO,NAME,KUBUN↑ bca", Layout(grid));
                Assert.Equal("名前", grid.DisplayLayout.Bands[0].Columns["NAME"].Header.Caption);
                Assert.Equal(Width(grid, 8), grid.DisplayLayout.Bands[0].Columns["NAME"].Width);

                // 利用者の変更: 幅、並び、表示・非表示、並べ替え
                ColumnsCollection cols = grid.DisplayLayout.Bands[0].Columns;
                cols["NAME"].Width = Width(grid, 14);
                cols["KUBUN"].Header.VisiblePosition = 0;
                cols["NO"].Hidden = true;
                cols["DATETIME"].Hidden = false;
                cols["KUBUN"].SortIndicator = SortIndicator.None;
                cols["NAME"].SortIndicator = SortIndicator.Descending;
                // The save happens inside the using block, while the grid still holds the changes
                // and before the form is disposed.
                settings.GridSettingSave(grid);
            }

            NextStart();
            using (Form form = new Form())
            {
                GridSettingComponent settings = Open(form, "gridSettingTest", out grid);
                // The saved state returns after the restart: NO is hidden, KUBUN is first,
                // DATETIME is shown, and the rows are sorted by NAME descending (c, b, a) rather
                // than by KUBUN.
                Assert.Equal("KUBUN,NAME↓,DATETIME cba", Layout(grid));
                Assert.Equal(Width(grid, 14), grid.DisplayLayout.Bands[0].Columns["NAME"].Width);

                // SettingReset restores the defaults on the grid that is already open, without a
                // restart.
                settings.SettingReset(grid);
                Assert.Equal("NO,NAME,KUBUN↑ bca", Layout(grid));
                Assert.Equal(Width(grid, 8), grid.DisplayLayout.Bands[0].Columns["NAME"].Width);
            }

            // A further start with nothing saved after the reset still shows the defaults, so the
            // reset also replaced the layout that had been saved.
            NextStart();
            using (Form form = new Form())
            {
                Open(form, "gridSettingTest", out grid);
                Assert.Equal("NO,NAME,KUBUN↑ bca", Layout(grid));
            }
        }

        [Fact]
        public void ColumnsWithoutSettingOrNotUsed_StayHidden_WidthNotBelowContent()
        {
            using (Form form = new Form())
            {
                // EXT1 has no ColumnSetting and KUBUN has IsUse = false. Both are expected to stay
                // hidden, which leaves "NO,NAME".
                DataTable t = new DataTable();
                t.Columns.Add("NO");
                t.Columns.Add("NAME");
                t.Columns.Add("KUBUN");
                t.Columns.Add("EXT1");
                t.Rows.Add("1", "株式会社とても長い名前の商店", "x", "e");
                UltraGrid grid = new UltraGrid { Name = "gridSettingRules", DataSource = t };
                form.Controls.Add(grid);
                GridSettingComponent settings = new GridSettingComponent(new Container());
                settings.Items.AddRange(new[] {
                    new ColumnSetting { Key = "NO", Caption = "番号", VisiblePosition = 0, StrCount = 2 },
                    new ColumnSetting { Key = "NAME", Caption = "名前", VisiblePosition = 1, StrCount = 1 },
                    new ColumnSetting { Key = "KUBUN", Caption = "区分", VisiblePosition = 2, StrCount = 2, IsUse = false } });
                settings.GridSettingLoad(grid);

                Assert.StartsWith("NO,NAME ", Layout(grid));
                // NAME's StrCount of 1 is much shorter than its content, and the column must still
                // be at least as wide as that text measured with TextRenderer.
                Assert.True(grid.DisplayLayout.Bands[0].Columns["NAME"].Width >= TextRenderer.MeasureText("株式会社とても長い名前の商店", grid.Font).Width);
            }
        }
    }
}
