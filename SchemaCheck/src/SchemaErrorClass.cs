/*
 * Carries one schema check error: the ID and Kubun codes with their names, the message lines, the
 * DataRow being checked and the conf field number where the check failed.
 */
namespace Hand.Fendevio.SchemaCheck {
	/// <summary>SchemaCheckのエラーを格納しておくクラス</summary>
	public class SchemaErrorClass {
		/// <summary>医療法人設立認可申請のID</summary>
		public string ID { get; set; }
		/// <summary>医療法人設立認可申請のID名</summary>
		public string IDMei { get; set; }
		/// <summary>医療法人設立認可申請の区分</summary>
		public string Kubun { get; set; }
		/// <summary>医療法人設立認可申請の区分名</summary>
		public string Mei { get; set; }
		/// <summary>エラーメッセージ</summary>
		public string[] Message { get; set; }
		/// <summary>申請の入った行</summary>
		public System.Data.DataRow DataRow { get; set; }
		/// <summary>エラーの起きたフィールド(conf上での通番)</summary>
		public string FieldNo { get; set; }

		/// <summary>コンストラクタ</summary>
		/// <param name="id_">医療法人設立認可申請のID</param>
		/// <param name="idMei_">医療法人設立認可申請のID名</param>
		/// <param name="kubun_">医療法人設立認可申請の区分</param>
		/// <param name="mei_">医療法人設立認可申請の区分名</param>
		/// <param name="message_">エラーメッセージ</param>
		/// <param name="dataRow_">申請の入った行</param>
		/// <param name="fieldNo_">エラーの起きたフィールド</param>
		public SchemaErrorClass(string id_, string idMei_, string kubun_, string mei_, string[] message_, System.Data.DataRow dataRow_, string fieldNo_) {
			this.ID = id_;
			this.IDMei = idMei_;
			this.Kubun = kubun_;
			this.Mei = mei_;
			// The array and DataRow are stored by reference and are not copied, so later changes
			// the caller makes through those references show up in this object.
			this.Message = message_;
			this.DataRow = dataRow_;
			this.FieldNo = fieldNo_;
		}
	}
}
