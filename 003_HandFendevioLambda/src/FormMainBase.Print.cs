using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 印刷・プレビューの前のマイナンバーの注意。マイナンバーを印字する帳票(cautionIDList)で
    /// MessageShowCautionJyoken が true のときだけ注意を出す。クラウドのときはマイナンバーを取り出し、
    /// 取り出せなかった人がいれば続けるかを聞く。
    /// </summary>
    public partial class FormMainBase
    {
        /// <summary>プレビュー(印刷)の前の注意。false なら中止</summary>
        public bool MessageShowCautionPrintPreview(string id_, string tyohyoN_, int idx_ = -1, bool isIkkatsu_ = false, bool isPreview_ = true)
        {
            string result = this.MessageShowCautionMynumber(id_, tyohyoN_, idx_, isPreview_);
            return result != "M219Cancel" && result != "M187Cancel" && result != "M221No";
        }

        /// <summary>このデータにマイナンバーの注意が要るか(マイナンバーデータのあるデータ)</summary>
        public bool MessageShowCautionPrePrint()
        {
            return this._dataManager["X_DataID"].S != "";
        }

        /// <summary>印刷の前の注意。押されたボタンの ID(注意しないときは "")</summary>
        public string MessageShowCautionPrint(string id_, string tyohyoN_)
        {
            return this.MessageShowCautionMynumber(id_, tyohyoN_, -1, false);
        }

        private string MessageShowCautionMynumber(string id_, string tyohyoN_, int idx_, bool isPreview_)
        {
            if (!this.cautionIDList.Contains(id_) || !this.MessageShowCautionJyoken(id_, tyohyoN_, isPreview_))
            {
                return "";
            }
            if (this._dataManager["X_Cloud"].I != 1)
            {
                return this.messageManagerLambda.MessageShow("M219", tyohyoN_);
            }
            string result = this.messageManagerLambda.MessageShow("M187", tyohyoN_);
            if (result == "M187Cancel")
            {
                return result;
            }
            // 印字する人をクラウドから取り出す。取り出せなかった人は権限のない人とする
            this.MakeXMLDataSub(modeType.RED, id_, tyohyoN_, null, idx_);
            Dictionary<string, string[]> numbers = this._dataManager.LinkD.Download();
            foreach (DataRow row in this._dataManager.LinkD.mynumberT.mynumber.Rows)
            {
                if (!numbers.ContainsKey(row["mynumber_id_cloud"].ToString()))
                {
                    this._dataManager.ListAuthorityErr.Add(new string[] { tyohyoN_, row["name"].ToString() });
                }
            }
            this._dataManager.myHash = numbers;
            if (this._dataManager.ListAuthorityErr.Count + this._dataManager.ListNotExistMynumber.Count == 0)
            {
                return result;
            }
            return this.messageManagerLambda.MessageShow("M221");
        }
    }
}
