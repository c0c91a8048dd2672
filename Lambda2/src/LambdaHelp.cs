/*
 * Holds fixed integer numbers grouped by name prefix, plus ZeirishiDialogHelpNo, which picks a
 * number for one of six dialog kinds per product. The method switches first on
 * FendevioCommon2.ProductType and then on ZeirishiDialogType and returns a literal. Any product or
 * dialog kind not listed falls through to 0. The class keeps no state: every member is a constant,
 * a static readonly field or a static method.
 */
namespace Hand.Fendevio.Lambda
{
    public class LambdaHelp
    {
        /// <summary>
        /// Six dialog kinds with Japanese member names; ZeirishiDialogHelpNo maps each one to a
        /// number for every product it handles.
        /// </summary>
        public enum ZeirishiDialogType
        {
            税理士基本情報一括変更,
            税理士情報マスター,
            税理士情報マスター登録,
            税理士情報インポートファイル指定,
            税理士情報インポート選択,
            税理士情報エクスポート,
        }

        /// <summary>
        /// The HP_HOJIN_ values are static readonly rather than const, so callers read them at run
        /// time; a changed value reaches other assemblies without rebuilding them.
        /// </summary>
        public static readonly int HP_HOJIN_START_TAIKEN = 597;      // 体験用
        public static readonly int HP_HOJIN_START1 = 167;
        public static readonly int HP_HOJIN_START3 = 164;
        public static readonly int HP_HOJIN_OPEN = 63;
        public static readonly int HP_HOJIN_KURIKOSHI = 88;
        public static readonly int HP_HOJIN_YOTEI = 90;
        public static readonly int HP_HOJIN_SHUSEI = 92;
        public static readonly int HP_HOJIN_FILTER_SETTING = 65;
        public static readonly int HP_HOJIN_OPTION_SETTING = 145;
        public static readonly int HP_HOJIN_BACKUP = 68;
        public static readonly int HP_HOJIN_RESTORE = 74;
        public static readonly int HP_HOJIN_STATUS_EDIT = 82;
        public static readonly int HP_HOJIN_DELETE = 79;
        public static readonly int HP_HOJIN_PRINT_ADJUST = 118;
        public static readonly int HP_HOJIN_PRINT_WHITE = 106;
        public static readonly int HP_HOJIN_PRINT_ATENA = 116;
        public static readonly int HP_HOJIN_PRINT_WHITEB4 = 114;
        public static readonly int HP_HOJIN_PRINT_OCR = 116;
        public static readonly int HP_HOJIN_PRINT_PREVIEW = 40;
        public static readonly int HP_HOJIN_SCHEMACHECK = 140;
        public static readonly int HP_HOJIN_SCHEMAERRORLIST = 141;

