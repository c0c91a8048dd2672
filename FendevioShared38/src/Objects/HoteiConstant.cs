/*
 * Holds Hotei form and item identifiers as string constants whose values equal their names.
 * Callers can write the name instead of a literal, so a misspelling fails to compile rather than
 * silently matching nothing. As const fields, the values are copied into calling assemblies when
 * they are compiled, so changing one means rebuilding those callers. Because each value is its own
 * name, nameof on a constant gives the same string as the constant itself.
 */
namespace Hand.Objects
{
    /// <summary>
    /// Hotei の帳票ID・項目IDの定数(値は名前そのもの)
    /// </summary>
    public static class HoteiConstant
    {
        /// <summary>
        /// Values are upper case, and ordinary string comparison is case-sensitive, so a lower-case
        /// ID will not equal these.
        /// </summary>
        public const string ASSENN_1 = "ASSENN_1";
        /// <summary>
        /// Each of the four DG stems comes in _MU, _TE and _TU forms, twelve separate IDs with no
        /// shared prefix handling here.
        /// </summary>
        public const string DGHAITO_MU = "DGHAITO_MU";
        public const string DGHAITO_TE = "DGHAITO_TE";
        public const string DGHAITO_TU = "DGHAITO_TU";
        public const string DGHFUDO_MU = "DGHFUDO_MU";
        public const string DGHFUDO_TE = "DGHFUDO_TE";
        public const string DGHFUDO_TU = "DGHFUDO_TU";
        public const string DGHKYJU_MU = "DGHKYJU_MU";
        public const string DGHKYJU_TE = "DGHKYJU_TE";
        public const string DGHKYJU_TU = "DGHKYJU_TU";
        public const string DGHOTEI_MU = "DGHOTEI_MU";
        public const string DGHOTEI_TE = "DGHOTEI_TE";
        public const string DGHOTEI_TU = "DGHOTEI_TU";
        /// <summary>
        /// Suffixed forms such as GENHYO_20_C or SOKATU_1_M are separate IDs; nothing here links
        /// them to their base name.
        /// </summary>
        public const string GENHYO_20 = "GENHYO_20";
        public const string GENHYO_20_C = "GENHYO_20_C";
        public const string GENHYO_22 = "GENHYO_22";
        public const string GHAITO_1 = "GHAITO_1";
        public const string GHAITO_90 = "GHAITO_90";
        public const string GHFUDO = "GHFUDO";
        public const string GHKYJU = "GHKYJU";
        public const string GHOTEI = "GHOTEI";
        public const string HAITOU_1 = "HAITOU_1";
        public const string HIFUDO_1 = "HIFUDO_1";
        public const string HIKYJU_1 = "HIKYJU_1";
        public const string HOUSYU_1 = "HOUSYU_1";
        public const string KGENBO = "KGENBO";
        public const string KKIHON_T_1_1_19 = "KKIHON_T_1_1_19";
        public const string KZDIRS = "KZDIRS";
        /// <summary>
        /// NHOSYU, NIPPAN and NNOTOK each have an unsuffixed constant plus _1 to _5; the unsuffixed
        /// value is an ID of its own, not a prefix.
        /// </summary>
        public const string NHOSYU = "NHOSYU";
        public const string NHOSYU_1 = "NHOSYU_1";
        public const string NHOSYU_2 = "NHOSYU_2";
        public const string NHOSYU_3 = "NHOSYU_3";
        public const string NHOSYU_4 = "NHOSYU_4";
        public const string NHOSYU_5 = "NHOSYU_5";
        public const string NIPPAN = "NIPPAN";
        public const string NIPPAN_1 = "NIPPAN_1";
        public const string NIPPAN_2 = "NIPPAN_2";
        public const string NIPPAN_3 = "NIPPAN_3";
        public const string NIPPAN_4 = "NIPPAN_4";
        public const string NIPPAN_5 = "NIPPAN_5";
        public const string NNOTOK = "NNOTOK";
        public const string NNOTOK_1 = "NNOTOK_1";
        public const string NNOTOK_2 = "NNOTOK_2";
        public const string NNOTOK_3 = "NNOTOK_3";
        public const string NNOTOK_4 = "NNOTOK_4";
        public const string NNOTOK_5 = "NNOTOK_5";
        public const string SHOKEN = "SHOKEN";
        public const string SHUYOU = "SHUYOU";
        public const string SIYORY_1 = "SIYORY_1";
        public const string SKISOH = "SKISOH";
        public const string SKISOH_2 = "SKISOH_2";
        public const string SOKATU_0 = "SOKATU_0";
        public const string SOKATU_1 = "SOKATU_1";
        public const string SOKATU_1_C = "SOKATU_1_C";
        public const string SOKATU_1_M = "SOKATU_1_M";
        public const string SOKATU_2 = "SOKATU_2";
        public const string SOKATU_3 = "SOKATU_3";
        public const string SOKATU_C = "SOKATU_C";
        public const string TAISYK_7 = "TAISYK_7";
        public const string YZRIUK_1 = "YZRIUK_1";
    }
}
