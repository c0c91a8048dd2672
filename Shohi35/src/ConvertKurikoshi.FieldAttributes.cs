/*
 * Sets FieldAttribute.KingakuInfo on a long, fixed list of keyed entries of the DataManager passed
 * in, by assigning the A of each D[key], and sets FieldAttribute.LocalEx on four of those entries
 * instead. Three loops then write KingakuInfo into chosen columns of every row of the tables
 * M003811, M003821 and H060001, which are reached through D.T. There is a single static method; it
 * keeps no state, returns nothing, and its whole effect shows up through D. Every statement writes
 * a constant and none takes its value from another, so the sequence has no data flow between
 * steps.
 */
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public partial class ConvertKurikoshi
	{
        /// <summary>
        /// 令和時代の共通引き継ぎ
        /// </summary>
        public static void KurikoshiCommon2(DataManager D)
        {
            // The try covers every statement of the method, the row loops included. With no if and
            // no early return inside, the statements run top to bottom until one of them throws.
            try
            {
				//決算年度
				D[("K01000_T_3_1_9")].A = FieldAttribute.KingakuInfo;

				//申告区分
				D[("K01000_T_3_1_11")].A = FieldAttribute.KingakuInfo;

				//会計事務所整理番号
				D[("S03000_T_1_1_9")].A = FieldAttribute.KingakuInfo;

				//署名者-税理士の区分
				D[("S03000_T_1_1_20")].A = FieldAttribute.KingakuInfo;

				//署名者-関与の区分
				D[("S03000_T_1_1_21")].A = FieldAttribute.KingakuInfo;

				//郵便番号（〒ボタン）
				D[("S31000_T_1_1_13")].A = FieldAttribute.LocalEx;
				// This S31000 pair, under the 郵便番号 heading, gets LocalEx rather than KingakuInfo.
				// Its two keys differ only in their last number, 13 and 24.
				D[("S31000_T_1_1_24")].A = FieldAttribute.LocalEx;

				//(12,13,14)代理人の郵便番号（〒ボタン）
				D[("S33000_T_1_1_13")].A = FieldAttribute.LocalEx;
				// The same LocalEx pattern is used for S33000, with the same last numbers 13 and
				// 24. The two pairs match key for key apart from the prefix, so edit both when
				// changing either.
				D[("S33000_T_1_1_24")].A = FieldAttribute.LocalEx;

				//１印年月日
				D[("S33000_T_4_1_1")].A = FieldAttribute.KingakuInfo;
				// From here to the M16000 block, each 印年月日 heading sets two keys that differ only
				// in the third number, 1 and 2. The last number follows the heading: 1 for １印年月日.
				D[("S33000_T_4_2_1")].A = FieldAttribute.KingakuInfo;

				//２印年月日
				D[("S33000_T_4_1_2")].A = FieldAttribute.KingakuInfo;
				// For ２印年月日 the last number is 2, so the pair is S33000_T_4_1_2 and
				// S33000_T_4_2_2.
				D[("S33000_T_4_2_2")].A = FieldAttribute.KingakuInfo;

				//３印年月日
				D[("S33000_T_4_1_3")].A = FieldAttribute.KingakuInfo;
				D[("S33000_T_4_2_3")].A = FieldAttribute.KingakuInfo;

				//４印年月日
				D[("S33000_T_4_1_4")].A = FieldAttribute.KingakuInfo;
				D[("S33000_T_4_2_4")].A = FieldAttribute.KingakuInfo;

				//５印年月日
				D[("S33000_T_4_1_5")].A = FieldAttribute.KingakuInfo;
				D[("S33000_T_4_2_5")].A = FieldAttribute.KingakuInfo;

				//６印年月日
				D[("S33000_T_4_1_6")].A = FieldAttribute.KingakuInfo;
				// The six headings cover last numbers 1 through 6 with no gap, giving twelve keys
				// in all, and all of them get KingakuInfo.
				D[("S33000_T_4_2_6")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-特定公益信託等-受領金額
				D[("M16000_T_1_1_8")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-特定公益信託等-受領金額ｶｳﾝﾄ
				D[("M16000_T_1_1_9")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-認定NPO法人-受領金額
				D[("M16000_T_1_2_8")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-認定NPO法人-受領金額ｶｳﾝﾄ
				D[("M16000_T_1_2_9")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-特定公益増進法人-受領金額
				D[("M16000_T_1_3_8")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-特定公益増進法人-受領金額ｶｳﾝﾄ
				D[("M16000_T_1_3_9")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-公益社団又は財団法人-受領金額
				D[("M16000_T_1_4_8")].A = FieldAttribute.KingakuInfo;
				// This is the count key of the fourth M16000 group, written without its own
				// heading. Every group from 1 to 11 sets both its amount key ending in 8 and its
				// count key ending in 9, so this block sets 22 keys.
				D[("M16000_T_1_4_9")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-共同募金会-受領金額
				D[("M16000_T_1_5_8")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-共同募金会-受領金額ｶｳﾝﾄ
				D[("M16000_T_1_5_9")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-日赤-受領金額
				D[("M16000_T_1_6_8")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-日赤-受領金額ｶｳﾝﾄ
				D[("M16000_T_1_6_9")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-中央-受領金額
				D[("M16000_T_1_7_8")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-中央-受領金額ｶｳﾝﾄ
				D[("M16000_T_1_7_9")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-都道府県-受領金額
				D[("M16000_T_1_8_8")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-都道府県-受領金額ｶｳﾝﾄ
				D[("M16000_T_1_8_9")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-都道府県-受領金額
				D[("M16000_T_1_9_8")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-都道府県-受領金額ｶｳﾝﾄ
				D[("M16000_T_1_9_9")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-日赤-受領金額
				D[("M16000_T_1_10_8")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-日赤-受領金額ｶｳﾝﾄ
				D[("M16000_T_1_10_9")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-裁定法人-受領金額
				D[("M16000_T_1_11_8")].A = FieldAttribute.KingakuInfo;

				//政党交付法人-裁定法人-受領金額ｶｳﾝﾄ
				D[("M16000_T_1_11_9")].A = FieldAttribute.KingakuInfo;

				//合計
				D[("H01100_T_1_2_1")].A = FieldAttribute.KingakuInfo;
				// In the H01100 block, most headings set the same last number with third numbers 2
				// and 3. The exceptions are noted where they occur.
				D[("H01100_T_1_3_1")].A = FieldAttribute.KingakuInfo;

				//所得金額A
				D[("H01100_T_1_2_10")].A = FieldAttribute.KingakuInfo;
				// This pair is for last number 10. The 課税標準 heading that follows sets only the
				// variant with third number 3, last number 16.
				D[("H01100_T_1_3_10")].A = FieldAttribute.KingakuInfo;

				//課税標準
				D[("H01100_T_1_3_16")].A = FieldAttribute.KingakuInfo;

				//所得金額B
				D[("H01100_T_1_2_2")].A = FieldAttribute.KingakuInfo;
				// The 所得金額B pair uses last number 2, which does not sit next to 所得金額A's 10. Keys
				// are listed by heading, not in numeric order.
				D[("H01100_T_1_3_2")].A = FieldAttribute.KingakuInfo;

				//所得控除額
				D[("H01100_T_1_2_5")].A = FieldAttribute.KingakuInfo;
				// This pair is for last number 5. Last numbers 3, 4, 6 through 9, 12 and 13 get no
				// H01100 assignment at all in this method.
				D[("H01100_T_1_3_5")].A = FieldAttribute.KingakuInfo;

				//退職所得
				D[("H01100_T_1_2_11")].A = FieldAttribute.KingakuInfo;
				// This breaks the pair rule: the 退職所得 keys differ in the last number too, 11 with
				// third number 2 and 17 with third number 3.
				D[("H01100_T_1_3_17")].A = FieldAttribute.KingakuInfo;

				//山林所得
				D[("H01100_T_1_3_18")].A = FieldAttribute.KingakuInfo;

				//延納
				D[("H01100_T_1_3_14")].A = FieldAttribute.KingakuInfo;
				// 延納 pairs third numbers 3 and 4 rather than 2 and 3, so H01100_T_1_2_14 is not
				// assigned here.
				D[("H01100_T_1_4_14")].A = FieldAttribute.KingakuInfo;

				//物納
				D[("H01100_T_1_3_15")].A = FieldAttribute.KingakuInfo;
				// 物納 repeats the 3-and-4 pairing on last number 15. Third number 4 appears in
				// H01100 only for these two headings.
				D[("H01100_T_1_4_15")].A = FieldAttribute.KingakuInfo;

				//合計
				D[("H01200_T_1_1_1")].A = FieldAttribute.KingakuInfo;
				// H01200 mostly sets one triple per heading: third numbers 1, 2 and 3 with a
				// shared last number, one variant more than H01100 uses.
				D[("H01200_T_1_2_1")].A = FieldAttribute.KingakuInfo;
				// This is the third key of the triple. No H01200 key in this method uses third
				// number 4.
				D[("H01200_T_1_3_1")].A = FieldAttribute.KingakuInfo;

				//所得金額A
				D[("H01200_T_1_1_10")].A = FieldAttribute.KingakuInfo;
				D[("H01200_T_1_2_10")].A = FieldAttribute.KingakuInfo;
				// This is the 所得金額A triple on last number 10. The single 課税標準 key after it uses
				// third number 3 and last number 16, as in H01100.
				D[("H01200_T_1_3_10")].A = FieldAttribute.KingakuInfo;

				//課税標準
				D[("H01200_T_1_3_16")].A = FieldAttribute.KingakuInfo;

				//納付総税額
				D[("H01200_T_1_1_2")].A = FieldAttribute.KingakuInfo;
				D[("H01200_T_1_2_2")].A = FieldAttribute.KingakuInfo;
				D[("H01200_T_1_3_2")].A = FieldAttribute.KingakuInfo;

				//所得控除額
				D[("H01200_T_1_1_5")].A = FieldAttribute.KingakuInfo;
				D[("H01200_T_1_2_5")].A = FieldAttribute.KingakuInfo;
				// This 所得控除額 triple is on last number 5, the same number as the H01100 pair, with
				// one extra variant.
				D[("H01200_T_1_3_5")].A = FieldAttribute.KingakuInfo;

				//退職所得
				D[("H01200_T_1_1_11")].A = FieldAttribute.KingakuInfo;
				// As in H01100, 退職所得 breaks the pattern: third number 1 goes with last number 11,
				// and third number 2 goes with last number 16.
				D[("H01200_T_1_2_16")].A = FieldAttribute.KingakuInfo;

				//山林所得
				D[("H01200_T_1_3_17")].A = FieldAttribute.KingakuInfo;

				//延納
				D[("H01200_T_1_3_18")].A = FieldAttribute.KingakuInfo;

				//延納
				D[("H01200_T_1_2_14")].A = FieldAttribute.KingakuInfo;
				// The earlier 延納 heading set only H01200_T_1_3_18. This pair uses last number 14
				// with third numbers 2 and 3, whereas H01100 paired 3 and 4.
				D[("H01200_T_1_3_14")].A = FieldAttribute.KingakuInfo;

				//物納
				D[("H01200_T_1_2_15")].A = FieldAttribute.KingakuInfo;
				// 物納 follows the same 2-and-3 pairing on last number 15, which closes the H01200
				// block.
				D[("H01200_T_1_3_15")].A = FieldAttribute.KingakuInfo;

				//合計
				D[("H02100_T_1_2_1")].A = FieldAttribute.KingakuInfo;
				// H02100 pairs use third numbers 2 and 3. The singles under 収入 and 二以上 that follow
				// use third number 4 and are set only in that variant.
				D[("H02100_T_1_3_1")].A = FieldAttribute.KingakuInfo;

				//収入
				D[("H02100_T_1_4_2")].A = FieldAttribute.KingakuInfo;

				//二以上のときの収入金額
				D[("H02100_T_1_4_8")].A = FieldAttribute.KingakuInfo;

				//必要経費
				D[("H02100_T_1_2_9")].A = FieldAttribute.KingakuInfo;
				// This 必要経費 pair is on last number 9. Last numbers 3 to 7, 15, 16, 21, 22 and 25
				// to 31 get no H02100 assignment.
				D[("H02100_T_1_3_9")].A = FieldAttribute.KingakuInfo;

				//不動産所得
				D[("H02100_T_1_2_10")].A = FieldAttribute.KingakuInfo;
				// This 不動産所得 pair is on last number 10. The 源泉徴収税額 line further down sets only the
				// third-number-3 key for 12.
				D[("H02100_T_1_3_10")].A = FieldAttribute.KingakuInfo;

				//(53) 所得金額
				D[("H02100_T_1_2_32")].A = FieldAttribute.KingakuInfo;
				D[("H02100_T_1_3_32")].A = FieldAttribute.KingakuInfo;

				//専従者給与に関する事項　（　x 　人分）
				D[("H02100_T_1_2_33")].A = FieldAttribute.KingakuInfo;
				D[("H02100_T_1_3_33")].A = FieldAttribute.KingakuInfo;
				// This is a third key under the 専従者給与 heading, with last number 11 and only the
				// third-number-3 variant. The third-number-2 key for 11 is not set.
				D[("H02100_T_1_3_11")].A = FieldAttribute.KingakuInfo;

				//源泉徴収税額
				D[("H02100_T_1_3_12")].A = FieldAttribute.KingakuInfo;

				//債務償還額
				D[("H02100_T_1_2_13")].A = FieldAttribute.KingakuInfo;
				D[("H02100_T_1_3_13")].A = FieldAttribute.KingakuInfo;

				//必要経費不算入営業等償却
				D[("H02100_T_1_2_14")].A = FieldAttribute.KingakuInfo;
				D[("H02100_T_1_3_14")].A = FieldAttribute.KingakuInfo;

				//本年取得資産の償却費
				D[("H02100_T_1_2_17")].A = FieldAttribute.KingakuInfo;
				D[("H02100_T_1_3_17")].A = FieldAttribute.KingakuInfo;

				//貸倒れ
				D[("H02100_T_1_2_18")].A = FieldAttribute.KingakuInfo;
				D[("H02100_T_1_3_18")].A = FieldAttribute.KingakuInfo;

				//立退料
				D[("H02100_T_1_2_19")].A = FieldAttribute.KingakuInfo;
				D[("H02100_T_1_3_19")].A = FieldAttribute.KingakuInfo;

				//合計
				D[("H02100_T_1_2_20")].A = FieldAttribute.KingakuInfo;
				D[("H02100_T_1_3_20")].A = FieldAttribute.KingakuInfo;

				//地代家賃
				D[("H02100_T_1_2_23")].A = FieldAttribute.KingakuInfo;
				D[("H02100_T_1_3_23")].A = FieldAttribute.KingakuInfo;

				//修繕費
				D[("H02100_T_1_2_24")].A = FieldAttribute.KingakuInfo;
				// 修繕費 on 24 is the last H02100 pair. The block sets 30 keys: 13 pairs plus the
				// four singles for 4_2, 4_8, 3_11 and 3_12.
				D[("H02100_T_1_3_24")].A = FieldAttribute.KingakuInfo;

				//合計
				D[("H02222_T_1_1_1")].A = FieldAttribute.KingakuInfo;
				// H02222 headings set triples with third numbers 1, 2 and 3, so each heading
				// covers all three variants of its last number.
				D[("H02222_T_1_2_1")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_3_1")].A = FieldAttribute.KingakuInfo;
				//収入
				D[("H02222_T_1_1_9")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_2_9")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_3_9")].A = FieldAttribute.KingakuInfo;
				//売上（収入）
				D[("H02222_T_1_1_10")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_2_10")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_3_10")].A = FieldAttribute.KingakuInfo;
				//雑収入
				D[("H02222_T_1_1_33")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_2_33")].A = FieldAttribute.KingakuInfo;
				// After 雑収入 on 33 come three singles, on last numbers 11, 12 and 13. Each is set
				// only for third number 3.
				D[("H02222_T_1_3_33")].A = FieldAttribute.KingakuInfo;
				//青色申告特別控除額
				D[("H02222_T_1_3_11")].A = FieldAttribute.KingakuInfo;
				//差引金額
				D[("H02222_T_1_3_12")].A = FieldAttribute.KingakuInfo;

				//必要経費
				D[("H02222_T_1_3_13")].A = FieldAttribute.KingakuInfo;
				//租税公課
				D[("H02222_T_1_1_14")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_2_14")].A = FieldAttribute.KingakuInfo;
				// This 租税公課 triple is on 14. Between here and 雑費, last numbers 15, 16, 21, 22 and
				// 25 to 31 are skipped.
				D[("H02222_T_1_3_14")].A = FieldAttribute.KingakuInfo;
				//荷造運賃
				D[("H02222_T_1_1_17")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_2_17")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_3_17")].A = FieldAttribute.KingakuInfo;
				//水道光熱費
				D[("H02222_T_1_1_18")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_2_18")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_3_18")].A = FieldAttribute.KingakuInfo;
				//旅費交通費
				D[("H02222_T_1_1_19")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_2_19")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_3_19")].A = FieldAttribute.KingakuInfo;
				//通信費
				D[("H02222_T_1_1_20")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_2_20")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_3_20")].A = FieldAttribute.KingakuInfo;
				//広告宣伝費
				D[("H02222_T_1_1_23")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_2_23")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_3_23")].A = FieldAttribute.KingakuInfo;
				//接待接遇費
				D[("H02222_T_1_1_24")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_2_24")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_3_24")].A = FieldAttribute.KingakuInfo;
				//雑費
				D[("H02222_T_1_1_32")].A = FieldAttribute.KingakuInfo;
				D[("H02222_T_1_2_32")].A = FieldAttribute.KingakuInfo;
				// 雑費 on 32 closes the H02222 block: 12 triples plus three singles, for 39 keys.
				D[("H02222_T_1_3_32")].A = FieldAttribute.KingakuInfo;

				//収入合計
				D[("H04100_T_1_2_1")].A = FieldAttribute.KingakuInfo;
				// H04100 repeats the H01100 shape: pairs with third numbers 2 and 3, and 延納 and 物納
				// with 3 and 4.
				D[("H04100_T_1_3_1")].A = FieldAttribute.KingakuInfo;

				//原稿料
				D[("H04100_T_1_2_10")].A = FieldAttribute.KingakuInfo;
				D[("H04100_T_1_3_10")].A = FieldAttribute.KingakuInfo;

				//必要経費合計
				D[("H04100_T_1_2_2")].A = FieldAttribute.KingakuInfo;
				D[("H04100_T_1_3_2")].A = FieldAttribute.KingakuInfo;

				//所得金額
				D[("H04100_T_1_2_5")].A = FieldAttribute.KingakuInfo;
				D[("H04100_T_1_3_5")].A = FieldAttribute.KingakuInfo;

				//延納
				D[("H04100_T_1_3_14")].A = FieldAttribute.KingakuInfo;
				D[("H04100_T_1_4_14")].A = FieldAttribute.KingakuInfo;

				//物納
				D[("H04100_T_1_3_15")].A = FieldAttribute.KingakuInfo;
				// 物納 on 15 pairs third numbers 3 and 4, bringing H04100 to twelve keys: four
				// 2-and-3 pairs and two 3-and-4 pairs.
				D[("H04100_T_1_4_15")].A = FieldAttribute.KingakuInfo;

				//合計
				D[("H04200_T_1_1_1")].A = FieldAttribute.KingakuInfo;
				D[("H04200_T_1_2_1")].A = FieldAttribute.KingakuInfo;
				// H04200 follows the H01200 shape: triples over third numbers 1 to 3, with 延納 and
				// 物納 set as 2-and-3 pairs.
				D[("H04200_T_1_3_1")].A = FieldAttribute.KingakuInfo;

				//原稿料の収入
				D[("H04200_T_1_1_10")].A = FieldAttribute.KingakuInfo;
				D[("H04200_T_1_2_10")].A = FieldAttribute.KingakuInfo;
				D[("H04200_T_1_3_10")].A = FieldAttribute.KingakuInfo;

				//必要経費
				D[("H04200_T_1_1_2")].A = FieldAttribute.KingakuInfo;
				D[("H04200_T_1_2_2")].A = FieldAttribute.KingakuInfo;
				D[("H04200_T_1_3_2")].A = FieldAttribute.KingakuInfo;

				//所得金額
				D[("H04200_T_1_1_5")].A = FieldAttribute.KingakuInfo;
				D[("H04200_T_1_2_5")].A = FieldAttribute.KingakuInfo;
				// This 所得金額 triple is on 5. With the two pairs that follow, H04200 sets four
				// triples and two pairs, 16 keys.
				D[("H04200_T_1_3_5")].A = FieldAttribute.KingakuInfo;

				//延納
				D[("H04200_T_1_2_14")].A = FieldAttribute.KingakuInfo;
				D[("H04200_T_1_3_14")].A = FieldAttribute.KingakuInfo;

				//物納
				D[("H04200_T_1_2_15")].A = FieldAttribute.KingakuInfo;
				D[("H04200_T_1_3_15")].A = FieldAttribute.KingakuInfo;

				//合計
				D[("H05100_T_1_2_5")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_5")].A = FieldAttribute.KingakuInfo;
				// H05100 runs its last number from 5 to 37 without a gap, each with third numbers
				// 2, 3 and 4. That gives 33 × 3 = 99 keys, plus six singles with third number 5 on
				// last numbers 7 to 12, for 105 in all.
				D[("H05100_T_1_4_5")].A = FieldAttribute.KingakuInfo;

				//収入（齊）
				D[("H05100_T_1_2_6")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_6")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_6")].A = FieldAttribute.KingakuInfo;

				//差引
				D[("H05100_T_1_2_7")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_7")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_7")].A = FieldAttribute.KingakuInfo;

				//必要経費
				D[("H05100_T_1_5_7")].A = FieldAttribute.KingakuInfo;

				//円（本等）
				D[("H05100_T_1_2_8")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_8")].A = FieldAttribute.KingakuInfo;
				// This is the triple on 8, followed by its third-number-5 single. The H05100
				// singles sit on last numbers 7 to 12 only.
				D[("H05100_T_1_4_8")].A = FieldAttribute.KingakuInfo;

				//人目
				D[("H05100_T_1_5_8")].A = FieldAttribute.KingakuInfo;

				// The keys for last number 9 have no heading of their own. They belong to the
				// unbroken 5-to-37 run and, like the rest of it, are set for third numbers 2, 3
				// and 4.
				D[("H05100_T_1_2_9")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_9")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_9")].A = FieldAttribute.KingakuInfo;

				//人目
				D[("H05100_T_1_5_9")].A = FieldAttribute.KingakuInfo;

				//円（車両）
				D[("H05100_T_1_2_10")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_10")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_10")].A = FieldAttribute.KingakuInfo;

				//必要経費
				D[("H05100_T_1_5_10")].A = FieldAttribute.KingakuInfo;

				//備品（上）
				D[("H05100_T_1_2_11")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_11")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_11")].A = FieldAttribute.KingakuInfo;

				//必要経費
				D[("H05100_T_1_5_11")].A = FieldAttribute.KingakuInfo;

				// Last number 12 likewise has no heading. Its third-number-5 key below is the last
				// of the six singles.
				D[("H05100_T_1_2_12")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_12")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_12")].A = FieldAttribute.KingakuInfo;

				//必要経費
				D[("H05100_T_1_5_12")].A = FieldAttribute.KingakuInfo;

				//備品（連棟）
				D[("H05100_T_1_2_13")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_13")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_13")].A = FieldAttribute.KingakuInfo;

				//台帳２（宅等）
				D[("H05100_T_1_2_14")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_14")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_14")].A = FieldAttribute.KingakuInfo;

				// Triples on 15 to 17, 19, 21, 22, 24 to 26, 28 to 30 and 32 also appear without
				// headings. Each one still belongs to the 5-to-37 run.
				D[("H05100_T_1_2_15")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_15")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_15")].A = FieldAttribute.KingakuInfo;

				D[("H05100_T_1_2_16")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_16")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_16")].A = FieldAttribute.KingakuInfo;

				D[("H05100_T_1_2_17")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_17")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_17")].A = FieldAttribute.KingakuInfo;

				//異動額（宅等）
				D[("H05100_T_1_2_18")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_18")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_18")].A = FieldAttribute.KingakuInfo;

				D[("H05100_T_1_2_19")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_19")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_19")].A = FieldAttribute.KingakuInfo;

				//減価償却累計額等
				D[("H05100_T_1_2_20")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_20")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_20")].A = FieldAttribute.KingakuInfo;

				D[("H05100_T_1_2_21")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_21")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_21")].A = FieldAttribute.KingakuInfo;

				D[("H05100_T_1_2_22")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_22")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_22")].A = FieldAttribute.KingakuInfo;

				//台帳２（無形）
				D[("H05100_T_1_2_23")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_23")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_23")].A = FieldAttribute.KingakuInfo;

				D[("H05100_T_1_2_24")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_24")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_24")].A = FieldAttribute.KingakuInfo;

				D[("H05100_T_1_2_25")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_25")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_25")].A = FieldAttribute.KingakuInfo;

				D[("H05100_T_1_2_26")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_26")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_26")].A = FieldAttribute.KingakuInfo;

				//異動額（無形）
				D[("H05100_T_1_2_27")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_27")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_27")].A = FieldAttribute.KingakuInfo;

				D[("H05100_T_1_2_28")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_28")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_28")].A = FieldAttribute.KingakuInfo;

				D[("H05100_T_1_2_29")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_29")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_29")].A = FieldAttribute.KingakuInfo;

				D[("H05100_T_1_2_30")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_30")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_30")].A = FieldAttribute.KingakuInfo;

				//台帳２（山林）
				D[("H05100_T_1_2_31")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_31")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_31")].A = FieldAttribute.KingakuInfo;

				D[("H05100_T_1_2_32")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_32")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_32")].A = FieldAttribute.KingakuInfo;

				//他の所得等
				D[("H05100_T_1_2_33")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_33")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_33")].A = FieldAttribute.KingakuInfo;

				//山林を取得
				D[("H05100_T_1_2_34")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_34")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_34")].A = FieldAttribute.KingakuInfo;

				//山林の他の所得等
				D[("H05100_T_1_2_35")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_35")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_35")].A = FieldAttribute.KingakuInfo;

				//道路その他
				D[("H05100_T_1_2_36")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_36")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_36")].A = FieldAttribute.KingakuInfo;

				//共通費用
				D[("H05100_T_1_2_37")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_3_37")].A = FieldAttribute.KingakuInfo;
				D[("H05100_T_1_4_37")].A = FieldAttribute.KingakuInfo;

				//総事業規模
				D[("H05222_T_1_1_5")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_5")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_5")].A = FieldAttribute.KingakuInfo;
				// H05222 also runs its last number from 5 to 37, but over four variants, third
				// numbers 1 to 4. That gives 33 × 4 = 132 keys, with no singles.
				D[("H05222_T_1_4_5")].A = FieldAttribute.KingakuInfo;

				//合計
				D[("H05222_T_1_1_6")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_6")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_6")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_6")].A = FieldAttribute.KingakuInfo;

				//収入金額
				D[("H05222_T_1_1_7")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_7")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_7")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_7")].A = FieldAttribute.KingakuInfo;

				//売上
				D[("H05222_T_1_1_8")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_8")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_8")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_8")].A = FieldAttribute.KingakuInfo;

				//作物
				D[("H05222_T_1_1_9")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_9")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_9")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_9")].A = FieldAttribute.KingakuInfo;

				//家畜・家きん
				D[("H05222_T_1_1_10")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_10")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_10")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_10")].A = FieldAttribute.KingakuInfo;

				//乳製品・鶏卵
				D[("H05222_T_1_1_11")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_11")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_11")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_11")].A = FieldAttribute.KingakuInfo;

				//その他
				D[("H05222_T_1_1_12")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_12")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_12")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_12")].A = FieldAttribute.KingakuInfo;

				//雑収入
				D[("H05222_T_1_1_13")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_13")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_13")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_13")].A = FieldAttribute.KingakuInfo;

				//小計
				D[("H05222_T_1_1_14")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_14")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_14")].A = FieldAttribute.KingakuInfo;
				// 小計 on 14 and 合計 on 15 are separate keys, and both are set for all four variants.
				D[("H05222_T_1_4_14")].A = FieldAttribute.KingakuInfo;

				//合計
				D[("H05222_T_1_1_15")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_15")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_15")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_15")].A = FieldAttribute.KingakuInfo;

				//種苗・苗木
				D[("H05222_T_1_1_16")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_16")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_16")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_16")].A = FieldAttribute.KingakuInfo;

				//素畜
				D[("H05222_T_1_1_17")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_17")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_17")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_17")].A = FieldAttribute.KingakuInfo;

				//肥料
				D[("H05222_T_1_1_18")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_18")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_18")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_18")].A = FieldAttribute.KingakuInfo;

				//農薬
				D[("H05222_T_1_1_19")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_19")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_19")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_19")].A = FieldAttribute.KingakuInfo;

				//飼料
				D[("H05222_T_1_1_20")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_20")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_20")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_20")].A = FieldAttribute.KingakuInfo;

				//薬品
				D[("H05222_T_1_1_21")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_21")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_21")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_21")].A = FieldAttribute.KingakuInfo;

				//光熱動力費
				D[("H05222_T_1_1_22")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_22")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_22")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_22")].A = FieldAttribute.KingakuInfo;

				//雇人費
				D[("H05222_T_1_1_23")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_23")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_23")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_23")].A = FieldAttribute.KingakuInfo;

				//賃借料
				D[("H05222_T_1_1_24")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_24")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_24")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_24")].A = FieldAttribute.KingakuInfo;

				//物件税
				D[("H05222_T_1_1_25")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_25")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_25")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_25")].A = FieldAttribute.KingakuInfo;
				
				//修繕費
				D[("H05222_T_1_1_26")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_26")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_26")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_26")].A = FieldAttribute.KingakuInfo;

				//修繕費
				D[("H05222_T_1_1_27")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_27")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_27")].A = FieldAttribute.KingakuInfo;
				// Last numbers 26 and 27 both carry the heading 修繕費. Each names a different key,
				// so both get set and neither line replaces the other.
				D[("H05222_T_1_4_27")].A = FieldAttribute.KingakuInfo;

				//消耗品費
				D[("H05222_T_1_1_28")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_28")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_28")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_28")].A = FieldAttribute.KingakuInfo;

				//減価償却費
				D[("H05222_T_1_1_29")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_29")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_29")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_29")].A = FieldAttribute.KingakuInfo;

				//土地改良費
				D[("H05222_T_1_1_30")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_30")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_30")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_30")].A = FieldAttribute.KingakuInfo;

				//支払利子
				D[("H05222_T_1_1_31")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_31")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_31")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_31")].A = FieldAttribute.KingakuInfo;

				//地代
				D[("H05222_T_1_1_32")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_32")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_32")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_32")].A = FieldAttribute.KingakuInfo;

				//地代
				D[("H05222_T_1_1_33")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_33")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_33")].A = FieldAttribute.KingakuInfo;
				// Like 修繕費 above, 地代 heads two different last numbers, 32 and 33. The keys are
				// distinct, so both get set.
				D[("H05222_T_1_4_33")].A = FieldAttribute.KingakuInfo;

				//租税公課
				D[("H05222_T_1_1_34")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_34")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_34")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_34")].A = FieldAttribute.KingakuInfo;

				//外注工賃
				D[("H05222_T_1_1_35")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_35")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_35")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_35")].A = FieldAttribute.KingakuInfo;

				//農業共済掛金
				D[("H05222_T_1_1_36")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_36")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_36")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_4_36")].A = FieldAttribute.KingakuInfo;

				//繰延資産
				D[("H05222_T_1_1_37")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_2_37")].A = FieldAttribute.KingakuInfo;
				D[("H05222_T_1_3_37")].A = FieldAttribute.KingakuInfo;
				// 繰延資産 on 37 ends the H05222 run. No key in this block has a last number below 5
				// or above 37.
				D[("H05222_T_1_4_37")].A = FieldAttribute.KingakuInfo;

				//被相続人
				D[("H66666_T_1_1_1")].A = FieldAttribute.KingakuInfo;
				// H66666 pairs use third numbers 1 and 2. Last numbers 1, 2, 3, 5 and 7 are set; 4
				// and 6 are not.
				D[("H66666_T_1_2_1")].A = FieldAttribute.KingakuInfo;

				//被相続人の氏名
				D[("H66666_T_1_1_2")].A = FieldAttribute.KingakuInfo;
				D[("H66666_T_1_2_2")].A = FieldAttribute.KingakuInfo;

				//事業所等所在地
				D[("H66666_T_1_1_3")].A = FieldAttribute.KingakuInfo;
				D[("H66666_T_1_2_3")].A = FieldAttribute.KingakuInfo;

				//収入金額
				D[("H66666_T_1_1_5")].A = FieldAttribute.KingakuInfo;
				D[("H66666_T_1_2_5")].A = FieldAttribute.KingakuInfo;

				//差引金額
				D[("H66666_T_1_1_7")].A = FieldAttribute.KingakuInfo;
				D[("H66666_T_1_2_7")].A = FieldAttribute.KingakuInfo;

				//所得（2）
				D[("M01001_T_2_1_3")].A = FieldAttribute.KingakuInfo;
				// M01001 sets its T_2 keys by third number: last numbers 3 to 10 for third number
				// 1, only 6 to 10 for third number 2, and the full 1 to 10 for third number 3.
				// That makes 23 keys in all.
				D[("M01001_T_2_1_4")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_1_5")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_1_6")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_1_7")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_1_8")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_1_9")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_1_10")].A = FieldAttribute.KingakuInfo;

				// The row with third number 2 starts at last number 6, so M01001_T_2_2_3 through
				// M01001_T_2_2_5 are not assigned here.
				D[("M01001_T_2_2_6")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_2_7")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_2_8")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_2_9")].A = FieldAttribute.KingakuInfo;
				// This row stops at 10 like the others. No M01001 key in this method goes above
				// last number 10.
				D[("M01001_T_2_2_10")].A = FieldAttribute.KingakuInfo;

				D[("M01001_T_2_3_1")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_3_2")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_3_3")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_3_4")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_3_5")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_3_6")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_3_7")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_3_8")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_3_9")].A = FieldAttribute.KingakuInfo;
				D[("M01001_T_2_3_10")].A = FieldAttribute.KingakuInfo;

				//所得（3）
				D[("M02001_T_2_1_6")].A = FieldAttribute.KingakuInfo;
				// M02001's T_2 rows for third numbers 1 to 3 each take last numbers 6 to 10. Each
				// row is followed by a T_5 pair with the same third number and last numbers 3 and
				// 4.
				D[("M02001_T_2_1_7")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_1_8")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_1_9")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_1_10")].A = FieldAttribute.KingakuInfo;

				D[("M02001_T_5_1_3")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_5_1_4")].A = FieldAttribute.KingakuInfo;

				D[("M02001_T_2_2_6")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_2_7")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_2_8")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_2_9")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_2_10")].A = FieldAttribute.KingakuInfo;

				D[("M02001_T_5_2_3")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_5_2_4")].A = FieldAttribute.KingakuInfo;

				D[("M02001_T_2_3_6")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_3_7")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_3_8")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_3_9")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_3_10")].A = FieldAttribute.KingakuInfo;

				D[("M02001_T_5_3_3")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_5_3_4")].A = FieldAttribute.KingakuInfo;

				// The fourth T_2 row is different: it runs last numbers 1 through 18, eighteen
				// keys, instead of 6 to 10.
				D[("M02001_T_2_4_1")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_2")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_3")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_4")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_5")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_6")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_7")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_8")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_9")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_10")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_11")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_12")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_13")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_14")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_15")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_16")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_2_4_17")].A = FieldAttribute.KingakuInfo;
				// This ends the 18-key row, which brings the group-2 keys of M02001 to 5 × 3 + 18
				// = 33.
				D[("M02001_T_2_4_18")].A = FieldAttribute.KingakuInfo;

				//所得（4）
				D[("M02001_T_6_1_6")].A = FieldAttribute.KingakuInfo;
				// 所得（4） uses group 6 with the same shape as the T_2 rows: last numbers 6 to 10 for
				// third numbers 1 to 3.
				D[("M02001_T_6_1_7")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_1_8")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_1_9")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_1_10")].A = FieldAttribute.KingakuInfo;

				D[("M02001_T_6_2_6")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_2_7")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_2_8")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_2_9")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_2_10")].A = FieldAttribute.KingakuInfo;

				D[("M02001_T_6_3_6")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_3_7")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_3_8")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_3_9")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_3_10")].A = FieldAttribute.KingakuInfo;

				// The fourth T_6 row is sparse: only last numbers 1, 4, 5, 9 and 10 are set.
				D[("M02001_T_6_4_1")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_4_4")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_4_5")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_4_9")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_6_4_10")].A = FieldAttribute.KingakuInfo;

				D[("M02001_T_5_4_1")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_5_4_2")].A = FieldAttribute.KingakuInfo;
				D[("M02001_T_5_4_3")].A = FieldAttribute.KingakuInfo;
				// The T_5 row with third number 4 takes last numbers 1 to 4, where the earlier T_5
				// pairs took only 3 and 4. This closes M02001 at 63 keys: 33 in group 2, 20 in
				// group 6 and 10 in group 5.
				D[("M02001_T_5_4_4")].A = FieldAttribute.KingakuInfo;

				//総収入金額
				D[("M03001_T_2_1_31")].A = FieldAttribute.KingakuInfo;
				// M03001 covers last numbers 31 to 35 for third numbers 1 and 2, five keys each,
				// and 1 to 35 for third number 3. That makes 45 keys in all.
				D[("M03001_T_2_1_32")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_1_33")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_1_34")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_1_35")].A = FieldAttribute.KingakuInfo;


				D[("M03001_T_2_2_31")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_2_32")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_2_33")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_2_34")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_2_35")].A = FieldAttribute.KingakuInfo; 


				// The third-number-3 run from 1 to 35 is the longest unbroken run of keyed entries
				// in the method.
				D[("M03001_T_2_3_1")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_2")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_3")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_4")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_5")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_6")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_7")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_8")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_9")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_10")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_11")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_12")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_13")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_14")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_15")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_16")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_17")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_18")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_19")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_20")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_21")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_22")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_23")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_24")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_25")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_26")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_27")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_28")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_29")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_30")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_31")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_32")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_33")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_34")].A = FieldAttribute.KingakuInfo;
				D[("M03001_T_2_3_35")].A = FieldAttribute.KingakuInfo;

				//各種引き、総収入金額B
				foreach (DataRow E in D.T.Tables["M003811"].Rows)
				{
					// BeginEdit puts the row into edit mode, so the three column writes become one
					// row change. That change is validated and reported at EndEdit rather than
					// column by column.
					E.BeginEdit();
					// The DataRow indexer looks up columns by name. A table with no column named
					// A_C5 makes this line throw, which ends the loop and the method.
					E[("A_C5")] = FieldAttribute.KingakuInfo;
					E[("A_C6")] = FieldAttribute.KingakuInfo;
					E[("A_C7")] = FieldAttribute.KingakuInfo;
					// EndEdit commits the proposed values. If a write above throws, this line is
					// skipped and the row is still in edit mode when the exception leaves the
					// method.
					E.EndEdit();
				}

				// M003821 gets the same treatment, but with columns A_C6, A_C8 and A_C9; A_C7 is
				// not written in this table. A table with no rows runs the loop body zero times.
				// Only values change, so Rows is not altered while it is being enumerated.
				foreach (DataRow E in D.T.Tables["M003821"].Rows)
				{
					E.BeginEdit();
					E[("A_C6")] = FieldAttribute.KingakuInfo;
					E[("A_C8")] = FieldAttribute.KingakuInfo;
					E[("A_C9")] = FieldAttribute.KingakuInfo;
					E.EndEdit();
				}

				//雑所得-合計
				D[("M05001_T_7_1_1")].A = FieldAttribute.KingakuInfo;

				//不動産のちからの引き継ぎ
				D[("M31000_T_3_1_2")].A = FieldAttribute.KingakuInfo; //差引金額
				// M31000 sets one key in group 3 and the rest in group 1 with third number 3. Last
				// numbers 2, 4 to 7, 15, 18, 22 and 24 are skipped.
				D[("M31000_T_1_3_1")].A = FieldAttribute.KingakuInfo; //合計
				D[("M31000_T_1_3_3")].A = FieldAttribute.KingakuInfo; //不動産所得の金額
				D[("M31000_T_1_3_8")].A = FieldAttribute.KingakuInfo; //青色申告特別控除額
				D[("M31000_T_1_3_9")].A = FieldAttribute.KingakuInfo; //その差引金額
				D[("M31000_T_1_3_10")].A = FieldAttribute.KingakuInfo; //租税公課
				D[("M31000_T_1_3_11")].A = FieldAttribute.KingakuInfo; //損害保険料
				D[("M31000_T_1_3_12")].A = FieldAttribute.KingakuInfo; //修繕費
				D[("M31000_T_1_3_13")].A = FieldAttribute.KingakuInfo; //減価償却費
				D[("M31000_T_1_3_14")].A = FieldAttribute.KingakuInfo; //支払利息
				D[("M31000_T_1_3_16")].A = FieldAttribute.KingakuInfo; //修繕費（支払家賃）
				D[("M31000_T_1_3_17")].A = FieldAttribute.KingakuInfo; //その他経費
				D[("M31000_T_1_3_19")].A = FieldAttribute.KingakuInfo; //本年分の償却費
				// 租税公課 is the note on last numbers 10, 20 and 26, and 巻末 on both 29 and 30. These
				// are separate keys, so every one of them is set.
				D[("M31000_T_1_3_20")].A = FieldAttribute.KingakuInfo; //租税公課
				D[("M31000_T_1_3_21")].A = FieldAttribute.KingakuInfo; //損害保険料
				D[("M31000_T_1_3_23")].A = FieldAttribute.KingakuInfo; //その他経費
				D[("M31000_T_1_3_25")].A = FieldAttribute.KingakuInfo; //地代の金額
				D[("M31000_T_1_3_26")].A = FieldAttribute.KingakuInfo; //租税公課
				D[("M31000_T_1_3_27")].A = FieldAttribute.KingakuInfo; //減価償却費等
				D[("M31000_T_1_3_28")].A = FieldAttribute.KingakuInfo; //その他
				D[("M31000_T_1_3_29")].A = FieldAttribute.KingakuInfo; //巻末
				D[("M31000_T_1_3_30")].A = FieldAttribute.KingakuInfo; //巻末
				D[("M31000_T_1_3_31")].A = FieldAttribute.KingakuInfo; //不動産所得の金額

				//農業所得の引き継ぎ
				D[("M32000_T_3_1_2")].A = FieldAttribute.KingakuInfo; //差引金額
				// M32000 follows the M31000 layout: one group-3 key, then nine group-1 keys with
				// third number 3, on 1, 2, 3, 5, 7 and 10 to 13.
				D[("M32000_T_1_3_1")].A = FieldAttribute.KingakuInfo; //合計
				D[("M32000_T_1_3_2")].A = FieldAttribute.KingakuInfo; //総事業規模
				D[("M32000_T_1_3_3")].A = FieldAttribute.KingakuInfo; //農業所得の金額
				D[("M32000_T_1_3_5")].A = FieldAttribute.KingakuInfo; //立退料
				D[("M32000_T_1_3_7")].A = FieldAttribute.KingakuInfo; //青色申告特別控除額
				D[("M32000_T_1_3_10")].A = FieldAttribute.KingakuInfo; //租税公課
				D[("M32000_T_1_3_11")].A = FieldAttribute.KingakuInfo; //修繕費
				D[("M32000_T_1_3_12")].A = FieldAttribute.KingakuInfo; //減価償却費等
				D[("M32000_T_1_3_13")].A = FieldAttribute.KingakuInfo; //巻末

				//山林所得金額
				D[("M33000_T_3_1_2")].A = FieldAttribute.KingakuInfo; //差引金額
				// M33000 again starts with the group-3 key. Its group-1 keys are listed out of
				// numeric order, with 37 and 38 placed among the low numbers, and the order here
				// changes nothing.
				D[("M33000_T_1_3_1")].A = FieldAttribute.KingakuInfo; //合計
				D[("M33000_T_1_3_37")].A = FieldAttribute.KingakuInfo; //山林所得の金額
				D[("M33000_T_1_3_2")].A = FieldAttribute.KingakuInfo; //立木の譲渡
				D[("M33000_T_1_3_3")].A = FieldAttribute.KingakuInfo; //山林使用の譲渡
				D[("M33000_T_1_3_38")].A = FieldAttribute.KingakuInfo; //青色申告特別控除額
				D[("M33000_T_1_3_8")].A = FieldAttribute.KingakuInfo; //審理に差し引いた立木の
				D[("M33000_T_1_3_9")].A = FieldAttribute.KingakuInfo; //租税公課
				D[("M33000_T_1_3_10")].A = FieldAttribute.KingakuInfo; //材料費
				D[("M33000_T_1_3_11")].A = FieldAttribute.KingakuInfo; //雇傭人費
				D[("M33000_T_1_3_12")].A = FieldAttribute.KingakuInfo; //減価償却費等
				D[("M33000_T_1_3_13")].A = FieldAttribute.KingakuInfo; //伐採費
				D[("M33000_T_1_3_14")].A = FieldAttribute.KingakuInfo; //運搬費
				D[("M33000_T_1_3_15")].A = FieldAttribute.KingakuInfo; //搬費
				D[("M33000_T_1_3_16")].A = FieldAttribute.KingakuInfo; //賃借料
				D[("M33000_T_1_3_17")].A = FieldAttribute.KingakuInfo; //交通費
				D[("M33000_T_1_3_18")].A = FieldAttribute.KingakuInfo; //修繕費
				D[("M33000_T_1_3_21")].A = FieldAttribute.KingakuInfo; //その隊経費
				D[("M33000_T_1_3_22")].A = FieldAttribute.KingakuInfo; //また、当年中に処分した
				D[("M33000_T_1_3_24")].A = FieldAttribute.KingakuInfo; //伐採量率
				D[("M33000_T_1_3_25")].A = FieldAttribute.KingakuInfo; //山林資産上の伐採
				// Last numbers 27 to 30 carry no note and are set like the rest. Below 31, only 4
				// to 7, 19, 20, 23 and 26 are left unassigned in this block.
				D[("M33000_T_1_3_27")].A = FieldAttribute.KingakuInfo; 
				D[("M33000_T_1_3_28")].A = FieldAttribute.KingakuInfo; 
				D[("M33000_T_1_3_29")].A = FieldAttribute.KingakuInfo; 
				D[("M33000_T_1_3_30")].A = FieldAttribute.KingakuInfo; 

				//退職所得の引き継ぎ
				D[("M34000_T_3_1_2")].A = FieldAttribute.KingakuInfo; //差引金額
				// M34000 takes the group-3 key and four group-1 keys with third number 1, on last
				// numbers 4, 5, 7 and 8; 6 is skipped.
				D[("M34000_T_1_1_4")].A = FieldAttribute.KingakuInfo; //退職手当等の収入金額
				D[("M34000_T_1_1_5")].A = FieldAttribute.KingakuInfo; //その年中の退職所得の
				D[("M34000_T_1_1_7")].A = FieldAttribute.KingakuInfo; //退職所得控除額
				// 退職所得金額 on 8 closes M34000 with five keys.
				D[("M34000_T_1_1_8")].A = FieldAttribute.KingakuInfo; //退職所得金額

				//譲渡所得の引き継ぎ
				D[("M35000_T_3_1_2")].A = FieldAttribute.KingakuInfo; //合計
				// M35000 has the same group-3 start. Its group-1 keys use third number 1 for 4, 5,
				// 7, 8, 11 and 12, and third number 3 for 13 and 14.
				D[("M35000_T_1_1_4")].A = FieldAttribute.KingakuInfo; //譲渡価額
				D[("M35000_T_1_1_5")].A = FieldAttribute.KingakuInfo; //取得価格
				// Last number 7 has no note. Last numbers 6, 9 and 10 are not set in this block.
				D[("M35000_T_1_1_7")].A = FieldAttribute.KingakuInfo;
				D[("M35000_T_1_1_8")].A = FieldAttribute.KingakuInfo; //特別控除額
									
				D[("M35000_T_1_1_11")].A = FieldAttribute.KingakuInfo; //本年中の所得等に係る所得金額から差し引く損失金額内訳（②）
				D[("M35000_T_1_1_12")].A = FieldAttribute.KingakuInfo; //①のうち 租税特別措置法第37条の12の2 《居住用財産の譲
				// The last two keys switch to third number 3, so M35000_T_1_1_13 and
				// M35000_T_1_1_14 are not assigned here.
				D[("M35000_T_1_3_13")].A = FieldAttribute.KingakuInfo; //②の譲渡損失の金額のうち 合計所得金額から控除できる事業所得、給与所得、雑所得等の金額及び一時所得の金額
				D[("M35000_T_1_3_14")].A = FieldAttribute.KingakuInfo; //②の譲渡損失の金額のうち 居住用財産の譲渡損失の額のうち差し引く額

				//配当所得
				foreach (DataRow E in D.T.Tables["H060001"].Rows)
				{
					// Only columns A_C18 and A_C19 of each H060001 row are written, with the same
					// BeginEdit and EndEdit bracketing as the two earlier loops.
					E.BeginEdit();
					E[("A_C18")] = FieldAttribute.KingakuInfo;
					E[("A_C19")] = FieldAttribute.KingakuInfo; 
					E.EndEdit();
				}

				//総合譲渡・一時-総収入金額
				D[("TS0400_T_1_1_21")].A = FieldAttribute.KingakuInfo;

				//所得金額
				D[("TS0400_T_1_1_9")].A = FieldAttribute.KingakuInfo;

				//特別控除金額
				D[("TS0400_T_1_1_10")].A = FieldAttribute.KingakuInfo;

				//譲渡所得額(法1022①②の該当分)
				D[("TS0400_T_1_1_11")].A = FieldAttribute.KingakuInfo;

				//譲渡特別控除額(法第1022第④前段の適用分）
				D[("TS0400_T_1_1_12")].A = FieldAttribute.KingakuInfo;

				// TS0400_T_1_1_13 has no heading. TS0400 sets last numbers 9 to 15 and 21, each as
				// a single key under third number 1.
				D[("TS0400_T_1_1_13")].A = FieldAttribute.KingakuInfo;

				//譲渡所得額(法1022①②④の該当分)
				D[("TS0400_T_1_1_14")].A = FieldAttribute.KingakuInfo;

				//譲渡特別控除額(法第1023第①項の適用分)
				D[("TS0400_T_1_1_15")].A = FieldAttribute.KingakuInfo;

				//仮装分離配当
				D[("KZDAIR_T_1_1_5")].A = FieldAttribute.KingakuInfo;
				// KZDAIR group 1 sets last numbers 5 to 11, seven keys, all with third number 1.
				D[("KZDAIR_T_1_1_6")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_1_1_7")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_1_1_8")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_1_1_9")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_1_1_10")].A = FieldAttribute.KingakuInfo;
				// Group 1 ends at 11. KZDAIR keys appear only in groups 1, 2, 5 and 8, and group 8
				// has only last number 7.
				D[("KZDAIR_T_1_1_11")].A = FieldAttribute.KingakuInfo;

				//所得税
				D[("KZDAIR_T_2_1_6")].A = FieldAttribute.KingakuInfo;
				// Group 2 covers 6 to 10, one number shorter at each end than group 1.
				D[("KZDAIR_T_2_1_7")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_2_1_8")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_2_1_9")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_2_1_10")].A = FieldAttribute.KingakuInfo;

				//市町村民税
				D[("KZDAIR_T_5_3_3")].A = FieldAttribute.KingakuInfo;
				// Group 5 with third number 3 takes 3 to 5 and 7 to 9. Last number 6 is skipped,
				// and after 9 only 102 and 106 are set.
				D[("KZDAIR_T_5_3_4")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_5_3_5")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_5_3_7")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_5_3_8")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_5_3_9")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_5_3_102")].A = FieldAttribute.KingakuInfo;
				D[("KZDAIR_T_5_3_106")].A = FieldAttribute.KingakuInfo;

				//合計額
				D[("KZDAIR_T_8_1_7")].A = FieldAttribute.KingakuInfo;

				//課税総所得金額
				D[("KZTMP1_T_1_1_39")].A = FieldAttribute.KingakuInfo;

				//合計
				D[("KZTMP1_T_1_1_14")].A = FieldAttribute.KingakuInfo;

				//雑所得等
				D[("KZTMP1_T_1_1_15")].A = FieldAttribute.KingakuInfo;

				//退職所得金額
				D[("KZTMP1_T_1_1_16")].A = FieldAttribute.KingakuInfo;

				//山林所得金額
				D[("KZTMP1_T_1_1_17")].A = FieldAttribute.KingakuInfo;

				//事業所得金額
				D[("KZTMP1_T_1_1_18")].A = FieldAttribute.KingakuInfo;

				//不動産所得金額
				D[("KZTMP1_T_1_1_19")].A = FieldAttribute.KingakuInfo;

				//給与所得金額
				D[("KZTMP1_T_1_1_20")].A = FieldAttribute.KingakuInfo;

				//総合課税長期譲渡所得金額
				D[("KZTMP1_T_1_1_21")].A = FieldAttribute.KingakuInfo;

				//総合課税短期譲渡所得金額
				D[("KZTMP1_T_1_1_22")].A = FieldAttribute.KingakuInfo;

				//譲渡所得合計
				D[("KZTMP1_T_1_1_23")].A = FieldAttribute.KingakuInfo;

				//譲渡損失の金額
				D[("KZTMP1_T_1_1_24")].A = FieldAttribute.KingakuInfo;

				//損失申告を要する金額
				D[("KZTMP1_T_1_1_25")].A = FieldAttribute.KingakuInfo;

				//譲渡特別控除額
				D[("KZTMP1_T_1_1_26")].A = FieldAttribute.KingakuInfo;

				//譲渡損失の金額
				D[("KZTMP1_T_1_1_27")].A = FieldAttribute.KingakuInfo;

				//①
				D[("KZTMP1_T_1_1_30")].A = FieldAttribute.KingakuInfo;

				//②
				D[("KZTMP1_T_1_1_31")].A = FieldAttribute.KingakuInfo;

				//③
				D[("KZTMP1_T_1_1_32")].A = FieldAttribute.KingakuInfo;

				// KZTMP1_T_1_1_33 and KZTMP1_T_1_1_34 have no heading. KZTMP1 sets 14 to 27, 30 to
				// 34 and 39 under third number 1, which is 20 keys, so 28, 29 and 35 to 38 are
				// skipped.
				D[("KZTMP1_T_1_1_33")].A = FieldAttribute.KingakuInfo;

				D[("KZTMP1_T_1_1_34")].A = FieldAttribute.KingakuInfo;

				//課税総所得金額
				D[("KZTMP2_T_1_1_39")].A = FieldAttribute.KingakuInfo;

				//合計
				D[("KZTMP2_T_1_1_14")].A = FieldAttribute.KingakuInfo;

				//雑所得等
				D[("KZTMP2_T_1_1_15")].A = FieldAttribute.KingakuInfo;

				//退職所得金額
				D[("KZTMP2_T_1_1_16")].A = FieldAttribute.KingakuInfo;

				//山林所得金額
				D[("KZTMP2_T_1_1_17")].A = FieldAttribute.KingakuInfo;

				//事業所得金額
				D[("KZTMP2_T_1_1_18")].A = FieldAttribute.KingakuInfo;

				//不動産所得金額
				D[("KZTMP2_T_1_1_19")].A = FieldAttribute.KingakuInfo;

				//給与所得金額
				D[("KZTMP2_T_1_1_20")].A = FieldAttribute.KingakuInfo;

				//総合課税長期譲渡所得金額
				D[("KZTMP2_T_1_1_21")].A = FieldAttribute.KingakuInfo;

				//総合課税短期譲渡所得金額
				D[("KZTMP2_T_1_1_22")].A = FieldAttribute.KingakuInfo;

				//譲渡所得合計
				D[("KZTMP2_T_1_1_23")].A = FieldAttribute.KingakuInfo;

				//譲渡損失の金額
				D[("KZTMP2_T_1_1_24")].A = FieldAttribute.KingakuInfo;

				//損失申告を要する金額
				D[("KZTMP2_T_1_1_25")].A = FieldAttribute.KingakuInfo;

				//譲渡特別控除額
				D[("KZTMP2_T_1_1_26")].A = FieldAttribute.KingakuInfo;

				//譲渡損失の金額
				D[("KZTMP2_T_1_1_27")].A = FieldAttribute.KingakuInfo;

				//①
				D[("KZTMP2_T_1_1_30")].A = FieldAttribute.KingakuInfo;

				//②
				D[("KZTMP2_T_1_1_31")].A = FieldAttribute.KingakuInfo;

				//③
				D[("KZTMP2_T_1_1_32")].A = FieldAttribute.KingakuInfo;

				// KZTMP2 mirrors KZTMP1 number for number, 20 keys, so the two lists match
				// exactly.
				D[("KZTMP2_T_1_1_33")].A = FieldAttribute.KingakuInfo;

				// After this key the method sets single entries under NSHOHI, SITRAN and DSOUFU.
				// SITRAN uses third numbers 6, 7 and 8 with last number 1 or 2, and DSOUFU sets
				// last numbers 2 to 5 and 18.
				D[("KZTMP2_T_1_1_34")].A = FieldAttribute.KingakuInfo;

				//租税特別措置法適用人員及び総譲渡金額
				D[("NSHOHI_T_1_1_5")].A = FieldAttribute.KingakuInfo;

				//居住用①
				D[("SITRAN_T_1_6_1")].A = FieldAttribute.KingakuInfo;

				//居住用②
				D[("SITRAN_T_1_6_2")].A = FieldAttribute.KingakuInfo;

				//居住用③
				D[("SITRAN_T_1_8_2")].A = FieldAttribute.KingakuInfo;

				//低額譲渡所得①
				D[("SITRAN_T_1_7_1")].A = FieldAttribute.KingakuInfo;

				//低額譲渡所得②
				D[("SITRAN_T_1_7_2")].A = FieldAttribute.KingakuInfo;

				//相続人
				D[("DSOUFU_T_1_1_2")].A = FieldAttribute.KingakuInfo;

				//、被相続人の住所・氏 名
				D[("DSOUFU_T_1_1_3")].A = FieldAttribute.KingakuInfo;

				//合計
				D[("DSOUFU_T_1_1_4")].A = FieldAttribute.KingakuInfo;

				//相続人
				D[("DSOUFU_T_1_1_5")].A = FieldAttribute.KingakuInfo;

				//二以上
				D[("DSOUFU_T_1_1_18")].A = FieldAttribute.KingakuInfo;

			}
			catch
			{
				// A bare throw passes the caught exception on with its original stack trace.
				// Nothing is undone, so a failure leaves the entries and rows set before it
				// changed, and the statements after it never run.
				throw;
			}
        }
	}
}
