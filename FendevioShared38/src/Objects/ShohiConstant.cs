namespace Hand.Objects
{
    /// <summary>
    /// Shohi の帳票ID・項目IDの定数(値は名前そのもの)
    /// </summary>
    public static class ShohiConstant
    {
        /// <summary>
        /// The values are the names themselves and are inlined into callers at compile time.
        /// Changing one needs a rebuild of every assembly that references it.
        /// </summary>
        public const string DSOUFU = "DSOUFU";
        /// <summary>
        /// Suffixed IDs are independent literals, not built from their base ID. Changing DSOUFU
        /// leaves DSOUFU_T_1_1_18 as it is, and the same holds for the other _T_ entries.
        /// </summary>
        public const string DSOUFU_T_1_1_18 = "DSOUFU_T_1_1_18";
        public const string H01100 = "H01100";
        public const string H01200 = "H01200";
        public const string H01300 = "H01300";
        public const string H02100 = "H02100";
        public const string H02222 = "H02222";
        public const string H02300 = "H02300";
        public const string H04100 = "H04100";
        public const string H04200 = "H04200";
        public const string H04300 = "H04300";
        public const string H05100 = "H05100";
        public const string H05222 = "H05222";
        public const string H05300 = "H05300";
        public const string H66666 = "H66666";
        public const string K01000_T_1_1_26 = "K01000_T_1_1_26";
        public const string K01000_T_1_1_27 = "K01000_T_1_1_27";
        public const string K01000_T_1_1_28 = "K01000_T_1_1_28";
        public const string K01000_T_1_1_29 = "K01000_T_1_1_29";
        public const string K01000_T_5_1_1 = "K01000_T_5_1_1";
        public const string K01000_T_6_1_1 = "K01000_T_6_1_1";
        public const string K01000_T_6_1_2 = "K01000_T_6_1_2";
        public const string KZDAIA = "KZDAIA";
        public const string KZDAIN = "KZDAIN";
        public const string KZDAIS = "KZDAIS";
        public const string KZKIHO = "KZKIHO";
        public const string KZKIHO_T_1_1_11 = "KZKIHO_T_1_1_11";
        public const string KZKSA1 = "KZKSA1";
        public const string KZKSA2 = "KZKSA2";
        public const string KZTMP1 = "KZTMP1";
        public const string KZTMP2 = "KZTMP2";
        public const string M00381 = "M00381";
        public const string M00382 = "M00382";
        public const string M04001 = "M04001";
        public const string M04001_T_1_1_1 = "M04001_T_1_1_1";
        public const string M04001_T_1_1_2 = "M04001_T_1_1_2";
        public const string M04001_T_1_1_3 = "M04001_T_1_1_3";
        public const string M05001 = "M05001";
        public const string M05001_T_1_1_1 = "M05001_T_1_1_1";
        public const string M05001_T_1_1_2 = "M05001_T_1_1_2";
        public const string M05001_T_1_1_3 = "M05001_T_1_1_3";
        public const string M31000 = "M31000";
        public const string M31000_T_1_1_1 = "M31000_T_1_1_1";
        public const string M31000_T_1_1_33 = "M31000_T_1_1_33";
        public const string M32000 = "M32000";
        public const string M32000_T_1_1_15 = "M32000_T_1_1_15";
        public const string M32000_T_1_1_4 = "M32000_T_1_1_4";
        public const string M33000 = "M33000";
        public const string M33000_T_1_1_36 = "M33000_T_1_1_36";
        public const string M33000_T_1_1_7 = "M33000_T_1_1_7";
        public const string M34000 = "M34000";
        public const string M35000 = "M35000";
        public const string NSHOHI = "NSHOHI";
        public const string NSHOHI_T_1_1_10 = "NSHOHI_T_1_1_10";
        public const string S03001 = "S03001";
        public const string S31000 = "S31000";
        public const string S31001 = "S31001";
        public const string S31002 = "S31002";
        public const string S32000 = "S32000";
        public const string S32001 = "S32001";
        public const string S32002 = "S32002";
        public const string S32003 = "S32003";
        public const string S33000 = "S33000";
        public const string S33001 = "S33001";
        public const string S33002 = "S33002";
        public const string SITRAN = "SITRAN";
        /// <summary>
        /// The mixed case is part of the value. C# string equality is ordinal and case-sensitive,
        /// so this must be used exactly as written.
        /// </summary>
        public const string X_SHINKOKUKBNkubunCD = "X_SHINKOKUKBNkubunCD";
    }
}
