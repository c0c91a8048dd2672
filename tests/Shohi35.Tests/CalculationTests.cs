/*
 * Exercises the consumption-tax calculation end to end through one shared DataManager that NewData
 * builds once and wipes before each use. Kihon fills the basic header fields, GeneralReturn and
 * SimplifiedReturn add sales and purchase figures and run a full calculation through CalcAll, and
 * the facts compare derived fields against hand-traced amounts. Input is written with InvokeEvent
 * false so that no per-field calculation runs. Calculation only happens when CalcAll is called or
 * when a field is edited with events on. The shared instance and the collection attribute keep
 * these tests running one at a time.
 */
using System;
using System.IO;
using System.Text;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi35;
using Xunit;

namespace Shohi35.Tests
{
    /// <summary>計算処理(CalculateMain と各帳票の計算)。CalculateMain の計算順は static なので同じコレクションで順に動かす</summary>
    [Collection("CalculateMain")]
    public class CalculationTests
    {
        /// <summary>
        /// Built once and reused by every test in the class; NewData clears its tables rather than
        /// replacing it.
        /// </summary>
        private static DataManager shared;

        /// <summary>
        /// FormMain と同じく DataManager と CalculateMain を一度だけ(コンストラクタ・DataSetNewProc・ThreadProc・Load の順で)作り、
        /// 新しいデータのたびに T を空にしてメニューを入れ直す
        /// </summary>
        internal static DataManager NewData()
        {
            // The first call wires the calculation and conversion delegates, loads the schema from
            // the embedded resource, and builds the menu with a fresh MainMenuDataSet. It then
            // constructs CalculateMain and registers change events, in that order. Later calls
            // skip all of this.
            if (shared == null)
            {
                LambdaMainProperty.ProductType = ProductType.Shohi35;
                DataManager dm = new DataManager { Product = ProductType.Shohi35, Edition = 2023, Version = "2.0", Ban = "35" };
                dm.getListNameProc = CalculateMain.GetListName;
                dm.getDenshiListProc = CalculateMain.GetDenshiList;
                dm.getDenshiListViewProc = CalculateMain.GetDenshiListView;
                dm.listDeleteClickAfter = CalculateMain.ListDeleteClickAfter;
                dm.calculateAllExecute = CalculateMain.AllExecute;
                dm.calculatePartExecute = CalculateMain.ZeirishiCalcExecute;
                dm.afterLoadProc = ConvertMain.Open;
                dm.T.ReadXmlSchema(new StreamReader(typeof(CalculateMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi35.Shohi2023.xsd"), Encoding.UTF8));
                ConvertMain.MenuSet(dm, new MainMenuDataSet(), false);
                new CalculateMain(dm);
                dm.DBChangeEventEntry();
                shared = dm;
            }
            // Clearing T removes earlier tests' data, so MenuSet must run again to refill the menu
            // rows. ProgressDialog2 is reset to null before the data is handed back.
            shared.T.Clear();
            ConvertMain.MenuSet(shared, false);
            shared.InvokeEvent = true;
            shared.ProgressDialog2 = null;
            return shared;
        }

        /// <summary>FormKaikeiImport と同じく、イベントを止めて全体計算する</summary>
        internal static void CalcAll(DataManager dm)
        {
            // Events stay off during the full run, so the values it writes do not start a second,
            // per-field calculation. They are switched back on afterwards so that later edits
            // recalculate.
            dm.InvokeEvent = false;
            dm.calculateAllExecute(dm, new EventArgs());
            dm.InvokeEvent = true;
        }

        /// <summary>基本情報: 令和5年1月1日～12月31日の個人の確定申告で計算表を使う。kazei_ 0 一般、1 簡易</summary>
        internal static DataManager Kihon(int kazei_)
        {
            DataManager dm = NewData();
            dm.InvokeEvent = false;
            // Each pair is a field name and its string value, written through S while events are
            // off. Nothing is calculated until a caller runs CalcAll or edits a field with events
            // on.
            foreach (string[] f in new[] {
                new[] { "K01000_T_1_1_60", "令和" }, new[] { "K01000_T_1_1_61", "令和" }, new[] { "X_KAZEIKIKANFROMyy", "5" },
                new[] { "X_KAZEIKIKANFROMmm", "1" }, new[] { "X_KAZEIKIKANFROMdd", "1" }, new[] { "X_KAZEIKIKANTOyy", "5" },
                new[] { "X_KAZEIKIKANTOmm", "12" }, new[] { "X_KAZEIKIKANTOdd", "31" }, new[] { "K01000_T_1_1_14", "0" },
                new[] { "K01000_T_1_1_26", kazei_.ToString() }, new[] { "K01000_T_1_1_27", "1" }, new[] { "K01000_T_1_1_28", "1" },
                new[] { "K01000_T_1_1_29", "1" }, new[] { "K01000_T_1_1_31", "1" }, new[] { "K01000_T_1_1_35", "12" },
                new[] { "X_NOZEISHANM", "申告 太郎" } })
            {
                dm[f[0]].S = f[1];
            }
            dm.InvokeEvent = true;
            return dm;
        }

        /// <summary>計算表に売上げと仕入れを入れる(税込み)</summary>
        internal static DataManager GeneralReturn()
        {
            DataManager dm = Kihon(0);
            dm.InvokeEvent = false;
            dm["M31000_T_1_6_1"].C = 11000000m; // 売上 標準税率
            dm["M31000_T_1_4_1"].C = 1080000m;  // 売上 軽減税率
            dm["M31000_T_1_6_3"].C = 3300000m;  // 仕入 標準税率
            dm["M31000_T_1_4_3"].C = 216000m;   // 仕入 軽減税率
            dm.InvokeEvent = true;
            // The figures are tax-inclusive. The tax-exclusive bases are 11,000,000 × 100/110 =
            // 10,000,000 at the standard rate and 1,080,000 × 100/108 = 1,000,000 at the reduced
            // rate.
            CalcAll(dm);
            return dm;
        }

        /// <summary>簡易課税: 計算表の売上げを第五種(標準税率)と第二種(軽減税率)に分ける</summary>
        internal static DataManager SimplifiedReturn()
        {
            DataManager dm = Kihon(1);
            dm.InvokeEvent = false;
            dm["M31000_T_1_6_1"].C = 11000000m;
            dm["M31000_T_1_4_1"].C = 1080000m;
            dm["M03001_T_2_1_25"].C = 11000000m; // 第五種 標準税率
            dm["M03001_T_2_1_9"].C = 1080000m;   // 第二種 軽減税率
            dm.InvokeEvent = true;
            // Sales are entered both in the calculation table and split by business type, which
            // lets the deemed purchase rates apply per rate.
            CalcAll(dm);
            return dm;
        }

        [Fact]
        public void GeneralTaxationReturnFromCalculationTables()
        {
            DataManager dm = GeneralReturn();
            Assert.Equal(1, dm["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal(5, dm["X_KAZEIKIKANFROMera"].I);
            // 課税売上高計算表で税抜きにし(100/108、100/110)、付表1-3 の課税標準額と消費税額へ
            Assert.Equal(1000000m, dm["M34000_T_1_2_11"].C);
            Assert.Equal(10000000m, dm["M01001_T_2_1_10"].C);
            Assert.Equal(11000000m, dm["S31000_T_1_1_1"].C);
            Assert.Equal(842400m, dm["S31000_T_1_1_2"].C);
            // 課税仕入高計算表の税込金額から控除対象仕入税額(6.24/108 と 7.8/110 を 11 桁で切り捨てた率)
            Assert.Equal(3300000m, dm["H02100_T_1_3_9"].C);
            // 216,000 at the truncated 6.24/108 rate gives 12,479, one below the exact 12,480.
            // 3,300,000 at the truncated 7.8/110 rate gives 233,999.
            Assert.Equal(12479m + 233999m, dm["S31000_T_1_1_4"].C);
            // 差引税額は百円未満切捨て、地方消費税は 22/78
            Assert.Equal(595900m, dm["S31000_T_1_1_9"].C);
            Assert.Equal(168000m, dm["S31000_T_1_1_20"].C);
            Assert.Equal(763900m, dm["S31000_T_1_1_26"].C);
        }

        [Fact]
        public void SimplifiedTaxationReturnUsesDeemedPurchaseRates()
        {
            DataManager dm = SimplifiedReturn();
            Assert.Equal(1, dm["S32000_T_2_1_1"].I);
            Assert.Equal(10000000m, dm["S33000_T_4_1_5"].C);
            Assert.Equal(842400m, dm["S33000_T_1_1_2"].C);
            // 62,400 × 80% + 780,000 × 50%
            Assert.Equal(439920m, dm["S33000_T_1_1_4"].C);
            // 842,400 − 439,920 = 402,480, cut to 402,400. The local tax is 402,400 × 22/78 ≈
            // 113,497, which becomes 113,400.
            Assert.Equal(402400m, dm["S33000_T_1_1_9"].C);
            Assert.Equal(113400m, dm["S33000_T_1_1_20"].C);
        }

        /// <summary>入力できる項目に入れた値は計算し直しても残る(還付先の金融機関、納付済みの額、付表の入力、2割特例の手入力、届出書の選んだ欄)</summary>
        [Fact]
        public void EnteredFiguresSurviveRecalculation()
        {
            DataManager dm = GeneralReturn();
            dm.InvokeEvent = false;
            dm["S31000_T_6_1_2"].S = "東西";
            dm["S31000_T_6_1_3"].S = "銀行";
            dm["SITRAN_T_1_4_1"].C = 100000m;
            dm["K01000_T_1_1_27"].S = "0";
            dm["M02001_T_2_1_1"].C = 500000m;
            dm["H66666_T_1_1_3"].C = 1234m;
            // The Modified attribute is what keeps 1234 through recalculation; the value alone
            // would be recomputed.
            dm["H66666_T_1_1_3"].A = FieldAttribute.Modified; // 画面で計算値を書き換えたとき
            dm["T24000_T_1_1_71"].C = 1;
            dm["T24000_T_1_1_72"].C = 300000m;
            dm["T24000_T_1_1_73"].C = 1;
            dm["T24000_T_1_1_75"].C = 2;
            CalcAll(dm);
            Assert.Equal("東西", dm["S31000_T_6_1_2"].S);
            Assert.Equal("1", dm["S31000_T_6_1_4"].S);
            Assert.Equal(100000m, dm["SITRAN_T_1_4_1"].C);
            Assert.Equal(500000m, dm["M02001_T_2_1_1"].C);
            Assert.Equal(1234m, dm["H66666_T_1_1_3"].C);
            Assert.Equal(300000m, dm["T24000_T_1_1_72"].C);
            Assert.Equal(2, dm["T24000_T_1_1_75"].I);
            // The two values asserted last, 2 and 5, were never written directly, so they show
            // that derived fields are still filled in alongside the entered ones.
            Assert.Equal(5, dm["T24000_T_1_1_74"].I);
        }

        [Fact]
        public void EmptyAmountsReadAsZeroAndStayEmpty()
        {
            DataManager dm = NewData();
            Assert.Equal(0m, dm["M31000_T_1_6_1"].C);
            Assert.Equal("", dm["M31000_T_1_6_1"].S);
            // An unknown field reads as 0 through I, but writing to it through C throws
            // ArgumentException.
            Assert.Equal(0, dm["NOFORM_T_1_1_1"].I);
            CalcAll(dm);
            // The full calculation leaves the empty amount as an empty string instead of writing 0
            // into it.
            Assert.Equal("", dm["M31000_T_1_6_1"].S);
            Assert.Equal(0m, dm["S31000_T_1_1_26"].C);
            Assert.Throws<ArgumentException>(() => dm["NOFORM_T_1_1_1"].C = 1);
        }

        [Fact]
        public void EditsReachCalculateMainUnlessEventsAreOff()
        {
            DataManager dm = Kihon(0);
            dm.InvokeEvent = false;
            dm["M31000_T_1_6_1"].C = 1100000m;
            // With events off the edit is stored but not propagated, so the derived field stays 0.
            Assert.Equal(0m, dm["M34000_T_1_2_12"].C);
            dm.InvokeEvent = true;
            dm["M31000_T_1_6_1"].C = 2200000m;
            // 2,200,000 × 100/110 = 2,000,000, and 2,000,000 × 7.8% = 156,000.
            Assert.Equal(2000000m, dm["M34000_T_1_2_12"].C);
            Assert.Equal(156000m, dm["S31000_T_1_1_2"].C);
            // 明細表の行の変更は DataTable のイベントから計算に届く
            System.Data.DataRow row = dm.T.Tables["M003811"].NewRow();
            row["C1"] = 10800m;
            row["C3"] = 100m;
            row["C4"] = 40m;
            dm.T.Tables["M003811"].Rows.Add(row);
            Assert.Equal(40m, (decimal)row["C5"]);
            // The total of 4,000 matches C3 × C4 (100 × 40). Changing C4 to 60 gives 6,000, which
            // shows that edits to existing rows also trigger recalculation.
            Assert.Equal(4000m, dm["M00381_T_2_1_6"].C);
            row["C4"] = 60m;
            Assert.Equal(6000m, dm["M00381_T_2_1_6"].C);
        }

        /// <summary>CalculateMain.Execute は編集した項目の帳票から計算する(X_ は先頭から、予定申告は KYOTEI から)</summary>
        [Theory]
        [InlineData("X_NOZEISHANM", 1, true)]
        [InlineData("K01000_T_1_1_8", 1, true)]
        [InlineData("H01100_T_1_1_1", 1, false)]
        [InlineData("X_NOZEISHANM", 27, false)]
        public void CalculationStartsAtTheEditedSheet(string field_, int kubun_, bool m31000Recalculated_)
        {
            DataManager dm = Kihon(0);
            dm.InvokeEvent = false;
            dm["X_SHINKOKUKBNkubunCD"].I = kubun_;
            dm["M31000_T_1_6_1"].C = 1100000m;
            dm.InvokeEvent = true;
            // Writing through SC with events on starts the calculation from the sheet that owns
            // the edited field. M31000_T_1_3_1 shows whether that sheet's own calculation was
            // reached.
            dm[field_].SC = "1";
            Assert.Equal(m31000Recalculated_ ? 1100000m : 0m, dm["M31000_T_1_3_1"].C);
        }

        /// <summary>申告書の計算の種類: 一般(0)・簡易(1)・2割特例(2)</summary>
        [Theory]
        [InlineData(0, 0, 0)]
        [InlineData(1, 0, 1)]
        [InlineData(0, 1, 2)]
        [InlineData(1, 1, 2)]
        public void TaxationKind(int kani_, int niwari_, int expected_)
        {
            DataManager dm = Kihon(kani_);
            // The setting is written with events on, and CalcAll then recalculates. Whenever the
            // flag is 1 the result is 2, whatever the taxation kind set in Kihon.
            dm["K01000_T_5_1_1"].SS = niwari_.ToString();
            CalcAll(dm);
            Assert.Equal(expected_, dm["S32000_T_2_1_1"].I);
        }

        [Theory]
        [InlineData(123456, 2, 123400)]
        [InlineData(123456, 3, 123000)]
        [InlineData(24.68, -1, 24.6)]
        [InlineData(-1234, 2, -1200)]
        public void RoundDownTruncatesAtThePowerOfTen(decimal value_, int digits_, decimal expected_)
        {
            // Digits count powers of ten to cut below. Negative digits cut decimal places, and
            // negative values move toward zero, so −1234 at 2 digits gives −1200.
            Assert.Equal(expected_, value_.RoundDown(digits_));
        }

        [Theory]
        [InlineData(1201, 2, 1300, 1200)]
        [InlineData(1250, 2, 1300, 1300)]
        [InlineData(2.341, -2, 2.35, 2.34)]
        public void RoundUpAndRound(decimal value_, int digits_, decimal up_, decimal round_)
        {
            // RoundUp raises any remainder, so 1201 becomes 1300. Round lifts only from half, so
            // 1250 becomes 1300, 1201 becomes 1200, and 2.341 becomes 2.34.
            Assert.Equal(up_, Utility.RoundUp(value_, digits_));
            Assert.Equal(round_, Utility.Round(value_, digits_));
        }
    }
}
