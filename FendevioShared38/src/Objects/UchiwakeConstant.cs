namespace Hand.Objects
{
    /// <summary>
    /// Uchiwake の帳票ID・項目IDの定数(値は名前そのもの)
    /// </summary>
    public static class UchiwakeConstant
    {
        /// <summary>
        /// Each value equals its name. Because these are const, changing one takes effect in other
        /// assemblies only after they are rebuilt.
        /// </summary>
        public const string GCOMP4 = "GCOMP4";
        public const string GCOMP5 = "GCOMP5";
        public const string GGAIK4 = "GGAIK4";
        public const string GGAIKY = "GGAIKY";
        public const string GHOU1R = "GHOU1R";
        public const string GHOU2R = "GHOU2R";
        public const string GHOUJ1 = "GHOUJ1";
        public const string GHOUJ2 = "GHOUJ2";
        public const string GKAIG5 = "GKAIG5";
        public const string GKOGA4 = "GKOGA4";
        public const string GRENK3 = "GRENK3";
        public const string GSOKA3 = "GSOKA3";
        public const string GSOKA3_1 = "GSOKA3_1";
        public const string KKIHON = "KKIHON";
        /// <summary>
        /// These item IDs share the KKIHON prefix with KKIHON_T_1_1_19 in HoteiConstant. Check both
        /// classes before adding one, so that a value is not defined twice.
        /// </summary>
        public const string KKIHON_T_1_1_13 = "KKIHON_T_1_1_13";
        public const string KKIHON_T_1_1_14 = "KKIHON_T_1_1_14";
        public const string KKIHON_T_1_1_16 = "KKIHON_T_1_1_16";
        public const string KKIHON_T_1_1_22 = "KKIHON_T_1_1_22";
        public const string KKIHON_T_1_1_23 = "KKIHON_T_1_1_23";
        public const string UGENSE = "UGENSE";
        public const string UHOKA1 = "UHOKA1";
        public const string UHOKA2 = "UHOKA2";
        public const string UHOKA3 = "UHOKA3";
        public const string UHOKA4 = "UHOKA4";
        public const string UHOKA5 = "UHOKA5";
        public const string UHOUSY = "UHOUSY";
        public const string UHYOUS = "UHYOUS";
        public const string UKABA2 = "UKABA2";
        public const string UKAIK2 = "UKAIK2";
        public const string UKARII = "UKARII";
        public const string UKASIT = "UKASIT";
        public const string UKAUK2 = "UKAUK2";
        public const string UKENRI = "UKENRI";
        public const string UKOTE2 = "UKOTE2";
        public const string USITE2 = "USITE2";
        public const string USIYOU = "USIYOU";
        public const string UTANAO = "UTANAO";
        public const string UTOTI2 = "UTOTI2";
        public const string UUKET2 = "UUKET2";
        public const string UURIAG = "UURIAG";
        public const string UURIK2 = "UURIK2";
        public const string UYATI2 = "UYATI2";
        public const string UYOKIN = "UYOKIN";
        public const string UYUUKA = "UYUUKA";
        public const string UZAEK2 = "UZAEK2";
        public const string UZASON = "UZASON";
    }
}
