// Stands in for the other product (the income-tax program) as the data linkage sees it: the linkage class its DLL
// offers to be loaded dynamically, and the WSShohi35 types it shares (TaxationCalculationType). The other product's
// client data is an XML file of basic-information items: <data><item id="X_NOZEISHANM">…</item>…</data>; an item with
// a taxtype attribute is handed over only when it matches the Taxtype the caller set (DataCheck03).
using System.Collections.Generic;
using System.Xml;

namespace WSShohi35
{
    /// <summary>税額算定方式</summary>
    public enum TaxationCalculationType
    {
        TaxOnUses = 0,
        DifferenceUses = 1,
    }
}

namespace Stubs.DataIntegration
{
    /// <summary>連携の条件(DataCheck03 で設定される)</summary>
    public class DataCheck03Setting
    {
        /// <summary>税額算定方式(WSShohi35.TaxationCalculationType)</summary>
        public int Taxtype { get; set; }
    }

    /// <summary>所得税のデータ連携クラス</summary>
    public class ShotokuDataIntegration
    {
        public DataCheck03Setting DataCheck03 { get; } = new DataCheck03Setting();

        /// <summary>データのファイルの基本情報(項目名→値)</summary>
        public Dictionary<string, string> GetData(string dataFile_, string productId_, string version_)
        {
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(dataFile_);
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (XmlElement item in doc.SelectNodes("/data/item"))
            {
                string taxtype = item.GetAttribute("taxtype");
                if (taxtype == "" || taxtype == DataCheck03.Taxtype.ToString()) values[item.GetAttribute("id")] = item.InnerText;
            }
            return values;
        }
    }
}
