using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Hand.Fendevio.Lambda;
using MyNumberCloud;

namespace Hand.Fendevio.MyNumberAPI
{
    /// <summary>
    /// マイナンバーのクラウドとの連携。サーバーは MynumberConfigManager.Setting.CloudAddress のもの。
    /// 送る人・取り出す人は mynumberT.mynumber の行(FormMain.MakeXMLDataSub が作る)。
    /// </summary>
    public class LinkDataManager : Component
    {
        private MyNumberCloudServer server;
        private string session;

        public LinkDataManager()
        {
        }

        public LinkDataManager(IContainer container_) : this()
        {
            container_.Add(this);
        }

        public string CustomerID { get; set; }
        public string CustomerIDLambda { get; set; }
        public string DataID { get; set; }
        public string Hash { get; set; }
        public string IsAccessAuthority { get; set; }
        public string IsEditAuthority { get; set; }
        public bool IsGroupAuthority { get; set; }
        /// <summary>ログインしている</summary>
        public bool IsLogin { get; set; }
        public bool IsMenuSignIn { get; set; }
        public bool IsUseProxyServer { get; set; }
        public string PaID { get; set; }
        public string Password { get; set; }
        public string ProxyPassword { get; set; }
        public string ProxyUserName { get; set; }
        public string UserID { get; set; }
        public string VerifyKey { get; set; }

        /// <summary>クラウドとやりとりする人</summary>
        [Browsable(false)]
        public MynumberDataSet mynumberT { get; } = new MynumberDataSet();

        private MyNumberCloudServer Server
        {
            get { return this.server ?? (this.server = new MyNumberCloudServer(MynumberConfigManager.GetInstance().Setting.CloudAddress)); }
        }

        /// <summary>ログインする(できなければ false)</summary>
        public bool Login(string userId_, string password_)
        {
            string customerId;
            this.session = this.Server.Login(userId_, password_, out customerId);
            this.IsLogin = this.session != null;
            this.UserID = this.IsLogin ? userId_ : "";
            this.CustomerID = customerId ?? "";
            return this.IsLogin;
        }

        public void Logout()
        {
            this.server?.Logout(this.session);
            this.session = null;
            this.IsLogin = false;
            this.UserID = "";
            this.CustomerID = "";
        }

        /// <summary>mynumberT.mynumber の人をクラウドに預ける</summary>
        /// <returns>管理番号(mynumber_id) → {クラウドID}</returns>
        public Dictionary<string, string[]> Upload()
        {
            Dictionary<string, string[]> result = new Dictionary<string, string[]>();
            foreach (DataRow row in this.mynumberT.mynumber.Rows)
            {
                Dictionary<string, string> values = new Dictionary<string, string>();
                foreach (string field in MyNumberCloudServer.Fields)
                {
                    object value = row[field];
                    values[field] = value is DateTime ? ((DateTime)value).ToString("yyyy年MM月dd日") : value.ToString();
                }
                result[row["mynumber_id"].ToString()] = new string[] { this.Server.Put(this.session, row["mynumber_id_cloud"].ToString(), values) };
            }
            return result;
        }

        /// <summary>mynumberT.mynumber の mynumber_id_cloud の人のマイナンバーを取り出す。取り出せないものは除く。</summary>
        /// <returns>クラウドID → {マイナンバー, 削除予定日, 氏名}</returns>
        public Dictionary<string, string[]> Download()
        {
            Dictionary<string, string[]> result = new Dictionary<string, string[]>();
            foreach (DataRow row in this.mynumberT.mynumber.Rows)
            {
                string cloudId = row["mynumber_id_cloud"].ToString();
                Dictionary<string, string> values = cloudId == "" ? null : this.Server.Get(this.session, cloudId);
                if (values != null)
                {
                    result[cloudId] = new string[] { values["mynumber"], values["deletedate"], values["name"] };
                }
            }
            return result;
        }
    }

    /// <summary>クラウドとやりとりする人の表 mynumber(日付の列は DateTime か文字列)</summary>
    public class MynumberDataSet : DataSet
    {
        public MynumberDataSet()
        {
            this.mynumber = this.Tables.Add("mynumber");
            foreach (string name in new string[] { "customer_id", "mynumber_id", "mynumber_id_cloud", "name", "name_kn", "address", "mynumber" })
            {
                this.mynumber.Columns.Add(name, typeof(string)).DefaultValue = "";
            }
            this.mynumber.Columns.Add("birth", typeof(object)).DefaultValue = "";
            this.mynumber.Columns.Add("deletedate", typeof(object)).DefaultValue = "";
        }

        public DataTable mynumber { get; private set; }
    }
}
