// Stands in for the maker's My Number cloud server (sign-in, keeping individual numbers, handing them
// back by cloud ID). A working local replacement: it keeps its accounts (users.xml, salted password
// hashes) and each customer's people (<customer ID>.xml) in one folder of this machine.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;

namespace MyNumberCloud
{
    /// <summary>マイナンバーのクラウドのサーバー</summary>
    public class MyNumberCloudServer
    {
        /// <summary>人ごとに預かる項目</summary>
        public static readonly string[] Fields = { "name", "name_kn", "address", "birth", "mynumber", "deletedate" };

        private readonly string folder;
        private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();

        public MyNumberCloudServer(string folder_)
        {
            folder = folder_;
            Directory.CreateDirectory(folder_);
        }

        /// <summary>利用者を登録する(サービスの申し込みに当たる)</summary>
        public void AddUser(string userId_, string password_, string customerId_)
        {
            DataTable users = Load("users", "user_id", "salt", "hash", "customer_id");
            DataRow row = Find(users, "user_id", userId_) ?? users.Rows.Add(userId_);
            byte[] salt = Guid.NewGuid().ToByteArray();
            row["salt"] = Convert.ToBase64String(salt);
            row["hash"] = Hash(password_, salt);
            row["customer_id"] = customerId_;
            users.WriteXml(Path.Combine(folder, "users.xml"), XmlWriteMode.WriteSchema);
        }

        /// <summary>ログインしてセッションを返す(利用者IDかパスワードが違えば null)</summary>
        public string Login(string userId_, string password_, out string customerId_)
        {
            customerId_ = null;
            DataRow row = Find(Load("users", "user_id", "salt", "hash", "customer_id"), "user_id", userId_);
            if (row == null || (string)row["hash"] != Hash(password_, Convert.FromBase64String((string)row["salt"])))
                return null;
            customerId_ = (string)row["customer_id"];
            string session = Guid.NewGuid().ToString();
            sessions[session] = customerId_;
            return session;
        }

        public void Logout(string session_)
        {
            sessions.Remove(session_ ?? "");
        }

        /// <summary>人を預ける(cloudId_ が空かないなら新しいクラウドID)。空の値の項目は変えない。</summary>
        /// <returns>クラウドID</returns>
        public string Put(string session_, string cloudId_, IDictionary<string, string> values_)
        {
            string customer = Customer(session_);
            DataTable people = Load(customer, Fields);
            DataRow row = Find(people, "cloud_id", cloudId_) ?? people.Rows.Add(Guid.NewGuid().ToString());
            foreach (KeyValuePair<string, string> pair in values_)
            {
                if (!string.IsNullOrEmpty(pair.Value))
                    row[pair.Key] = pair.Value;
            }
            people.WriteXml(Path.Combine(folder, customer + ".xml"), XmlWriteMode.WriteSchema);
            return (string)row["cloud_id"];
        }

        /// <summary>クラウドIDの人の項目(その顧客の人でなければ null)</summary>
        public Dictionary<string, string> Get(string session_, string cloudId_)
        {
            DataRow row = Find(Load(Customer(session_), Fields), "cloud_id", cloudId_);
            if (row == null)
                return null;
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string field in Fields)
                values[field] = row[field].ToString();
            return values;
        }

        private string Customer(string session_)
        {
            string customer;
            if (session_ == null || !sessions.TryGetValue(session_, out customer))
                throw new UnauthorizedAccessException("ログインしていません");
            return customer;
        }

        /// <summary>表を読む(なければ、先頭の列をキーにした空の表。顧客の表は先頭が cloud_id)</summary>
        private DataTable Load(string name_, params string[] columns_)
        {
            DataTable table = new DataTable(name_);
            string path = Path.Combine(folder, name_ + ".xml");
            if (File.Exists(path))
            {
                table.ReadXml(path);
                return table;
            }
            if (name_ != "users")
                table.Columns.Add("cloud_id");
            foreach (string column in columns_)
                table.Columns.Add(column);
            return table;
        }

        private static DataRow Find(DataTable table_, string column_, string value_)
        {
            foreach (DataRow row in table_.Rows)
            {
                if (!string.IsNullOrEmpty(value_) && row[column_].ToString() == value_)
                    return row;
            }
            return null;
        }

        private static string Hash(string password_, byte[] salt_)
        {
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(password_, salt_, 10000))
                return Convert.ToBase64String(derive.GetBytes(32));
        }
    }
}
