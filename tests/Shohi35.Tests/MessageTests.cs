/*
 * Tests MessageManager by building a manager with two message settings and four buttons, showing a
 * modal message box and answering it from a WinForms timer. Answer starts a 50 ms timer before the
 * blocking show call. On each tick it scans the open forms for a visible modal one, stops, and
 * hands that form to a callback. The callback reads the form's text and then clicks a button or
 * closes the form. The string MessageShow returns is compared with the button IDs, and Kobetu
 * builds a fresh manager on every call, so a setting changed in one test never reaches another.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Xunit;

namespace Shohi35.Tests
{
    /// <summary>メッセージ（MessageManager）: FormMain.Designer.cs と同じように設定を作り、表示中のダイアログに答える</summary>
    [Collection("CalculateMain")]
    public class MessageTests
    {
        /// <summary>FormMain.Designer.cs の SHOHI001/SHOHI004 と使うボタン（Button は FormMain.resx の値）</summary>
        internal static MessageManager Kobetu()
        {
            MessageManager m = new MessageManager();
            // Each button ID is what the settings below name in AcceptButton, CancelButton and
            // Button, and the tests also find the button control by that ID with Controls.Find.
            m.MessageButtons.AddRange(new[] {
                new MessageButton { Enable = false, ID = "SHOHI001Yes", Text = "はい(&Y)", Tooltip = "金融機関の入力内容をクリアします" },
                new MessageButton { Enable = false, ID = "SHOHI001No", Text = "いいえ(&N)", Tooltip = "還付金融機関を「金融機関」に戻します" },
                new MessageButton { Enable = false, ID = "SHOHI004OK", Text = "&OK", Tooltip = "このデータの予定申告データ作成を続行します" },
                new MessageButton { Enable = false, ID = "SHOHI004Cancel", Text = "キャンセル", Tooltip = "このデータの予定申告データ作成は中止します" } });
            // SHOHI004's MessageMain holds <0> and <1>. The second test passes "0012" and a name
            // to MessageShow and expects them after "№：" and "名：", in argument order.
            m.MessageSettings.AddRange(new[] {
                new MessageSetting { AcceptButton = "SHOHI001Yes", Button = new List<string> { "SHOHI001Yes", "SHOHI001No" }, CancelButton = "SHOHI001No",
                    CheckBoxText = "", IconType = MessageIconType.QUESTION, ID = "SHOHI001", MessageDetail = "",
                    MessageMain = "金融機関の入力内容はクリアされます\r\nよろしいですか？", Title = "還付金融機関" },
                new MessageSetting { AcceptButton = "SHOHI004OK", Button = new List<string> { "SHOHI004OK", "SHOHI004Cancel" }, CancelButton = "SHOHI004Cancel",
                    CheckBoxText = "", IconType = MessageIconType.QUESTION, ID = "SHOHI004",
                    MessageDetail = "任意の中間申告書を提出する場合はＯＫボタンをクリックしてください。",
                    MessageMain = "この事業者データは予定申告の必要はありません\r\n処理を続行しますか？\r\n\r\n№：<0>\r\n名：<1>", Title = "予定申告データの作成" } });
            return m;
        }

        /// <summary>show を呼び、開いたダイアログを answer に渡す（UI スレッドのタイマーから）</summary>
        internal static string Answer(Func<string> show, Action<Form> answer)
        {
            // The timer must be running before show() is called, because show blocks in the
            // dialog's modal loop, which still dispatches Tick. The using disposes the timer once
            // show returns.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // OpenForms also holds the test host's forms, and only the message box is both
                    // modal and visible. Ticks that fire before the box appears find nothing and
                    // retry 50 ms later.
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Modal && f.Visible)
                        {
                            // The timer stops before answer runs, so no later tick re-enters while
                            // the callback is clicking or closing.
                            timer.Stop();
                            answer(f);
                            return;
                        }
                    }
                };
                timer.Start();
                return show();
            }
        }

        /// <summary>
        /// The search includes nested controls. The method returns null when no control has that
        /// name, which lets a test tell that no MessageDetail control exists.
        /// </summary>
        static string TextOf(Form f, string name)
        {
            Control[] found = f.Controls.Find(name, true);
            return found.Length == 0 ? null : found[0].Text;
        }

        [Fact]
        public void MessageById_ShowsTextAndButtons_ReturnsPressedButton()
        {
            string title = null, main = null, yes = null, no = null;
            // The callback runs inside the modal loop, so the captured strings are set before
            // Answer returns and the asserts below can read them.
            string result = Answer(() => Kobetu().MessageShow("SHOHI001"), f =>
            {
                title = f.Text; main = TextOf(f, "MessageMain"); yes = TextOf(f, "SHOHI001Yes"); no = TextOf(f, "SHOHI001No");
                ((Button)f.Controls.Find("SHOHI001Yes", true)[0]).PerformClick();
            });
            Assert.Equal("SHOHI001Yes", result);
            Assert.Equal("還付金融機関", title);
            Assert.Equal("金融機関の入力内容はクリアされます\r\nよろしいですか？", main);
            Assert.Equal(new[] { "はい(&Y)", "いいえ(&N)" }, new[] { yes, no });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Args_FillPlaceholders_DetailOnlyWhenAsked_ClosingGivesCancelButton(bool detail)
        {
            MessageManager m = Kobetu();
            m.IsDetailMessageDisp = detail;
            string main = null, shownDetail = null;
            // Closing the form without pressing a button makes MessageShow return the setting's
            // CancelButton, SHOHI004Cancel. When detail is false, TextOf finds no MessageDetail
            // control and returns null.
            string result = Answer(() => m.MessageShow("SHOHI004", "0012", "山田商店"), f =>
            {
                main = TextOf(f, "MessageMain"); shownDetail = TextOf(f, "MessageDetail");
                f.Close();
            });
            Assert.Equal("SHOHI004Cancel", result);
            Assert.EndsWith("№：0012\r\n名：山田商店", main);
            Assert.Equal(detail ? "任意の中間申告書を提出する場合はＯＫボタンをクリックしてください。" : null, shownDetail);
        }
    }
}
