/*
 * Finds the check table embedded for the product of a data set, by building a resource name from
 * the product and reading that resource, and builds a "name,version" label from it. When the
 * product has no such resource, the callers get null or "". A separate check tells whether either
 * tax accountant field holds text.
 */
using System.IO;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck {
	/// <summary>電子申告データのチェック表(製品ごとに SchemaMap.製品.xml を埋め込んである)を扱う</summary>
	public static class SchemaUtility {
		private const string RESOURCE = "Hand.Fendevio.SchemaCheck.SchemaMap.{0}.xml";

		/// <summary>データの製品のチェック表(ないときは null)</summary>
		public static SchemaClass GetSchemaCheckClass(DataManager dm_) {
			string name = string.Format(RESOURCE, dm_.Product);
			// The stream is disposed as soon as this method returns, so SchemaClass can read it
			// only while it is being constructed.
			using (Stream stream = typeof(SchemaUtility).Assembly.GetManifestResourceStream(name)) {
				return stream == null ? null : new SchemaClass(name, stream);
			}
		}

		/// <summary>チェック表の名前とバージョン("名前,バージョン")。ないときは ""</summary>
		public static string GetSchemaFileVersion(DataManager dm_) {
			SchemaClass schema = GetSchemaCheckClass(dm_);
			// Removes the namespace prefix from the schema name before the comma and version are
			// appended.
			return schema == null ? "" : schema.Name.Replace("Hand.Fendevio.SchemaCheck.", "") + "," + schema.Version;
		}

		/// <summary>税理士の情報(税理士名・事務所名)が入力されているか</summary>
		public static bool IsExistKZKIHOData(DataManager dm_) {
			return dm_["X_ZEIRISHINM"].S != "" || dm_["X_ZEIRISHIJIMUSYONM"].S != "";
		}
	}
}
