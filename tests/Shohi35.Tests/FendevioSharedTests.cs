/*
 * Tests the shared report helpers in FendevioShared: RecordCount and GetKei run on the small
 * detail table from Detail, and IsSelectShohi runs on a new DataManager whose basic-information
 * fields are set with InvokeEvent off. Each test builds its own data, so nothing carries over
 * between tests. The CalculateMain collection keeps these tests from running in parallel with the
 * other screen and calculation tests.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioShared38;
using Xunit;

namespace Shohi35.Tests
{
    /// <summary>001 FendevioShared の帳票の選別・行数・小計</summary>
    [Collection("CalculateMain")]
    public class FendevioSharedTests
    {
        /// <summary>
        /// Five rows whose storage order (VIEWIDX 3, 1, 2, 5, 4) differs from their VIEWIDX order.
        /// Only VIEWIDX 1 and 3 hold values, so a result that depends on order shows whether the
        /// helper reads in VIEWIDX order.
        /// </summary>
        private static DataTable Detail()
        {
            DataTable table = new DataTable("H060001");
            table.Columns.Add("VIEWIDX", typeof(int));
            table.Columns.Add("C1", typeof(string));
            table.Columns.Add("C2", typeof(decimal));
            table.Columns.Add("C3", typeof(int));
            // 表示順では [値あり, 空, 値あり, 空, 空]。格納順は入れ替えてある
            table.Rows.Add(3, "", 500m, 0);
            table.Rows.Add(1, "山田", 1200m, 2);
            table.Rows.Add(2, "", 0m, 0);
            table.Rows.Add(5, "", 0m, 0);
            table.Rows.Add(4, "", 0m, 0);
            return table;
        }

        [Fact]
        public void RecordCount_CountsUpToTheLastFilledRowInViewOrder()
        {
            DataTable table = Detail();
            // In VIEWIDX order the filled rows are 1 and 3, and 4 and 5 are blank, so the count is
            // 3. The row stored last, VIEWIDX 4, does not decide it.
            Assert.Equal(3, FendevioShared.RecordCount(table, ""));
            // Only the VIEWIDX 1 row has C3 = 2, and it is filled, so the count is 1.
            Assert.Equal(1, FendevioShared.RecordCount(table, "C3 = 2"));
            // The filter leaves VIEWIDX 4 and 5, which are both blank, so the count is 0 and not
            // the number of filtered rows.
            Assert.Equal(0, FendevioShared.RecordCount(table, "VIEWIDX > 3"));
            // 除外した列だけに値がある行は数えない
            Assert.Equal(1, FendevioShared.RecordCount(table, "", new System.Collections.Generic.List<string> { "C2" }));
        }

        [Fact]
        public void GetKei_SumsFilteredRowsAndBlanksText()
        {
            DataTable table = Detail();
            // VIEWIDX <= 3 picks rows 1, 2 and 3. C2 sums to 1200 + 0 + 500 = 1700 and C3 to 2 + 0
            // + 0 = 2, the text column C1 is blank, and VIEWIDX holds the marker passed in.
            DataRow kei = FendevioShared.GetKei(table, "VIEWIDX <= 3", FendevioShared.SYOKEI1);
            Assert.Equal(1700m, kei["C2"]);
            Assert.Equal(2, kei["C3"]);
            Assert.Equal("", kei["C1"]);
            Assert.Equal(FendevioShared.SYOKEI1, kei["VIEWIDX"]);
            // A filter that matches no row still returns a row, and its numeric total is 0.
            Assert.Equal(0m, FendevioShared.GetKei(table, "VIEWIDX > 100", FendevioShared.SOKEI)["C2"]);
            // After both GetKei calls the table still has its five detail rows, so the returned
            // totals rows are not added to it.
            Assert.Equal(5, table.Rows.Count);
        }

        /// <summary>
        /// Each case writes kazei to K01000_T_1_1_26, k27 to _27, hojin to _28 and k511 to
        /// K01000_T_5_1_1, then checks whether the form id is selected.
        /// </summary>
        [Theory]
        [InlineData("S31000", "0", "0", "0", "0", true)]   // 一般・個人
        [InlineData("S31000", "1", "0", "0", "0", false)]
        [InlineData("S33001", "1", "0", "1", "0", true)]   // 簡易・法人
        [InlineData("H04100", "1", "0", "0", "0", true)]   // _26 = 1、_27 = 0 なら _5_1_1 によらない
        [InlineData("H04100", "0", "0", "0", "1", true)]   // 全部 0 でも _5_1_1 = 1 なら選ぶ
        [InlineData("H04100", "0", "1", "0", "1", false)]
        [InlineData("H66666", "0", "1", "0", "1", true)]
        [InlineData("M04001", "0", "0", "1", "0", false)]  // 法人でなければ switch を抜けて false
        public void IsSelectShohi_FollowsBasicInformation(string id, string kazei, string k27, string hojin, string k511, bool selected)
        {
            DataManager dm = CalculationTests.NewData();
            dm.InvokeEvent = false;
            dm["K01000_T_1_1_26"].S = kazei;
            dm["K01000_T_1_1_27"].S = k27;
            dm["K01000_T_1_1_28"].S = hojin;
            dm["K01000_T_5_1_1"].S = k511;
            // M04001_T_1_1_1 is "1" in every case, so the M04001 case differs from the others only
            // in the basic-information values.
            dm["M04001_T_1_1_1"].S = "1";
            dm.InvokeEvent = true;
            Assert.Equal(selected, FendevioShared.IsSelectShohi(dm, id));
        }

        [Fact]
        public void IsSelectShohi_ChecksStoredRecords()
        {
            DataManager dm = CalculationTests.NewData();
            dm.InvokeEvent = false;
            // KZTMP1 is not selected while blank and is selected once its _29 field has text.
            // DSOUFU is still not selected with only _5 filled, and needs _8 = "1" as well.
            Assert.False(FendevioShared.IsSelectShohi(dm, "KZTMP1"));
            dm["KZTMP1_T_1_1_29"].S = "消　費　税";
            Assert.True(FendevioShared.IsSelectShohi(dm, "KZTMP1"));
            dm["DSOUFU_T_1_1_5"].S = "税務署長";
            Assert.False(FendevioShared.IsSelectShohi(dm, "DSOUFU"));
            dm["DSOUFU_T_1_1_8"].S = "1";
            Assert.True(FendevioShared.IsSelectShohi(dm, "DSOUFU"));
            dm.InvokeEvent = true;
        }
    }
}
