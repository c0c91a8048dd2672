/*
 * Holds one list entry: a file path, the file's last-write time read once when the object is
 * built, and a name-to-value map of the file's header items.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データ一覧の1件。ファイルと、その見出しの項目(ItItems: X_HEADER の項目名 → 値。
    /// ほかに "VERSION" = Utility.VersionStringConvert(版 - バージョン))
    /// </summary>
    public class FendevioData
    {
        public FendevioData(string filePath_)
        {
            this.FilePath = filePath_;
            this.LastWriteTime = File.GetLastWriteTime(filePath_);
            // The indexer never returns null: a missing name gives an empty string, so callers can
            // run Contains or compare values without checking first.
            this.ItItems = new ItemCollection();
        }

        /// <summary>ファイル</summary>
        public string FilePath { get; private set; }

        /// <summary>ファイルの更新日時</summary>
        public DateTime LastWriteTime { get; private set; }

        /// <summary>見出しの項目</summary>
        public ItemCollection ItItems { get; private set; }

        /// <summary>項目名 → 値(無い項目は "")</summary>
        public class ItemCollection
        {
            private readonly Dictionary<string, string> items = new Dictionary<string, string>();

            public string this[string name_]
            {
                // Lookups use the dictionary's default comparer, so names are case-sensitive.
                get { string value; return this.items.TryGetValue(name_, out value) ? value : ""; }
                // Assigning an existing name overwrites its value.
                set { this.items[name_] = value; }
            }
        }
    }
}