        /// <summary>
        /// From here on the values are const: the compiler copies them into every caller, so a
        /// changed value reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const int HP_UCHIWAKE_START_TAIKEN = 201;
        public const int HP_UCHIWAKE_START1 = 108;
        public const int HP_UCHIWAKE_FILTER_SETTING = 45;
        public const int HP_UCHIWAKE_OPTION_SETTING = 99;
        public const int HP_UCHIWAKE_BACKUP = 48;
        public const int HP_UCHIWAKE_RESTORE = 54;
        public const int HP_UCHIWAKE_STATUS_EDIT = 61;
        public const int HP_UCHIWAKE_DELETE = 58;
        public const int HP_UCHIWAKE_PRINT_ADJUST = 80;
        public const int HP_UCHIWAKE_PRINT_WHITE = 73;
        public const int HP_UCHIWAKE_PRINT_PREVIEW = 29;
        public const int HP_UCHIWAKE_SCHEMACHECK = 90;
        public const int HP_UCHIWAKE_SCHEMAERRORLIST = 91;
        /// <summary>
        /// The HP_SHOHI_ block has OPEN, KURIKOSHI, YOTEI and SHUSEI entries like HP_HOJIN_, and
        /// adds PRINT_OCR.
        /// </summary>
        public const int HP_SHOHI_START_TAIKEN = 302;
        public const int HP_SHOHI_START1 = 128;
        public const int HP_SHOHI_OPEN = 44;
        public const int HP_SHOHI_KURIKOSHI = 68;
        public const int HP_SHOHI_YOTEI = 70;
        public const int HP_SHOHI_SHUSEI = 72;
        public const int HP_SHOHI_FILTER_SETTING = 46;
        public const int HP_SHOHI_OPTION_SETTING = 111;
        public const int HP_SHOHI_BACKUP = 49;
        public const int HP_SHOHI_RESTORE = 55;
        public const int HP_SHOHI_STATUS_EDIT = 62;
        public const int HP_SHOHI_DELETE = 59;
        public const int HP_SHOHI_PRINT_WHITE = 77;
        public const int HP_SHOHI_PRINT_OCR = 82;
        public const int HP_SHOHI_PRINT_ADJUST = 84;
        public const int HP_SHOHI_PRINT_PREVIEW = 31;
        public const int HP_SHOHI_SCHEMACHECK = 102;
        public const int HP_SHOHI_SCHEMAERRORLIST = 103;
        /// <summary>
        /// The HP_SHOTOKU_ block adds JUNBI_ and JUNKAKU_ entries and a separate
        /// PRINT_PREVIEW_MYNUMBER value next to PRINT_PREVIEW.
        /// </summary>
        public const int HP_SHOTOKU_START_TAIKEN = 432;
        public const int HP_SHOTOKU_START1 = 188;
        public const int HP_SHOTOKU_OPEN = 57;
        public const int HP_SHOTOKU_KURIKOSHI = 83;
        public const int HP_SHOTOKU_JUNBI_YOMIKOMI = 85;
        public const int HP_SHOTOKU_SHUSEI = 87;
        public const int HP_SHOTOKU_FILTER_SETTING = 59;
        public const int HP_SHOTOKU_OPTION_SETTING = 173;
        public const int HP_SHOTOKU_BACKUP = 62;
        public const int HP_SHOTOKU_RESTORE = 69;
        public const int HP_SHOTOKU_STATUS_EDIT = 77;
        public const int HP_SHOTOKU_DELETE = 74;
        public const int HP_SHOTOKU_JUNBI_SAKUSEI = 89;
        public const int HP_SHOTOKU_JUNBI_INPUT = 91;
        public const int HP_SHOTOKU_JUNKAKU_ZENNEN = 93;
        public const int HP_SHOTOKU_JUNKAKU_TOUNEN = 95;
        public const int HP_SHOTOKU_JUNKAKU_HENKAN = 97;
        /// <summary>
        /// Its value 0 equals the fallback that ZeirishiDialogHelpNo returns for an unmatched case.
        /// </summary>
        public const int HP_SHOTOKU_PRINT_ADJUST = 0;
        public const int HP_SHOTOKU_PRINT_WHITE = 105;
        public const int HP_SHOTOKU_PRINT_PREVIEW = 34;
        public const int HP_SHOTOKU_PRINT_PREVIEW_MYNUMBER = 170;
        public const int HP_SHOTOKU_SCHEMACHECK = 156;
        public const int HP_SHOTOKU_SCHEMAERRORLIST = 157;
        /// <summary>
        /// These PRINT_ADJUST entries carry their own prefixes and have no START, BACKUP or other
        /// entries alongside them.
        /// </summary>
        public const int HP_SINKOKUSHO_PRINT_ADJUST = 114;
        public const int HP_AO_A3_PRINT_ADJUST = 119;
        public const int HP_AO_A4_PRINT_ADJUST = 124;
        public const int HP_SHUSI_PRINT_ADJUST = 124;
        public const int HP_JUTAKU_PRINT_ADJUST = 128;
        public const int HP_KOKUGAI_PRINT_ADJUST = 133;
        public const int HP_ZAISAN_PRINT_ADJUST = 137;
        /// <summary>
        /// The HP_HOTEI_ block has no OPEN entry and, like HP_SHOTOKU_, keeps a separate
        /// PRINT_PREVIEW_MYNUMBER value.
        /// </summary>
        public const int HP_HOTEI_START_TAIKEN = 275;
        public const int HP_HOTEI_START1 = 213;
        public const int HP_HOTEI_FILTER_SETTING = 70;
        public const int HP_HOTEI_OPTION_SETTING = 204;
        public const int HP_HOTEI_BACKUP = 73;
        public const int HP_HOTEI_RESTORE = 79;
        public const int HP_HOTEI_STATUS_EDIT = 87;
        public const int HP_HOTEI_DELETE = 84;
        public const int HP_HOTEI_PRINT_ADJUST = 165;
        public const int HP_HOTEI_PRINT_WHITE = 145;
        public const int HP_HOTEI_PRINT_PREVIEW = 34;
        public const int HP_HOTEI_PRINT_PREVIEW_MYNUMBER = 199;
        public const int HP_HOTEI_SCHEMACHECK = 186;
        public const int HP_HOTEI_SCHEMAERRORLIST = 187;
        /// <summary>
        /// The HP_GENKA_ block is the only one with both START1 and START2, and it has no
        /// PRINT_WHITE or PRINT_ADJUST entry.
        /// </summary>
        public const int HP_GENKA_START_TAIKEN = 403;
        public const int HP_GENKA_START1 = 109;
        public const int HP_GENKA_START2 = 421;
        public const int HP_GENKA_FILTER_SETTING = 47;
        public const int HP_GENKA_OPTION_SETTING = 91;
        public const int HP_GENKA_BACKUP = 50;
        public const int HP_GENKA_RESTORE = 56;
        public const int HP_GENKA_STATUS_EDIT = 63;
        public const int HP_GENKA_DELETE = 60;
        public const int HP_GENKA_PRINT_PREVIEW = 30;
        public const int HP_GENKA_SCHEMACHECK = 98;
        public const int HP_GENKA_SCHEMAERRORLIST = 99;
        /// <summary>
        /// The HP_SOZOK_ block adds PRINT_ISAN and lists OPTION_SETTING last.
        /// </summary>
        public const int HP_SOZOK_START_TAIKEN = 309;
        public const int HP_SOZOK_START1 = 67;
        public const int HP_SOZOK_OPEN = 33;
        public const int HP_SOZOK_FILTER_SETTING = 34;
        public const int HP_SOZOK_BACKUP = 37;
        public const int HP_SOZOK_RESTORE = 38;
        public const int HP_SOZOK_DELETE = 39;
        public const int HP_SOZOK_STATUS_EDIT = 41;
        public const int HP_SOZOK_PRINT_WHITE = 46;
        public const int HP_SOZOK_PRINT_ISAN = 47;
        public const int HP_SOZOK_PRINT_PREVIEW = 48;
        public const int HP_SOZOK_SCHEMACHECK = 57;
        public const int HP_SOZOK_SCHEMAERRORLIST = 58;
        public const int HP_SOZOK_OPTION_SETTING = 61;


