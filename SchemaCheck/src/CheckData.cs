/*
 * Holds one value to be checked together with its FieldAttribute; the constructor stores both
 * references as given, and both properties stay publicly settable afterwards.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck {
	/// <summary>承認区分レベルのチェックをするための値などを格納しておくためのクラス</summary>
	public class CheckData {
		/// <summary>テキストボックス等から読み込んだ値</summary>
		public string Value { get; set; }

		/// <summary>スキーマから読んだ各種属性</summary>
		public FieldAttribute A { get; set; }

		/// <summary>コンストラクタ</summary>
		/// <param name="value_">テキストボックス等から読み込んだ値</param>
		/// <param name="attr_">スキーマから読んだ各種属性</param>
		public CheckData(string value_, FieldAttribute attr_) {
			this.Value = value_;
			this.A = attr_;
		}
	}
}
