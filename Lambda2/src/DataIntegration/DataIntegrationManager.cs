/*
 * Imports another product's data into the form fields by reflection. SetProductInfo and
 * SetFieldCellsInfo must be called before Execute: GetFields needs the assembly and form IDs, and
 * GetData is passed the product ID and version. Execute runs the first check handler, loads the
 * external type, lets the second handler configure it, then calls GetData. Only entries whose keys
 * match a cell field on the registered forms are copied into the DataManager.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda.DataIntegration
{
    /// <summary>
    /// 他の製品のデータからの連携(基本情報の取込)。製品が自分の情報と、連携する画面(Table_ + 帳票ID)を登録する。
    /// 実行すると DataCheck01 で取り込めるかを確かめ、他の製品の連携クラスを読み込んで DataCheck03 で条件を渡し、
    /// 連携クラスの GetData(データのファイル, 製品ID, バージョン) が返した値(項目名→値)のうち、登録した画面の
    /// セルの項目を申告データに入れる。
    /// </summary>
    public class DataIntegrationManager
    {
        /// <summary>取り込めるか</summary>
        public delegate bool InvokeDataCheck01(DataManager dm_);
        /// <summary>連携クラス(dicInstance_)に条件を渡す</summary>
        public delegate void InvokeDataCheck03(DataManager dm_, object dicInstance_);

        public event InvokeDataCheck01 DataCheck01;
        public event InvokeDataCheck03 DataCheck03;

        private Assembly assembly;
        private string nameSpace;
        /// <summary>
        /// This starts empty, so GetFields returns an empty list until form IDs are set.
        /// </summary>
        private string[] formIds = new string[0];

        /// <summary>製品ID</summary>
        public string ProductID { get; private set; }
        /// <summary>連携の版</summary>
        public string Version { get; private set; }

        /// <summary>製品の情報</summary>
        public void SetProductInfo(string productId_, string version_)
        {
            this.ProductID = productId_;
            this.Version = version_;
        }

        /// <summary>連携する画面(assembly_ の nameSpace_.Table_帳票ID)</summary>
        public void SetFieldCellsInfo(Assembly assembly_, string nameSpace_, string[] formIds_, DataManager dm_)
        {
            this.assembly = assembly_;
            this.nameSpace = nameSpace_;
            this.formIds = formIds_;
        }

        /// <summary>登録した画面のセルの項目</summary>
        public List<string> GetFields()
        {
            List<string> fields = new List<string>();
            foreach (string id in this.formIds)
            {
                // The form type is looked up as "<nameSpace>.Table_<id>", and IDs with no such
                // type are skipped.
                Type type = this.assembly.GetType(this.nameSpace + ".Table_" + id);
                if (type == null) continue;
                // Each form is created only to read its cell layout, and it is disposed once its
                // fields are collected. RowSetting runs first so that RowList is filled.
                using (FormMDIBase form = (FormMDIBase)Activator.CreateInstance(type))
                {
                    form.RowSetting(form.Controls);
                    foreach (Row row in form.RowList)
                    {
                        foreach (Cell cell in row.Cells)
                        {
                            // A field found on several forms is added once, keeping the order in
                            // which it was first seen.
                            if (!string.IsNullOrEmpty(cell.FieldName) && !fields.Contains(cell.FieldName)) fields.Add(cell.FieldName);
                        }
                    }
                }
            }
            return fields;
        }

        /// <summary>
        /// 他の製品(dllPath_ の typeName_)のデータ(dataFile_)から取り込む。取り込めないとき false。取り込んだ項目を返す
        /// </summary>
        public List<string> Execute(DataManager dm_, string dllPath_, string typeName_, string dataFile_)
        {
            // A missing handler counts as passing the check. A failed check returns null, unlike
            // an empty list, which means nothing matched.
            if (this.DataCheck01 != null && !this.DataCheck01(dm_)) return null;
            // GetType is called with throwOnError true, so a missing type throws instead of
            // returning null.
            object instance = UtilityDynamicDll.CreateInstance(dllPath_, typeName_);
            if (this.DataCheck03 != null) this.DataCheck03(dm_, instance);
            // The arguments are passed in the order data file, product ID, version. The result is
            // used as a field-name-to-value map.
            IDictionary<string, string> values = (IDictionary<string, string>)UtilityDynamicDll.Invoke(instance, "GetData", dataFile_, this.ProductID, this.Version);
            List<string> done = new List<string>();
            foreach (string field in this.GetFields())
            {
                string value;
                // Registered fields absent from the map are skipped, and map keys not found on any
                // registered form are ignored.
                if (!values.TryGetValue(field, out value)) continue;
                dm_[field].S = value;
                // The returned list follows GetFields order and holds only the fields that were
                // written.
                done.Add(field);
            }
            return done;
        }
    }

    /// <summary>動的に読み込む他の製品の DLL を扱う(リフレクション)</summary>
    public static class UtilityDynamicDll
    {
        /// <summary>DLL の型のインスタンスを作る</summary>
        public static object CreateInstance(string dllPath_, string typeName_)
        {
            return Activator.CreateInstance(Assembly.LoadFrom(dllPath_).GetType(typeName_, true));
        }

        /// <summary>プロパティの値</summary>
        public static object GetProperty(object instance_, string name_)
        {
            // Lookup is by name with the default binding, so only public instance or static
            // members are found.
            return instance_.GetType().GetProperty(name_).GetValue(instance_, null);
        }

        /// <summary>プロパティに値を入れる</summary>
        public static void SetProperty(object instance_, string name_, object value_)
        {
            instance_.GetType().GetProperty(name_).SetValue(instance_, value_, null);
        }

        /// <summary>メソッドを呼ぶ</summary>
        public static object Invoke(object instance_, string name_, params object[] args_)
        {
            // GetMethod by name alone throws AmbiguousMatchException when the method is
            // overloaded.
            return instance_.GetType().GetMethod(name_).Invoke(instance_, args_);
        }
    }
}