        /// <summary>
        /// Returns a literal for the pair of product and dialog kind. An unlisted product, or a
        /// dialog value outside the six enum members (for example an int cast to the enum), returns
        /// 0.
        /// </summary>
        public static int ZeirishiDialogHelpNo( FendevioCommon2.ProductType product_, ZeirishiDialogType zeirishiDialog_ )
        {
            // Seven products are handled; each inner switch covers all six dialog kinds.
            switch( product_ )
            {
                case FendevioCommon2.ProductType.HojinSoftware:
                    switch( zeirishiDialog_ )
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 84;
                        case ZeirishiDialogType.税理士情報マスター:                            
                            return 117;
                        case ZeirishiDialogType.税理士情報マスター登録:
							return 119;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 120;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 121;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 122;
                    }
                    // Reached only when the inner switch matches nothing; the break leads to the
                    // final return 0.
                    break;

                case FendevioCommon2.ProductType.SyouhiZeiSoftware:
                    switch( zeirishiDialog_ )
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 76;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 100;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 102;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 103;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 104;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 105;
                    }
                    break;

                case FendevioCommon2.ProductType.HoteiSoftware:
                    switch( zeirishiDialog_ )
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 79;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 140;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 141;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 142;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 143;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 144;
                    }
                    break;

                // Every dialog kind except 税理士基本情報一括変更 returns the same value, 49, for this
                // product.
                case FendevioCommon2.ProductType.GenkaSyoukyakuSoftware:
                    switch( zeirishiDialog_ )
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 42;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 49;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 49;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 49;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 49;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 49;
                    }
                    break;

                case FendevioCommon2.ProductType.ShotokuZeiSoftware:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 89;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 171;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 173;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 174;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 175;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 176;
                    }
                    break;

                case FendevioCommon2.ProductType.SoukyouSoftware:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 64;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 87;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 89;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 90;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 91;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 92;
                    }
                    break;

                case FendevioCommon2.ProductType.PickupSoftware:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 65;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 78;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 79;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 80;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 81;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 82;
                    }
                    break;
            }
            // This 0 is the value for every case the switches do not match.
            return 0;
        }
    }
}
