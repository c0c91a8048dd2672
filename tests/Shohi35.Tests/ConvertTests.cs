/*
 * Checks the conversions run on a return: the upgrade done when old data is opened
 * (afterLoadProc), carrying forward to the next period (Kurikoshi), making the interim return
 * (Yotei) and making the amended return (Syusei). Each test builds data with the CalculationTests
 * helpers, runs one conversion and reads fields by ID. The Collection attribute makes xUnit run
 * these tests one at a time with the other CalculateMain tests.
 */
using System.Data;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi35;
using Xunit;

namespace Shohi35.Tests
{
    /// <summary>データの変換(開くときの更新・繰越・予定申告・修正申告)</summary>
    [Collection("CalculateMain")]
    public class ConvertTests
    {
        /// <summary>処理中ダイアログの代わり: 決まった答えを返し、出したメッセージを覚える</summary>
        private class Dialog : IProgressDialog
        {
            public string Answer;
            public string Shown;

            /// <summary>
            /// The reply is the message ID with Answer appended, e.g. "SHOHI004OK"; Shown keeps
            /// only the last ID asked.
            /// </summary>
            public string MessageShow(MessageManager messageManager_, string messageId_, params string[] args_)
            {
                this.Shown = messageId_;
                return messageId_ + this.Answer;
            }
        }

        [Fact]
        public void OpenMovesOldDataAndUpgradesVersion10()
        {
            DataManager dm = CalculationTests.NewData();
            // Old-format data is planted in OldT: a header at version 1.0 and one KZDAIR row
            // holding old values.
            DataTable x = dm.OldT.Tables.Add("X_HEADER");
            x.Columns.Add("X_Version");
            x.Rows.Add("1.0");
            DataTable kzdair = dm.OldT.Tables.Add("KZDAIR");
            kzdair.Columns.Add("KZDAIR_T_5_11_2");
            kzdair.Columns.Add("KZDAIR_T_5_9_11");
            kzdair.Rows.Add("5", "酒税");
            dm.afterLoadProc(dm);
            // The load must leave OldT empty; the checks after it read the moved values and fields
            // given their upgraded attribute or default.
            Assert.Equal(0, dm.OldT.Tables.Count);
            Assert.Equal(1d, dm["X_Version"].D);
            Assert.Equal("", dm["KZDAIR_T_5_11_2"].S);
            Assert.Equal("酒税(月分申告用)", dm["KZDAIR_T_5_9_11"].S);
            Assert.Equal(FieldAttribute.Hidden, dm["KZDAIR_T_8_1_7"].A);
            Assert.Equal(1, dm["T10200_T_1_1_71"].I);
            Assert.Equal("0", dm["S31000_T_7_1_11"].S);
            Assert.True(dm.T.Tables["MainMenu"].Rows.Count > 0);
        }

        [Fact]
        public void KurikoshiCarriesTheReturnForward()
        {
            DataManager dm = CalculationTests.GeneralReturn();
            ConvertMain.Kurikoshi(dm);
            Assert.Equal("2023", dm["X_Nendo"].S);
            Assert.Equal("35", dm["X_Ban"].S);
            Assert.Equal(2d, dm["X_Version"].D);
            // 翌課税期間(令和6年)へ進み、今期の課税売上高が基準期間の課税売上高になる
            Assert.Equal(6, dm["X_KAZEIKIKANFROMyy"].I);
            Assert.Equal(6, dm["X_KAZEIKIKANTOyy"].I);
            Assert.Equal(11000000m, dm["K01000_T_1_1_34"].C);
            // The standard-rate sales entry is emptied, so the new period starts without sales.
            Assert.Equal("", dm["M31000_T_1_6_1"].S);
        }

