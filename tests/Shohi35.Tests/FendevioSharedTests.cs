using System.Data;
using Hand.Fendevio.FendevioShared38;
using Xunit;

namespace Shohi35.Tests
{
    /// <summary>001 FendevioShared の行数・小計</summary>
    public class FendevioSharedTests
    {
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
            Assert.Equal(3, FendevioShared.RecordCount(table, ""));
            Assert.Equal(1, FendevioShared.RecordCount(table, "C3 = 2"));
            Assert.Equal(0, FendevioShared.RecordCount(table, "VIEWIDX > 3"));
            // 除外した列だけに値がある行は数えない
            Assert.Equal(1, FendevioShared.RecordCount(table, "", new System.Collections.Generic.List<string> { "C2" }));
        }

        [Fact]
        public void GetKei_SumsFilteredRowsAndBlanksText()
        {
            DataTable table = Detail();
            DataRow kei = FendevioShared.GetKei(table, "VIEWIDX <= 3", FendevioShared.SYOKEI1);
            Assert.Equal(1700m, kei["C2"]);
            Assert.Equal(2, kei["C3"]);
            Assert.Equal("", kei["C1"]);
            Assert.Equal(FendevioShared.SYOKEI1, kei["VIEWIDX"]);
            Assert.Equal(0m, FendevioShared.GetKei(table, "VIEWIDX > 100", FendevioShared.SOKEI)["C2"]);
            Assert.Equal(5, table.Rows.Count);
        }
    }
}
