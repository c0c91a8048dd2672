/*
 * Checks two shared helpers: eLTAXRiyoKanoMoji, which reports characters outside the allowed set
 * and replaces those its table covers, and LambdaHelp.ZeirishiDialogHelpNo, which maps a product
 * and dialog kind to a help page number.
 */
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Xunit;

namespace Shohi35.Tests
{
    /// <summary>002 の eLTAX 利用可能文字と 003 の LambdaHelp</summary>
    public class SharedLibraryTests
    {
        [Theory]
        [InlineData("山田太郎　ＡＢＣ-123\r\n", "")]          // 利用可能な文字と改行
        [InlineData("①㈱髙橋", "髙")]                          // 置換できる文字は報告しない、範囲外の文字は報告する
        [InlineData("鈴木😀", "😀")]                            // Shift-JIS にない文字(サロゲートペア)は1文字で報告
        public void ExecCov_ReportsUnusableCharacters(string text, string unusable)
        {
            // ExecCov returns all unusable characters as one string, empty when every character is
            // allowed.
            Assert.Equal(unusable, eLTAXRiyoKanoMoji.ExecCov(text));
        }

        [Fact]
        public void MojiConvAtena_ReplacesOnlyTableCharacters()
        {
            // Each table character becomes its replacement, e.g. ① becomes （１） and Ⅹ becomes １０,
            // while 髙 and the emoji pass through unchanged.
            Assert.Equal("（１）１０（株）髙😀", eLTAXRiyoKanoMoji.MojiConvAtena("①Ⅹ㈱髙😀"));
            // MojiConvAthenaCommon drops the half-width voicing marks here and turns CRLF into LF.
            Assert.Equal("ｶﾊ\n", eLTAXRiyoKanoMoji.MojiConvAthenaCommon("ｶﾞﾊﾟ\r\n"));
        }

        [Theory]
        [InlineData(ProductType.SyouhiZeiSoftware, LambdaHelp.ZeirishiDialogType.税理士情報マスター, 100)]
        [InlineData(ProductType.HojinSoftware, LambdaHelp.ZeirishiDialogType.税理士基本情報一括変更, 84)]
        [InlineData(ProductType.GenkaSyoukyakuSoftware, LambdaHelp.ZeirishiDialogType.税理士情報エクスポート, 49)]
        [InlineData(ProductType.Shohi35, LambdaHelp.ZeirishiDialogType.税理士情報マスター, 0)]   // 表にない製品は 0
        public void ZeirishiDialogHelpNo_LooksUpPerProduct(ProductType product, LambdaHelp.ZeirishiDialogType dialog, int page)
        {
            // Page numbers are fixed per pair of product and dialog kind.
            Assert.Equal(page, LambdaHelp.ZeirishiDialogHelpNo(product, dialog));
        }
    }
}
