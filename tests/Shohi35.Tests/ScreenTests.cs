/*
 * Drives the input screens as a user would: Open builds a form from a DataManager and pumps the
 * message queue, and Key and Refused call the protected OnKeyDown and OnKeyPress handlers through
 * reflection. Type combines moving to a cell, setting the editor text and pressing Enter, and
 * tests then read back DataManager fields and, through Shown, the text a row displays for a cell.
 * String and number rules of Row and Cell are also checked on fresh instances with no form. All
 * tests share the CalculateMain collection, so xUnit does not run them in parallel with the other
 * classes in it.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Shohi35;
using Xunit;

namespace Shohi35.Tests
{
    /// <summary>入力画面(FormMDIBase と Lambda.Controls)。申告データは CalculationTests と同じく FormMain の作り方で作る</summary>
    [Collection("CalculateMain")]
    public class ScreenTests
    {
        /// <summary>
        /// T needs a public constructor taking one DataManager, or Activator throws. Show followed
        /// by DoEvents lets the load and layout messages run before the test reads controls or the
        /// active field.
        /// </summary>
        internal static T Open<T>(DataManager dm_) where T : FormMDIBase
        {
            T form = (T)Activator.CreateInstance(typeof(T), dm_);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// OnKeyDown is protected, so it is reached by reflection; Invoke dispatches virtually, so
        /// an override in the editor's class runs without focus or a real key message.
        /// </summary>
        private static void Key(Control c_, Keys key_)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c_, new object[] { new KeyEventArgs(key_) });
        }

        /// <summary>打った1文字を入力部品が断ったか</summary>
        private static bool Refused(Control c_, char ch_)
        {
            // A fresh args object starts with Handled false, so true afterwards means some handler
            // or override rejected the character.
            KeyPressEventArgs e = new KeyPressEventArgs(ch_);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c_, new object[] { e });
            return e.Handled;
        }

        /// <summary>セルに入って文字を入れ、Enter で確定する(次のセルへ移る)</summary>
        internal static void Type(FormMDIBase form_, string fieldNo_, string text_, int row_ = 0)
        {
            // Row is the intended row only after a successful move, so the assert stops the test
            // before it types into the wrong editor.
            Assert.True(form_.MoveFieldNo(fieldNo_, row_));
            Control editor = form_.Row.Editor;
            editor.Text = text_;
            Key(editor, Keys.Enter);
        }

        private static string Shown(FormMDIBase form_, string fieldNo_)
        {
            // First throws when no row holds the field; the 0 passed on is the row index, which
            // the detail-row test varies.
            Row row = form_.RowList.First(r => r.FindCell(fieldNo_) != null);
            return row.GetDisplayText(row.FindCell(fieldNo_), 0);
        }

        [Fact]
        public void AmountsTypedIntoCellsAreCalculatedAndShown()
        {
            DataManager dm = CalculationTests.Kihon(0);
            using (Table_M02001 form = Open<Table_M02001>(dm))
            {
                Assert.Equal("M02001_T_1_1_1", form.GetActiveFldNo());
                Type(form, "M02001_T_2_1_12", "1,000,000");
                // Full-width digits are accepted as well as separators: "２５０００" is stored as
                // 25000.
                Type(form, "M02001_T_2_2_12", "２５０００");
                Assert.Equal(1000000m, dm["M02001_T_2_1_12"].C);
                Assert.Equal(25000m, dm["M02001_T_2_2_12"].C);
                Assert.Equal("M02001_T_2_2_13", form.GetActiveFldNo());
                // 1,000,000 + 25,000 gives the 1,025,000 shown in T_2_4_12, so the sum is already
                // recalculated once the second value is committed.
                Assert.Equal("1,025,000", Shown(form, "M02001_T_2_4_12"));
            }
        }

        [Fact]
        public void NotificationFormCalculatesFromTypedText()
        {
            DataManager dm = CalculationTests.Kihon(0);
            using (Table_T01000 form = Open<Table_T01000>(dm))
            {
                Assert.Equal("T01000_T_1_1_2", form.GetActiveFldNo());
                Type(form, "T01000_T_1_1_2", "1");
                // With "1" committed in T01000_T_1_1_2, T01000_T_1_1_1 shows 5.
                Assert.Equal("5", Shown(form, "T01000_T_1_1_1"));
            }
        }

        [Fact]
        public void AmountCellsFollowTheirRules()
        {
            DataManager dm = CalculationTests.Kihon(0);
            using (Table_M02001 form = Open<Table_M02001>(dm))
            {
                Assert.True(form.MoveFieldNo("M02001_T_2_1_12"));
                Control editor = form.Row.Editor;
                // Letters are refused at key press, while full-width digits and the minus sign
                // pass.
                Assert.True(Refused(editor, 'a'));
                Assert.False(Refused(editor, '５'));
                Assert.False(Refused(editor, '-'));
                // Text that gets past the key filter is still checked on commit: neither "12a" nor
                // the 14-digit value is stored, and the field stays an empty string.
                Type(form, "M02001_T_2_1_12", "12a");
                Type(form, "M02001_T_2_1_12", "12345678901234");
                Assert.Equal("", dm["M02001_T_2_1_12"].S);
                Type(form, "M02001_T_2_1_12", "-1,200");
                Assert.Equal(-1200m, dm["M02001_T_2_1_12"].C);
                // No other amount is typed in this test, so the total shows just the -1,200.
                Assert.Equal("-1,200", Shown(form, "M02001_T_2_4_12"));
            }
        }

        [Fact]
        public void RadioGroupsWriteTheirFields()
        {
            DataManager dm = CalculationTests.Kihon(0);
            // InvokeEvent is off only for these setup writes and is back on before the form opens,
            // so the checks below run with it on.
            dm.InvokeEvent = false;
            dm["K01000_T_1_1_31"].S = "0";
            dm["SITRAN_T_1_5_1"].C = 5000m;
            dm["SITRAN_T_1_5_3"].C = 5000m;
            dm.InvokeEvent = true;
            using (Table_NSHOHI form = Open<Table_NSHOHI>(dm))
            {
                laRadioGroup group = (laRadioGroup)form.Controls.Find("laRadioGroup1", true)[0];
                Assert.False(group.RadioButton[0].Enabled);
                // Checking the button at index 2 writes 2 into NSHOHI_T_1_1_3.
                group.RadioButton[2].Checked = true;
                Assert.Equal(2, dm["NSHOHI_T_1_1_3"].I);
                // The 5,000 shown matches the 5000 written to both SITRAN fields in the setup.
                Assert.Equal("5,000", Shown(form, "NSHOHI_T_1_1_5"));
                // The other direction: writing the field and calling ReDraw moves the check to the
                // button at index 3.
                dm["NSHOHI_T_1_1_3"].S = "3";
                form.ReDraw();
                Assert.True(group.RadioButton[3].Checked);
            }
        }

        [Theory]
        [InlineData("あいうえおかきくけこさ", 20, 1, "あいうえおかきくけこ")]
        [InlineData("abcあいう", 6, 1, "abcあ")]
        [InlineData("あいうえお", 4, 2, "あい\r\nうえ")]
        [InlineData("ab\ncd", 10, 3, "ab\r\ncd")]
        public void StringCellsAreCutToTheirBytesAndLines(string value_, short maxInt_, short maxLine_, string expected_)
        {
            // The cases count a full-width kana as 2 bytes and an ASCII letter as 1 against
            // MaxInt, e.g. "abc" plus "あ" is 5 bytes and another kana would make 7, past 6.
            Cell cell = new Cell { MaxInt = maxInt_, MaxLine = maxLine_, MultiLine = maxLine_ > 1 };
            Row row = new Row();
            // Multi-line cells break at the byte limit into CRLF-joined lines and drop text past
            // MaxLine ("あい" and "うえ" fill two 4-byte lines, so "お" is lost); a bare LF becomes
            // CRLF.
            Assert.Equal(expected_, maxLine_ > 1 ? row.MultiInputCheckStr(cell, value_) : row.LimitInputCheckStr(cell, value_));
        }

        [Theory]
        [InlineData("0012", true, "0012")]
        [InlineData("００１２", true, "0012")]
        [InlineData("12-3", true, null)]
        [InlineData("1,234.5", false, "1234.5")]
        [InlineData("1.2.3", false, null)]
        public void NumberCellsNormalizeOrRefuse(string text_, bool stringNum_, string expected_)
        {
            // With the "s" suffix, leading zeros stay and full-width digits become ASCII, but an
            // inner minus is refused; without it, separators are dropped and a second decimal
            // point is refused.
            Cell cell = Cell.Parse("X_Number;N13" + (stringNum_ ? "s" : ""));
            string value;
            bool ok = new Row().TryNormalize(cell, text_, out value);
            // TryNormalize must fail exactly when no expected value is given; the output is
            // compared only on success.
            Assert.Equal(expected_ != null, ok);
            if (ok) Assert.Equal(expected_, value);
        }

        [Fact]
        public void DetailRowsAreInsertedDeletedAndMoved()
        {
            DataManager dm = CalculationTests.Kihon(0);
            using (Table_M00381 form = Open<Table_M00381>(dm))
            {
                // Joins column C2 in VIEWIDX order, so an empty C2 gives an empty entry; the
                // trailing comma of "A,B," is the third, empty row.
                Func<string> names = () => string.Join(",", dm.T.Tables["M003811"].Select("", "VIEWIDX").Select(r => r["C2"].ToString()));
                Assert.Equal(3, dm.T.Tables["M003811"].Rows.Count);
                Type(form, "M00381_D_1_C2", "A", 0);
                Type(form, "M00381_D_1_C2", "B", 1);
                Type(form, "M00381_D_1_C3", "1000", 1);
                Type(form, "M00381_D_1_C4", "250", 1);
                Assert.Equal("A,B,", names());
                // With 1000 and 250 typed in row 1, C5 on that row shows 25.
                Assert.Equal("25", ((Rows)form.Row).GetDisplayText(form.GetCell("M00381_D_1_C5"), 1));
                Assert.True(form.Row is Rows);

                form.MoveFieldNo("M00381_D_1_C2", 1);
                // StateChange follows each DBRowEdit before anything is read back from the form;
                // inserting at B puts a blank row before it and the form then has 4 data rows.
                dm.DBRowEdit(form.GetActiveRow(), DBEditType.Insert);
                form.StateChange();
                Assert.Equal("A,,B,", names());
                Assert.Equal(4, ((Rows)form.Row).DataRows.Length);

                form.MoveFieldNo("M00381_D_1_C2", 2);
                Assert.Equal("B", form.GetActiveRow()["C2"]);
                // B, now at index 2, moves above the blank row, giving A,B,,.
                dm.DBRowEdit(form.GetActiveRow(), DBEditType.Prev);
                form.StateChange();
                Assert.Equal("A,B,,", names());

                form.MoveFieldNo("M00381_D_1_C2", 0);
                // Next moves A below B (B,A,blank,blank), then the row at index 2 by VIEWIDX, a
                // blank one, is deleted, leaving B,A, with B's 1000 in row 0.
                dm.DBRowEdit(form.GetActiveRow(), DBEditType.Next);
                dm.DBRowEdit(dm.T.Tables["M003811"].Select("", "VIEWIDX")[2], DBEditType.Delete);
                form.StateChange();
                Assert.Equal("B,A,", names());
                Assert.Equal("1,000", ((Rows)form.Row).GetDisplayText(form.GetCell("M00381_D_1_C3"), 0));
            }
        }

        [Fact]
        public void EveryScreenOpensOnAReturn()
        {
            DataManager dm = CalculationTests.Kihon(0);
            // Collects each FormMDIBase subclass in the screen assembly that has a public
            // DataManager constructor; the test fails if fewer than 70 match.
            Type[] screens = typeof(Table_T01000).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(FormMDIBase)) && t.GetConstructor(new[] { typeof(DataManager) }) != null).ToArray();
            Assert.True(screens.Length >= 70, screens.Length.ToString());
            foreach (Type type in screens)
            {
                // Every screen is opened in turn on the same DataManager.
                using (FormMDIBase form = (FormMDIBase)Activator.CreateInstance(type, dm))
                {
                    form.Show();
                    Application.DoEvents();
                    // type.Name is the assert message, so a failure names the screen; each must
                    // build rows and at least one cell bound to a nonblank field name.
                    Assert.True(form.RowList.Count > 0, type.Name);
                    Assert.True(form.RowList.Any(r => r.Cells.Any(c => c != null && c.FieldName.Length > 0)), type.Name);
                }
            }
        }
    }
}
