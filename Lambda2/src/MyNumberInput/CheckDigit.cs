namespace Hand.Fendevio.Lambda.MyNumberInput
{
    /// <summary>
    /// 個人番号(12桁、末尾が検査用数字)と法人番号・登録番号(13桁、先頭が検査用数字)の検査用数字の確認
    /// </summary>
    public class CheckDigit
    {
        protected CheckDigit()
        {
        }

        /// <summary>確認の結果(正しいときの名前は OK、Ok、NoErr、合格 のどれでもよい)</summary>
        public enum CheckNumResult
        {
            OK = 0,
            Ok = OK,
            NoErr = OK,
            合格 = OK,
            桁数エラー = 1,
            文字エラー = 2,
            チェックデジットエラー = 3,
        }

        /// <summary>
        /// number_ を isHojin_ なら法人番号、そうでなければ個人番号として確かめる。
        /// 誤りのときは errorIndex_ に誤りの位置(0から。桁数エラーは桁数)を入れる。
        /// </summary>
        public static CheckNumResult CheckNumber(string number_, bool isHojin_, ref int errorIndex_)
        {
            int length = isHojin_ ? 13 : 12;
            if (number_ == null || number_.Length != length)
            {
                errorIndex_ = number_ == null ? 0 : number_.Length;
                return CheckNumResult.桁数エラー;
            }
            for (int i = 0; i < length; i++)
            {
                if (number_[i] < '0' || number_[i] > '9')
                {
                    errorIndex_ = i;
                    return CheckNumResult.文字エラー;
                }
            }
            // n は検査用数字を除いた数字の下(右)からの位置(1から)
            int sum = 0;
            int digit;
            if (isHojin_)
            {
                // 法人番号: 9 - (Σ Pn × Qn mod 9)、Qn は n が奇数なら 1、偶数なら 2
                for (int n = 1; n <= 12; n++)
                {
                    sum += (number_[13 - n] - '0') * (n % 2 == 1 ? 1 : 2);
                }
                digit = 9 - sum % 9;
                errorIndex_ = 0;
            }
            else
            {
                // 個人番号: 11 - (Σ Pn × Qn mod 11)(余りが 1 以下なら 0)、Qn は n ≦ 6 なら n + 1、n ≧ 7 なら n - 5
                for (int n = 1; n <= 11; n++)
                {
                    sum += (number_[11 - n] - '0') * (n <= 6 ? n + 1 : n - 5);
                }
                digit = sum % 11 <= 1 ? 0 : 11 - sum % 11;
                errorIndex_ = 11;
            }
            if (number_[isHojin_ ? 0 : 11] - '0' != digit)
            {
                return CheckNumResult.チェックデジットエラー;
            }
            errorIndex_ = 0;
            return CheckNumResult.OK;
        }
    }
}

namespace Hand.Fendevio.MyNumberInput
{
    /// <summary>製品の画面(namespace Hand.Fendevio.Shohi35)が MyNumberInput.CheckDigit と書くときの名前</summary>
    public class CheckDigit : Hand.Fendevio.Lambda.MyNumberInput.CheckDigit
    {
    }
}
