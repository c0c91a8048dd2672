using System.Collections.Generic;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// メッセージ一件の設定（MessageManager が ID で探して表示する）
    /// </summary>
    public class MessageSetting
    {
        /// <summary>メッセージID</summary>
        public string ID { get; set; } = "";

        /// <summary>タイトル（&lt;0&gt; などは表示時の引数に置き換える）</summary>
        public string Title { get; set; } = "";

        /// <summary>本文（&lt;0&gt; などは表示時の引数に置き換える）</summary>
        public string MessageMain { get; set; } = "";

        /// <summary>詳細（MessageManager.IsDetailMessageDisp の時だけ表示する）</summary>
        public string MessageDetail { get; set; } = "";

        public MessageIconType IconType { get; set; }

        /// <summary>並べるボタンのID（MessageManager.MessageButtons の ID）</summary>
        public List<string> Button { get; set; } = new List<string>();

        /// <summary>Enter で押されるボタンのID</summary>
        public string AcceptButton { get; set; } = "";

        /// <summary>Esc・閉じるで押されたことになるボタンのID</summary>
        public string CancelButton { get; set; } = "";

        /// <summary>チェックボックスの文字（保持するだけ）</summary>
        public string CheckBoxText { get; set; } = "";
    }

    /// <summary>
    /// メッセージのボタン一つの設定
    /// </summary>
    public class MessageButton
    {
        /// <summary>ボタンのID（押されると MessageShow が返す）</summary>
        public string ID { get; set; } = "";

        public string Text { get; set; } = "";

        /// <summary>ボタンのツールチップ</summary>
        public string Tooltip { get; set; } = "";

        /// <summary>保持するだけ（このプログラムではすべて false で、ボタンを使えなくするものではない）</summary>
        public bool Enable { get; set; }
    }
}
