namespace Hand.Fendevio.Lambda
{
    /// <summary>設定の項目(会計データの読込・税理士法関係様式のデータ出力・データ連動)</summary>
    public partial class ConfigSetting
    {
        /// <summary>消費税の設定</summary>
        public ShohiSetting ShohiSetting { get; set; } = new ShohiSetting();
    }

    /// <summary>消費税の設定</summary>
    public class ShohiSetting
    {
        /// <summary>会計データのフォルダー</summary>
        public string KaikeiDataDirectory { get; set; } = "";

        /// <summary>会計データを申告データの会社名・会計期間で絞り込む</summary>
        public bool IsFilter { get; set; }

        /// <summary>税理士法関係様式のデータの出力先</summary>
        public string ZeirishiTyohyoDirectory { get; set; } = "";

        /// <summary>データ連動: 他の製品の連携クラスの DLL(プログラムのフォルダーから)</summary>
        public string DataIntegrationDll { get; set; } = "Stubs.dll";

        /// <summary>データ連動: 他の製品の連携クラスの型</summary>
        public string DataIntegrationType { get; set; } = "Stubs.DataIntegration.ShotokuDataIntegration";
    }
}
