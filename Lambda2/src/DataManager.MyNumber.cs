/*
 * Holds the My Number state of a DataManager: the encryption and cloud-link managers that
 * DataClose shuts down, the result of the last cloud exchange, and the error lists kept for
 * display. It also holds the Modified flag that change tracking sets.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.MyNumberAPI;

namespace Hand.Fendevio.Lambda
{
    /// <summary>申告データのマイナンバーまわり</summary>
    public partial class DataManager
    {
        /// <summary>マイナンバーの暗号化データ</summary>
        public CipherDataManager CipherD { get; set; }

        /// <summary>マイナンバーのクラウドとの連携</summary>
        public LinkDataManager LinkD { get; set; }

        /// <summary>クラウドとやりとりした結果(LinkDataManager.Upload / Download の戻り値を入れる)</summary>
        [Browsable(false)]
        public Dictionary<string, string[]> myHash { get; set; } = new Dictionary<string, string[]>();

        /// <summary>権限がなくクラウドから取り出せなかったマイナンバー</summary>
        [Browsable(false)]
        public List<string[]> ListAuthorityErr { get { return _listAuthorityErr; } set { _listAuthorityErr = value ?? new List<string[]>(); } }
        /// <summary>
        /// Backing list. The property setter replaces null with a new empty list, so readers never
        /// get null.
        /// </summary>
        private List<string[]> _listAuthorityErr = new List<string[]>();

        /// <summary>生年月日の誤り({氏名, 生年月日})</summary>
        [Browsable(false)]
        public List<string[]> ListBirthErr { get { return _listBirthErr; } set { _listBirthErr = value ?? new List<string[]>(); } }
        /// <summary>
        /// Same null-to-empty rule as the authority error list.
        /// </summary>
        private List<string[]> _listBirthErr = new List<string[]>();

        /// <summary>マイナンバーのない人({帳票名, 氏名, クラウドID})</summary>
        [Browsable(false)]
        public List<string[]> ListNotExistMynumber { get { return _listNotExistMynumber; } set { _listNotExistMynumber = value ?? new List<string[]>(); } }
        /// <summary>
        /// Same null-to-empty rule as the authority error list.
        /// </summary>
        private List<string[]> _listNotExistMynumber = new List<string[]>();

        /// <summary>変更があって保存していない</summary>
        public bool Modified { get; set; }
    }
}
