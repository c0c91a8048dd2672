/*
 * Checks the static decisions and the form behaviour of Table_K01000. It covers what two static
 * predicates return for the return built by CalculationTests.Kihon(0), and again after two of its
 * fields change. It also checks which menu ids Show_MenuList lets through for one fixed set of
 * arguments, and how radio buttons on an opened form read and write fields of the shared
 * DataManager.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi35;
using Xunit;

namespace Shohi35.Tests
{
    /// <summary>基本情報(Table_K01000)</summary>
    [Collection("CalculateMain")]
    public class KihonScreenTests
    {
        [Fact]
        public void BasicInformationDecidesTaxationAndCorporation()
        {
            // The first pair of asserts fixes the starting answers, so the second pair shows that
            // writing the two fields turned both predicates around.
            DataManager dm = CalculationTests.Kihon(0);
            Assert.True(Table_K01000.IsIppanKazei(dm));
            Assert.False(Table_K01000.IsHojin(dm));
            dm["K01000_T_1_1_26"].S = "1";
            dm["K01000_T_1_1_28"].S = "0";
            Assert.False(Table_K01000.IsIppanKazei(dm));
            Assert.True(Table_K01000.IsHojin(dm));
        }

        [Theory]
        [InlineData("M03001", true)]
        [InlineData("H04100", true)]
        [InlineData("M01001", false)]
        [InlineData("M02001", false)]
        [InlineData("H66666", false)]
        [InlineData("S31000", true)]
        public void MenuFollowsTheSimplifiedTwentyPercentCase(string id_, bool shown_)
        {
            // The four numeric arguments are the same in every case, so only the menu id decides
            // the result, e.g. M03001 is shown and M01001 is not.
            Assert.Equal(shown_, Table_K01000.Show_MenuList(id_, 1, 0, 0, 1));
        }

        [Fact]
        public void RadioButtonsOfTheBasicScreenWriteTheirFields()
        {
            DataManager dm = CalculationTests.Kihon(0);
            // Both fields are set to "1" before the form opens, so the asserts after Open show
            // what the form itself changed while loading.
            dm["K01000_T_5_1_2"].S = "1";
            dm["K01000_T_5_1_3"].S = "1";
            using (Table_K01000 form = ScreenTests.Open<Table_K01000>(dm))
            {
                Assert.False(form.Controls.Find("laRadioButton18", true)[0].Enabled);
                Assert.Equal("0", dm["K01000_T_5_1_3"].S);
                Assert.True(((RadioButton)form.Controls.Find("laRadioButton16", true)[0]).Checked);
                ((RadioButton)form.Controls.Find("laRadioButton15", true)[0]).Checked = true;
                Assert.Equal("0", dm["K01000_T_5_1_2"].S);
                Assert.True(form.MoveFieldNo("K01000_T_1_1_25"));
            }
        }
    }
}
