/*
 * Keeps a data set of number records and one header row in memory, and stores it as a file
 * protected by a password. Open checks the file's HMAC with keys derived from the password and the
 * stored salt, then decrypts the middle bytes and loads them as XML. Save does the reverse with a
 * fresh random salt and IV each time. The password given to Open or Create stays in a field and is
 * reused by every later Save, until ChangePassword replaces it or Close clears it. A row change in
 * either table sets Modified, which Save and Close reset.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// マイナンバーの暗号化データ。T の表 NUMBER1 にマイナンバーを持ち、パスワードから作った鍵(AES-256)で
    /// 暗号化してファイルに保存する。ファイルは 塩(16) + IV(16) + 暗号文 + HMAC-SHA256(32) で、
    /// HMAC が合わなければパスワードが違う。
    /// </summary>
    public class CipherDataManager : Component
    {
        /// <summary>パスワードが違うときの例外のメッセージ</summary>
        public const string PasswordErrorMessage = "パスワードが一致しません";

        /// <summary>
        /// Columns of NUMBER1, each added as a string column; these columns are the shape ReadXml
        /// fills when it loads a file.
        /// </summary>
        private static readonly string[] NumberColumns =
            { "mynumber_id", "mynumber_id_cloud", "data_id", "name", "mynumber", "delete_date", "tablename", "memo", "bikou" };

        /// <summary>
        /// Empty means no password is held; ChangePassword refuses while it is empty.
        /// </summary>
        private string password = "";

        public CipherDataManager()
        {
            // The data set name becomes the root element of the XML that Save encrypts.
            this.T = new DataSet("CIPHER");
            DataTable number = this.T.Tables.Add("NUMBER1");
            foreach (string name in NumberColumns)
            {
                // An empty default gives new rows "" instead of DBNull in every column.
                number.Columns.Add(name, typeof(string)).DefaultValue = "";
            }
            // X_HEADER has one int column, X_Cloud, which defaults to 0; the indexer creates its
            // single row when it is first needed.
            this.T.Tables.Add("X_HEADER").Columns.Add("X_Cloud", typeof(int)).DefaultValue = 0;
            foreach (DataTable table in this.T.Tables)
            {
                // Handlers go only on the tables that exist at this point, which are the two added
                // above.
                table.RowChanged += (s, e) => this.Modified = true;
                table.RowDeleted += (s, e) => this.Modified = true;
            }
        }

        public CipherDataManager(IContainer container_) : this()
        {
            // The container disposes this component when it is itself disposed.
            container_.Add(this);
        }

        /// <summary>マイナンバーのデータ(表 NUMBER1 と、項目 X_Cloud の表 X_HEADER)</summary>
        [Browsable(false)]
        public DataSet T { get; private set; }

        /// <summary>項目(X_Cloud: 0 ならマイナンバーをこのファイルに持つ)</summary>
        public CipherDataItem this[string fieldName_]
        {
            get
            {
                DataTable header = this.T.Tables["X_HEADER"];
                // Adds row 0 on first access, so a new or cleared data set still has a header row;
                // every item shares this row.
                if (header.Rows.Count == 0) header.Rows.Add(header.NewRow());
                return new CipherDataItem(header.Rows[0], fieldName_);
            }
        }

        public object DataFile { get; set; }
        public string FilePath { get; set; }
        public string FileVersion { get; set; }
        public bool IsInUse { get; set; }
        public bool IsKanriTool { get; set; }
        /// <summary>ファイルが読み取り専用(Open で決まる)</summary>
        public bool IsReadOnly { get; set; }
        /// <summary>開いた後・保存した後に変更があった</summary>
        public bool Modified { get; set; }
        public ProductType Procuct { get; set; }
        public Win32ErrorCode ReadOnlyErrorMode { get; set; }

        /// <summary>入力済みのパスワード(未入力なら "")</summary>
        public string GetPassword()
        {
            return this.password;
        }

        /// <summary>製品ごとのファイルの拡張子</summary>
        public string GetFileExtension(ProductType product_)
        {
            // Lower-cases the enum name and adds "mn"; for example, ProductType.Hotei gives
            // ".hoteimn".
            return "." + product_.ToString().ToLowerInvariant() + "mn";
        }

        /// <summary>ファイルを開く。パスワードが違えば例外(メッセージ PasswordErrorMessage)。</summary>
        public void Open(string path_, string password_)
        {
            byte[] data = File.ReadAllBytes(path_);
            byte[] salt = new byte[16], iv = new byte[16], mac = new byte[32];
            // 64 bytes is the smallest file that can hold the 16-byte salt, the 16-byte IV and the
            // 32-byte MAC.
            if (data.Length < 64) throw new InvalidDataException(path_);
            Buffer.BlockCopy(data, 0, salt, 0, 16);
            Buffer.BlockCopy(data, 16, iv, 0, 16);
            Buffer.BlockCopy(data, data.Length - 32, mac, 0, 32);
            byte[] key, macKey;
            // The salt comes from the file, so the same password gives the same keys that Save
            // used.
            DeriveKeys(password_, salt, out key, out macKey);
            byte[] expected;
            using (HMACSHA256 hmac = new HMACSHA256(macKey))
            {
                // The MAC covers the salt, IV and ciphertext, so a wrong password and changed file
                // bytes both fail here with the same message.
                expected = hmac.ComputeHash(data, 0, data.Length - 32);
            }
            int diff = 0;
            // ORs together the XOR of every byte pair, so the loop always runs all 32 bytes; diff
            // is zero only if every byte matches.
            for (int i = 0; i < 32; i++) diff |= expected[i] ^ mac[i];
            // Nothing in T has changed yet, so a wrong password leaves the current data loaded.
            if (diff != 0) throw new Exception(PasswordErrorMessage);

            // The ciphertext starts at offset 32 and is Length - 64 bytes long; for example, a
            // 100-byte file gives 36 bytes, bytes 32 to 67.
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(key, iv))
            using (MemoryStream stream = new MemoryStream(decryptor.TransformFinalBlock(data, 32, data.Length - 64)))
            {
                // Clearing first keeps rows from an earlier file out of the result; it also
                // removes the header row.
                this.T.Clear();
                // IgnoreSchema reads the data into the columns the constructor built.
                this.T.ReadXml(stream, XmlReadMode.IgnoreSchema);
            }
            // Marks the loaded rows as unchanged.
            this.T.AcceptChanges();
            this.FilePath = path_;
            // The password is kept only after the MAC check and the load have both succeeded.
            this.password = password_;
            this.IsReadOnly = (File.GetAttributes(path_) & FileAttributes.ReadOnly) != 0;
            // This has to come after the load, because adding rows raises RowChanged and sets
            // Modified to true.
            this.Modified = false;
        }

        /// <summary>パスワードを決めて新しいファイルを作る</summary>
        public void Create(string path_, string password_)
        {
            // Clears the data, then Save writes the empty set under the new password, creating or
            // overwriting path_.
            this.T.Clear();
            this.FilePath = path_;
            this.password = password_;
            this.IsReadOnly = false;
            this.Save();
        }

        /// <summary>今のパスワードで FilePath に保存する</summary>
        public void Save()
        {
            // A new random salt on each save gives new keys, so the file bytes change even when
            // the data and password do not.
            byte[] salt = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            byte[] key, macKey, plain;
            DeriveKeys(this.password, salt, out key, out macKey);
            using (MemoryStream stream = new MemoryStream())
            {
                // Only the data is written; when the file is read back, the column types come from
                // the constructor.
                this.T.WriteXml(stream, XmlWriteMode.IgnoreSchema);
                plain = stream.ToArray();
            }
            using (Aes aes = Aes.Create())
            using (MemoryStream file = new MemoryStream())
            {
                // The IV is also random for each save and is stored in plain form just after the
                // salt.
                aes.GenerateIV();
                file.Write(salt, 0, 16);
                file.Write(aes.IV, 0, 16);
                using (ICryptoTransform encryptor = aes.CreateEncryptor(key, aes.IV))
                {
                    byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                    file.Write(cipher, 0, cipher.Length);
                }
                using (HMACSHA256 hmac = new HMACSHA256(macKey))
                {
                    // The MAC is taken over the salt, IV and ciphertext already in the buffer,
                    // then appended; Open checks exactly this range.
                    byte[] mac = hmac.ComputeHash(file.ToArray());
                    file.Write(mac, 0, mac.Length);
                }
                // The whole file is built in memory and then written in one call.
                File.WriteAllBytes(this.FilePath, file.ToArray());
            }
            this.Modified = false;
        }

        /// <summary>パスワードを変えて保存し直す。今のパスワードが違えば例外。</summary>
        public void ChangePassword(string oldPassword_, string newPassword_)
        {
            // Compares against the password held in memory, not the file; this throws if nothing
            // has been opened or created.
            if (this.password == "" || oldPassword_ != this.password) throw new Exception(PasswordErrorMessage);
            this.password = newPassword_;
            // Saves whatever is now in T, including edits not yet saved, under the new password
            // and a new salt.
            this.Save();
        }

        /// <summary>ログアウト(パスワードとデータを忘れる)</summary>
        public void Close()
        {
            // Forgets the data, password and path, so a later Open or Create has to supply them
            // again.
            this.T.Clear();
            this.password = "";
            this.FilePath = "";
            this.IsReadOnly = false;
            this.Modified = false;
        }

        /// <summary>パスワードと塩から暗号の鍵と HMAC の鍵を作る</summary>
        private static void DeriveKeys(string password_, byte[] salt_, out byte[] key_, out byte[] macKey_)
        {
            // PBKDF2 with 10000 iterations; this constructor uses HMAC-SHA1.
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(password_, salt_, 10000))
            {
                // Two GetBytes(32) calls return the first and the next 32 bytes of one output
                // stream, so the two keys differ.
                key_ = derive.GetBytes(32);
                macKey_ = derive.GetBytes(32);
            }
        }
    }

    /// <summary>CipherDataManager の項目</summary>
    public class CipherDataItem
    {
        /// <summary>
        /// Reads and writes go straight into the header row, so a write raises RowChanged and sets
        /// the manager's Modified.
        /// </summary>
        private readonly DataRow row;
        private readonly string name;

        internal CipherDataItem(DataRow row_, string name_)
        {
            row = row_;
            name = name_;
        }

        public string S
        {
            // Returns the stored value as text: an int column gives for example "0", and DBNull
            // gives "".
            get { return row[name].ToString(); }
            set { row[name] = value; }
        }

        public int I
        {
            // DBNull reads as 0; other values go through Convert.ToInt32, which throws on text
            // that is not a number.
            get { return row[name] == DBNull.Value ? 0 : Convert.ToInt32(row[name]); }
            set { row[name] = value; }
        }
    }
}