        [Fact]
        public void YoteiMakesTheInterimReturnWhenTheTaxIsLargeEnough()
        {
            // No dialog is set, so this case relies on Yotei not asking when the interim return is
            // required (要).
            DataManager dm = CalculationTests.GeneralReturn();
            ConvertMain.Yotei(dm);
            Assert.Equal("要", dm["K01000_T_1_2_36"].S);
            Assert.Equal(27, dm["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal("KYOTEI", dm.T.Tables["MainMenu"].Rows[0]["ID"]);
        }

        /// <summary>予定申告が不要なとき SHOHI004 で確認し、OK なら変換、取消なら LambdaCancelException</summary>
        [Theory]
        [InlineData("OK", true)]
        [InlineData("Cancel", false)]
        public void YoteiAsksWhenTheInterimReturnIsNotRequired(string answer_, bool converted_)
        {
            // Kihon(0) after a full calculation leaves the interim return not required (非), the
            // case in which Yotei asks SHOHI004.
            DataManager dm = CalculationTests.Kihon(0);
            CalculationTests.CalcAll(dm);
            Dialog dialog = new Dialog { Answer = answer_ };
            // The fake answers through ProgressDialog2, so it must be set before Yotei runs.
            dm.ProgressDialog2 = dialog;
            if (converted_)
            {
                ConvertMain.Yotei(dm);
            }
            else
            {
                Assert.Throws<LambdaCancelException>(() => ConvertMain.Yotei(dm));
            }
            Assert.Equal("SHOHI004", dialog.Shown);
            Assert.Equal("非", dm["K01000_T_1_2_36"].S);
            // Cancel keeps category 1; OK converts to 27, as in the required case.
            Assert.Equal(converted_ ? 27 : 1, dm["X_SHINKOKUKBNkubunCD"].I);
        }

        /// <summary>確定(0)は修正確定(区分 3)、中間(1)は修正中間(区分 4)になる</summary>
        [Theory]
        [InlineData("0", "2", 3, "S31000", 100000)]
        [InlineData("1", "3", 4, "S33000", 50000)]
        public void SyuseiMakesTheAmendedReturn(string kind_, string amendedKind_, int code_, string sheet_, int due_)
        {
            // S31000 takes the general return fixture, S33000 the simplified one.
            DataManager dm = sheet_ == "S31000" ? CalculationTests.GeneralReturn() : CalculationTests.SimplifiedReturn();
            dm["K01000_T_1_1_14"].SS = kind_;
            // The submission year is filled only so the test can see Syusei clear it.
            dm["X_TEISYUTSUDAYyy"].SS = "6";
            ConvertMain.Syusei(dm);
            Assert.Equal(amendedKind_, dm["K01000_T_1_1_14"].S);
            Assert.Equal(code_, dm["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal(3, dm["NSHOHI_T_1_1_3"].I);
            Assert.Equal("", dm["X_TEISYUTSUDAYyy"].S);
            // 既に納付した税額の欄へ、差引税額から中間納付税額を引いた額
            Assert.Equal(dm["S31000_T_1_1_11"].C - dm["S31000_T_1_1_12"].C - dm["S31000_T_1_1_8"].C, dm["S31000_T_1_1_13"].C);
            Assert.Equal(FieldAttribute.CheckBox, dm["S31000_T_1_1_13"].A);
            // Syusei must have put positive paid national (_T_1_1_13) and local (_T_1_1_24) tax.
            decimal paid = dm[sheet_ + "_T_1_1_13"].C, paidLocal = dm[sheet_ + "_T_1_1_24"].C;
            Assert.True(paid > 0 && paidLocal > 0);
            // 開くときと同じ全体計算でも既確定税額は残り、差引納付税額は 0
            CalculationTests.CalcAll(dm);
            Assert.Equal(paid, dm[sheet_ + "_T_1_1_13"].C);
            Assert.Equal(paidLocal, dm[sheet_ + "_T_1_1_24"].C);
            Assert.Equal(0m, dm[sheet_ + "_T_1_1_26"].C);
            // 標準税率の売上げを 12,100,000 に直すと、納付するのは増えた税額だけ(簡易は第五種のみなし仕入率 50%)
            dm["M31000_T_1_6_1"].C = 12100000m;
            dm["M03001_T_2_1_25"].C = 12100000m;
            CalculationTests.CalcAll(dm);
            Assert.Equal(dm[sheet_ + "_T_1_1_11"].C - paid, dm[sheet_ + "_T_1_1_14"].C);
            // _T_1_1_26 is the net amount due: 100,000 on the general return and 50,000 on the
            // simplified one, where the 50% deemed purchase rate takes half the added tax off.
            Assert.Equal(due_, dm[sheet_ + "_T_1_1_26"].C);
        }
    }
}
