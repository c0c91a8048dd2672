/*
 * Holds message and button settings and shows one message as a modal dialog built from them,
 * returning the ID of the button the user chose. MessageShow finds the setting by ID, and Show
 * builds a MessageForm and waits on ShowDialog. The form fills the placeholders, picks a system
 * icon and creates one button for each listed ID. Closing the dialog without a button leaves the
 * setting's CancelButton as the result. SimpleMessageShow builds a one-off setting and a throwaway
 * manager, so it needs no stored settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// メッセージの設定を持ち、ID で指定されたメッセージをダイアログで表示して押されたボタンのIDを返す
    /// </summary>
    public class MessageManager : Component
    {
        public MessageManager()
        {
        }

        public MessageManager(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>メッセージの設定</summary>
        public List<MessageSetting> MessageSettings { get; } = new List<MessageSetting>();

        /// <summary>ボタンの設定</summary>
        public List<MessageButton> MessageButtons { get; } = new List<MessageButton>();

        /// <summary>詳細（MessageDetail）を表示するか</summary>
        public bool IsDetailMessageDisp { get; set; }

        /// <summary>
        /// メッセージを表示する。本文とタイトルの &lt;0&gt;, &lt;1&gt; … は args に置き換える。
        /// </summary>
        /// <returns>押されたボタンのID（ボタンを押さずに閉じた時は CancelButton）</returns>
        public string MessageShow(string id, params string[] args)
        {
            // No owner is passed.
            return Show(Find(id), args, null);
        }

        /// <summary>owner の前にメッセージを表示する</summary>
        public string MessageShow(string id, IWin32Window owner)
        {
            // No args are passed, so placeholders such as <0> stay as literal text.
            return Show(Find(id), new string[0], owner);
        }

        /// <summary>
        /// 設定なしで、OK ボタンだけのメッセージを詳細と発生元を付けて表示する
        /// </summary>
        public static void SimpleMessageShow(string title, string message, string detail, string source, MessageIconType iconType = MessageIconType.ERROR)
        {
            // Detail, a blank line, then source make the detail text; OK is also the cancel ID, so
            // closing the window returns "OK".
            MessageSetting setting = new MessageSetting
            {
                Title = title,
                MessageMain = message,
                MessageDetail = detail + Environment.NewLine + Environment.NewLine + source,
                IconType = iconType,
                Button = new List<string> { "OK" },
                AcceptButton = "OK",
                CancelButton = "OK",
            };
            // The new manager has no button settings, so the button shows its ID "OK" as text; the
            // detail always has at least the two line breaks, so it is always shown.
            new MessageManager { IsDetailMessageDisp = true }.Show(setting, new string[0], null);
        }

        private MessageSetting Find(string id)
        {
            // If two settings share an ID, the first one in the list wins.
            MessageSetting setting = MessageSettings.Find(s => s.ID == id);
            if (setting == null)
                throw new KeyNotFoundException("メッセージの設定がありません: " + id);
            return setting;
        }

        private string Show(MessageSetting setting, string[] args, IWin32Window owner)
        {
            using (MessageForm form = new MessageForm(this, setting, args))
            {
                form.ShowDialog(owner);
                // Result is read inside the using block, before the form is disposed.
                return form.Result;
            }
        }

        /// <summary>&lt;n&gt; を args[n] に置き換える</summary>
        private static string Fill(string text, string[] args)
        {
            // Null text becomes "", so a missing title or body shows blank.
            text = text ?? "";
            for (int i = 0; i < args.Length; i++)
                text = text.Replace("<" + i + ">", args[i]);
            return text;
        }

        /// <summary>
        /// メッセージのダイアログ。ボタンの Name はボタンのID。
        /// </summary>
        private class MessageForm : Form
        {
            public MessageForm(MessageManager manager, MessageSetting setting, string[] args)
            {
                // The default result, kept if the window closes without a button click.
                Result = setting.CancelButton;
                Text = Fill(setting.Title, args);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false;
                MinimizeBox = false;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterParent;
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;

                TableLayoutPanel table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(12) };
                // Any type other than ERROR, WARNING or QUESTION, including INFORMATION and its
                // alias, gets the information icon.
                Icon icon = setting.IconType == MessageIconType.ERROR ? SystemIcons.Error
                    : setting.IconType == MessageIconType.WARNING ? SystemIcons.Warning
                    : setting.IconType == MessageIconType.QUESTION ? SystemIcons.Question : SystemIcons.Information;
                table.Controls.Add(new PictureBox { Image = icon.ToBitmap(), Size = new Size(32, 32) }, 0, 0);
                table.Controls.Add(new Label { Name = "MessageMain", Text = Fill(setting.MessageMain, args), AutoSize = true, MaximumSize = new Size(480, 0) }, 1, 0);
                // Detail appears only when the manager's flag is set and the text is not empty.
                if (manager.IsDetailMessageDisp && !string.IsNullOrEmpty(setting.MessageDetail))
                {
                    table.Controls.Add(new TextBox
                    {
                        Name = "MessageDetail",
                        Text = Fill(setting.MessageDetail, args),
                        Multiline = true,
                        ReadOnly = true,
                        ScrollBars = ScrollBars.Vertical,
                        Size = new Size(480, 100),
                    }, 1, 1);
                }

                FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
                ToolTip toolTip = new ToolTip();
                Disposed += (s, e) => toolTip.Dispose();
                // Buttons follow the setting's list order, and each one's Name is its ID.
                foreach (string id in setting.Button)
                {
                    // An ID with no button setting shows the ID itself as the text and gets no
                    // tooltip.
                    MessageButton buttonSetting = manager.MessageButtons.Find(b => b.ID == id);
                    Button button = new Button
                    {
                        Name = id,
                        Text = buttonSetting != null ? buttonSetting.Text : id,
                        AutoSize = true,
                        MinimumSize = new Size(88, 28),
                    };
                    if (buttonSetting != null && !string.IsNullOrEmpty(buttonSetting.Tooltip))
                        toolTip.SetToolTip(button, buttonSetting.Tooltip);
                    // Each handler captures its own loop ID, sets it as the result, then closes
                    // the dialog.
                    button.Click += (s, e) =>
                    {
                        Result = id;
                        DialogResult = DialogResult.OK;
                    };
                    buttons.Controls.Add(button);
                    // Accept and Cancel are set only when their IDs match a listed button;
                    // otherwise Enter or Esc has no button, but closing still returns
                    // CancelButton.
                    if (id == setting.AcceptButton)
                        AcceptButton = button;
                    if (id == setting.CancelButton)
                        CancelButton = button;
                }
                // Buttons go in row 2 across both columns; row 1 stays empty when no detail is
                // shown.
                table.Controls.Add(buttons, 0, 2);
                table.SetColumnSpan(buttons, 2);
                Controls.Add(table);
            }

            /// <summary>押されたボタンのID</summary>
            public string Result { get; private set; }
        }
    }
}
