/*
 * Runs a chain of tax-form calculations. The constructor fills static lists of ICalculate
 * processors. Each run joins either the Kakutei list or the Yotei list with the shared common
 * list, choosing Yotei when field X_SHINKOKUKBNkubunCD equals 27. Both AllExecute methods run
 * every processor in that order, while Execute works out a start sheet name from the event's field
 * or table and runs only from the first processor whose FormName matches. ZeirishiCalcExecute runs
 * just the six processors held in static fields. Because lists and fields are static, a
 * constructor call must come before the static entry points, and each new instance replaces the
 * processors for every caller.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 計算処理クラス
    /// </summary>
    public class CalculateMain : CalcManager
    {
        //------------------------------------------------------
        /// <summary>全体で使用される計算処理</summary>
        //------------------------------------------------------
        static private CalculateKZDAIR calculateKZDAIR;

        /// <summary>
        /// These fields hold the same objects that the constructor also places in the common list,
        /// so ZeirishiCalcExecute can call them directly while normal runs reach them in sequence.
        /// </summary>
        static private CalculateKZTMP1 calculateKZTMP1;

        static private CalculateKZTMP2 calculateKZTMP2;

        static private CalculateKZDAIA calculateKZDAIA;

        static private CalculateKZKSA1 calculateKZKSA1;

        static private CalculateKZKSA2 calculateKZKSA2;

        /// <summary>
        /// calculateOrder is the active sequence, rebuilt from the three source lists by
        /// SetCalculationOrder; the source lists are cleared and refilled by the constructor, so
        /// each construction replaces the processors of the previous one.
        /// </summary>
        static private System.Collections.Generic.List<ICalculate> calculateOrder = new System.Collections.Generic.List<ICalculate>();
        /// <summary>
        /// The Kakutei and Yotei lists are alternatives and never both enter calculateOrder; the
        /// common list is appended after whichever one is chosen.
        /// </summary>
        static private System.Collections.Generic.List<ICalculate> calculateOrderKakutei = new System.Collections.Generic.List<ICalculate>();
        static private System.Collections.Generic.List<ICalculate> calculateOrderYotei = new System.Collections.Generic.List<ICalculate>();
        static private System.Collections.Generic.List<ICalculate> calculateOrderCommon = new System.Collections.Generic.List<ICalculate>();

        //------------------------------------------------------
        /// <summary>
        /// 通常計算を実行する
        /// </summary>
        //------------------------------------------------------
        public static void AllExecute(
            DataManager D,
            EventArgs eventArgs_)
        {
            // SetCalculationOrder rebuilds the shared calculateOrder on every call, so the
            // sequence follows the current value of X_SHINKOKUKBNkubunCD; before any constructor
            // call the source lists are empty and the loop runs nothing.
            SetCalculationOrder(D, D["X_SHINKOKUKBNkubunCD"].I == 27);
            // Processors run strictly in list order, each reading values that earlier ones stored
            // in D; a processor added several times runs once per entry.
            foreach (var item in calculateOrder)
            {
                item.Calculate(D, eventArgs_);
            }
        }

        //------------------------------------------------------
        /// <summary>税理士計算を実行する</summary>
        //------------------------------------------------------
        public static void ZeirishiCalcExecute(
            DataManager D,
            EventArgs eventArgs_)
        {
            // These six run in this fixed order, outside the sequence lists. The fields are
            // assigned only by the constructor, so a CalculateMain must have been built before
            // this is called.
            try
            {
                calculateKZDAIR.Calculate(D, eventArgs_);
                calculateKZTMP1.Calculate(D, eventArgs_);
                calculateKZTMP2.Calculate(D, eventArgs_);

                calculateKZDAIA.Calculate(D, eventArgs_);
                calculateKZKSA1.Calculate(D, eventArgs_);
                calculateKZKSA2.Calculate(D, eventArgs_);
            }
            catch (Exception ex)
            {
                // Any exception from the six processors reaches the caller; the catch adds no
                // handling of its own.
                throw ex;
            }
        }

        //------------------------------------------------------
        // コンストラクタ
        //------------------------------------------------------
        public CalculateMain(DataManager D)
            : base(D)
        {
            // Exceptions raised while building the lists are swallowed, so a failure partway
            // leaves the lists holding only the processors added before it.
            try
            {
                //通常計算
                //------------------------------------------------------
                calculateOrderKakutei.Clear();
                // Clearing first keeps repeated construction from appending a second copy of every
                // processor; instances built earlier see the new contents too, since the lists are
                // shared.
                calculateOrderYotei.Clear();
                calculateOrderCommon.Clear();
                //確定の申告書のみの処理
                calculateOrderKakutei.Add(new CalculateK01000());

                calculateOrderKakutei.Add(new CalculateM31000());
                calculateOrderKakutei.Add(new CalculateM32000());
                calculateOrderKakutei.Add(new CalculateM33000());
                calculateOrderKakutei.Add(new CalculateM34000());
                calculateOrderKakutei.Add(new CalculateM35000());
                calculateOrderKakutei.Add(new CalculateM00381());
                calculateOrderKakutei.Add(new CalculateM00382());
                calculateOrderKakutei.Add(new CalculateS31000());

                calculateOrderKakutei.Add(new CalculateM01001()); 
                calculateOrderKakutei.Add(new CalculateH66666());
                calculateOrderKakutei.Add(new CalculateH02222());
                calculateOrderKakutei.Add(new CalculateH02100());

                // H02222 and H02100 were already added after M01001 and are added again after
                // M02001, so they run twice and the second pass uses whatever M02001 stored in
                // between.
                calculateOrderKakutei.Add(new CalculateM02001());
                calculateOrderKakutei.Add(new CalculateH02222());
                calculateOrderKakutei.Add(new CalculateH02100());
                calculateOrderKakutei.Add(new CalculateH01200()); 
                calculateOrderKakutei.Add(new CalculateH01100()); 

                calculateOrderKakutei.Add(new CalculateS32000());
                calculateOrderKakutei.Add(new CalculateS31000());
                calculateOrderKakutei.Add(new CalculateS33000());

                calculateOrderKakutei.Add(new CalculateM03001()); 
                calculateOrderKakutei.Add(new CalculateH04200()); 
                calculateOrderKakutei.Add(new CalculateH04100()); 
                // H05222 and H05100 alternate four times before H04200 and H04100 repeat, so each
                // pair reruns on the values the previous pass produced.
                calculateOrderKakutei.Add(new CalculateH05222()); 
                calculateOrderKakutei.Add(new CalculateH05100());
                calculateOrderKakutei.Add(new CalculateH05222());
                calculateOrderKakutei.Add(new CalculateH05100());
                calculateOrderKakutei.Add(new CalculateH05222());
                calculateOrderKakutei.Add(new CalculateH05100());
                calculateOrderKakutei.Add(new CalculateH05222());
                calculateOrderKakutei.Add(new CalculateH05100());
                calculateOrderKakutei.Add(new CalculateH04200());
                calculateOrderKakutei.Add(new CalculateH04100());

                // S31000, S32000 and S33000 each appear more than once in this list; Execute
                // starts at the first entry whose FormName matches, so later copies run only as
                // part of a longer pass.
                calculateOrderKakutei.Add(new CalculateS32000());
                calculateOrderKakutei.Add(new CalculateS33000());

                calculateOrderKakutei.Add(new CalculateS31000());

                calculateOrderKakutei.Add(new CalculateS32000());

                // NSHOHI runs both before and after SITRAN, so its second run recomputes with
                // whatever SITRAN stored in D; CalculateNSHOHI reads SITRAN_T_1_5_3.
                calculateOrderKakutei.Add(new CalculateNSHOHI());
                calculateOrderKakutei.Add(new CalculateSITRAN());
                calculateOrderKakutei.Add(new CalculateNSHOHI());

                calculateOrderKakutei.Add(new CalculateM04001()); 

                calculateOrderKakutei.Add(new CalculateM05001()); 

                // Everything added to the common list runs after the mode-specific processors in
                // either sequence.
                calculateOrderCommon.Add(new CalculateKZKIHO()); 

                //参考計算
                calculateKZDAIR = new CalculateKZDAIR();
                // Each instance is kept in a static field and also added to the common list, so
                // ZeirishiCalcExecute and normal runs share the same objects.
                calculateKZTMP1 = new CalculateKZTMP1();
                calculateKZTMP2 = new CalculateKZTMP2();
                calculateOrderCommon.Add(calculateKZDAIR);
                calculateOrderCommon.Add(calculateKZTMP1);
                calculateOrderCommon.Add(calculateKZTMP2);

                //参考計算
                calculateKZDAIA = new CalculateKZDAIA();
                calculateKZKSA1 = new CalculateKZKSA1();
                calculateKZKSA2 = new CalculateKZKSA2();
                calculateOrderCommon.Add(calculateKZDAIA);
                calculateOrderCommon.Add(calculateKZKSA1);
                calculateOrderCommon.Add(calculateKZKSA2);

                calculateOrderCommon.Add(new CalculateDKIHON());
                calculateOrderCommon.Add(new CalculateDSOUFU());

                calculateOrderCommon.Add(new CalculateTS0103());
                calculateOrderCommon.Add(new CalculateTS0202());
                calculateOrderCommon.Add(new CalculateTS0300());
                calculateOrderCommon.Add(new CalculateTS0400());
                calculateOrderCommon.Add(new CalculateTS9999());

                calculateOrderCommon.Add(new CalculateT01000());
                calculateOrderCommon.Add(new CalculateT02000());
                calculateOrderCommon.Add(new CalculateT03000());
                calculateOrderCommon.Add(new CalculateT03002());
                calculateOrderCommon.Add(new CalculateT04000());
                calculateOrderCommon.Add(new CalculateT05000());
                calculateOrderCommon.Add(new CalculateT06000());
                calculateOrderCommon.Add(new CalculateT07000());
                calculateOrderCommon.Add(new CalculateT08000());
                calculateOrderCommon.Add(new CalculateT10200());
                calculateOrderCommon.Add(new CalculateT10300());
                calculateOrderCommon.Add(new CalculateT11000());
                calculateOrderCommon.Add(new CalculateT12000());

                calculateOrderCommon.Add(new CalculateT13000());
                calculateOrderCommon.Add(new CalculateT14000());

                calculateOrderCommon.Add(new CalculateT22000());
                calculateOrderCommon.Add(new CalculateT23000());

                calculateOrderCommon.Add(new CalculateT24000());
                calculateOrderCommon.Add(new CalculateT25000());

                calculateOrderCommon.Add(new CalculateT26002());
                calculateOrderCommon.Add(new CalculateT26003());

                calculateOrderCommon.Add(new CalculateT28014());
                calculateOrderCommon.Add(new CalculateT28015());

                calculateOrderCommon.Add(new CalculateT29000());
                calculateOrderCommon.Add(new CalculateT30000());
                calculateOrderCommon.Add(new CalculateT31000());
                calculateOrderCommon.Add(new CalculateT31002());
                calculateOrderCommon.Add(new CalculateT32000());
                calculateOrderCommon.Add(new CalculateT33000());
                calculateOrderCommon.Add(new CalculateT34000());

                calculateOrderCommon.Add(new CalculateH06000());

                //予定申告だけの処理
                calculateOrderYotei.Add(new CalculateKYOTEI());
                // Under code 27 only these three processors precede the common list; the Kakutei
                // processors, including NSHOHI and SITRAN, are not in calculateOrder then.
                calculateOrderYotei.Add(new CalculateS03000());

                calculateOrderYotei.Add(new CalculateM16000());
            }
            catch (Exception)
            {
            }
        }

        //------------------------------------------------------
        /// <summary>
        /// 入力された項目に関する計算処理を実行する
        /// </summary>
        //------------------------------------------------------
        public override void Execute(object sender_, EventArgs eventArgs_)
        {          
            //------------------------------------------------------
            // 計算処理開始シート名を特定する
            //------------------------------------------------------
            string calcStartSheetName = string.Empty;

            // The start sheet name comes from the six-character prefix of a field or table name.
            // DataItemEventArgs use the field name with the special cases below, while column and
            // row change events use the table name. For any other event type the name stays empty.
            if (eventArgs_ is DataItemEventArgs)
            {
                // Under code 27, a change to SITRAN_T_1_8_3 restarts the chain from the sheet
                // named S03000.
                if (((DataItemEventArgs)eventArgs_).fieldName == "SITRAN_T_1_8_3" && D["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    calcStartSheetName = "S03000";
                }
                else if (((DataItemEventArgs)eventArgs_).fieldName.StartsWith("X_"))
                {
                    calcStartSheetName = "K01000";
                    // Fields prefixed X_ start from KYOTEI under code 27 and from K01000
                    // otherwise.
                    calcStartSheetName = D["X_SHINKOKUKBNkubunCD"].I == 27 ? "KYOTEI" : "K01000";
                }
                else
                {
                    // Substring(0, 6) needs a field name of at least six characters, or it throws
                    // ArgumentOutOfRangeException; for example, NSHOHI_T_1_1_6 gives NSHOHI.
                    calcStartSheetName = ((DataItemEventArgs)eventArgs_).fieldName.Substring(0, 6);

                    if (calcStartSheetName == "K01000")
                    {
                        // Under code 27, a K01000 field starts at KYOTEI, because the Yotei
                        // sequence holds no CalculateK01000 entry.
                        calcStartSheetName = D["X_SHINKOKUKBNkubunCD"].I == 27 ? "KYOTEI" : "K01000";
                    }
                    else if (calcStartSheetName == "M15000")
                    {
                        // Fields of sheet M15000 start the chain from sheet S03000.
                        calcStartSheetName = "S03000";
                    }
                    
                }
            }
            else if (eventArgs_ is System.Data.DataColumnChangeEventArgs)
            {
                // As with field names, the table name must be at least six characters long for
                // Substring(0, 6).
                calcStartSheetName = ((System.Data.DataColumnChangeEventArgs)eventArgs_).Column.Table.TableName.Substring(0, 6);
                string FieldName = ((System.Data.DataColumnChangeEventArgs)eventArgs_).Column.ColumnName;
            }
            else if (eventArgs_ is System.Data.DataRowChangeEventArgs)
            {
                calcStartSheetName = ((System.Data.DataRowChangeEventArgs)eventArgs_).Row.Table.TableName.Substring(0, 6);
            }
            //------------------------------------------------------
            // 内容に応じた計算順番をセット
            //------------------------------------------------------
            SetCalculationOrder(D, D["X_SHINKOKUKBNkubunCD"].I == 27);

            //------------------------------------------------------
            // 計算開始シートに達するまで計算をスキップする
            //------------------------------------------------------
            int calcOrderStartIndex = int.MaxValue;
            // The search stops at the first matching FormName. If nothing matches,
            // calcOrderStartIndex stays int.MaxValue and the loop below runs nothing. Example: in
            // the Kakutei sequence, NSHOHI matches the first CalculateNSHOHI entry, so SITRAN, the
            // second NSHOHI, M04001, M05001 and the whole common list follow it; the Yotei
            // sequence has no CalculateNSHOHI entry.
            for (int i = 0; i < calculateOrder.Count; i++)
            {
                if (calcStartSheetName == calculateOrder[i].FormName)
                {
                    calcOrderStartIndex = i;
                    break;
                }
            }
            //------------------------------------------------------
            // 各計算実行
            //------------------------------------------------------
            for (int i = calcOrderStartIndex; i < calculateOrder.Count; i++)
            {   
                // Every processor from the start index to the end runs, including the whole common
                // list, so a change matched near the front recomputes more than one matched near
                // the end.
                calculateOrder[i].Calculate(D, eventArgs_);
            }
        }

        //------------------------------------------------------
        /// <summary>
        /// 通常計算を実行する
        /// </summary>
        //------------------------------------------------------
        public override void AllExecute(EventArgs eventArgs_)
        {
            // Does the same as the static AllExecute, but works on the D this instance holds.
            SetCalculationOrder(D, D["X_SHINKOKUKBNkubunCD"].I == 27);
            foreach (var item in calculateOrder)
            {
                item.Calculate(D, eventArgs_);
            }
        }

        //------------------------------------------------------
        /// <summary>
        /// 計算順番をセット
        /// </summary>
        //------------------------------------------------------
        static private void SetCalculationOrder(DataManager D, bool isYotei_)
        {
            //------------------------------------------------------
            // 計算順番リストをクリア
            //------------------------------------------------------
            calculateOrder.Clear();
            //------------------------------------------------------
            // 計算順番リストに計算処理を登録
            //------------------------------------------------------
            if (!isYotei_)
            {
                // Mode-specific processors always come first and the common list last, so common
                // processors see the outputs of the Kakutei or Yotei ones.
                calculateOrder.AddRange(calculateOrderKakutei);
                calculateOrder.AddRange(calculateOrderCommon);
            }
            else
            {
                calculateOrder.AddRange(calculateOrderYotei);
                calculateOrder.AddRange(calculateOrderCommon);
            }
        }

        //------------------------------------------------------
        // リスト項目をセットする
        //------------------------------------------------------
        public static string GetListName(DataManager D,
            string fieldName_, DataRow row_,ref bool isDenshi_)
        {
            // For the four era fields isDenshi_ becomes true; for any other field it keeps the
            // value the caller passed in. Every call returns an empty string.
            if (fieldName_ == "X_KAZEIKIKANFROMera" || fieldName_ == "X_KAZEIKIKANTOera" || fieldName_ == "X_TYUKANKIKANFROMera" || fieldName_ == "X_TYUKANKIKANTOera") isDenshi_ = true;
            return "";
        }

        //------------------------------------------------------
        // 電子帳簿用リストを取得する
        //------------------------------------------------------
        public static string[,] GetDenshiList(DataManager D,
            string fieldName_, DataRow row_)
        {
            // The four era fields get Utility's short era list, and any other field gets null.
            if (fieldName_ == "X_KAZEIKIKANFROMera" || fieldName_ == "X_KAZEIKIKANTOera" || fieldName_ == "X_TYUKANKIKANFROMera" || fieldName_ == "X_TYUKANKIKANTOera")
                return Utility.GetKyotuGengoShortList();
            return null;
        }

        //------------------------------------------------------
        // 電子帳簿用リストを取得する
        //------------------------------------------------------
        public static string GetDenshiListView(DataManager D,
            string fieldName_, DataRow row_)
        {
            // For the four era fields, the stored integer is turned into short era text by
            // Utility.GengoShortString; other fields get an empty string.
            if (fieldName_ == "X_KAZEIKIKANFROMera" || fieldName_ == "X_KAZEIKIKANTOera" || fieldName_ == "X_TYUKANKIKANFROMera" || fieldName_ == "X_TYUKANKIKANTOera")
                return Utility.GengoShortString(D[fieldName_].I);
            return "";
        }

        //------------------------------------------------------
        // リスト項目のCTRL+DELキーや単票リストの削除ボタン処理（削除後に呼ばれる）
        //------------------------------------------------------
        public static bool ListDeleteClickAfter(DataManager D,
            string fieldName_,string deleteItem_)
        {
            // Returns true for every field and item and does no other work.
            return true;
        }

        //------------------------------------------------------
        // 項目計算
        //------------------------------------------------------
        public static decimal SumCalculate(DataManager D,
            string ID_,int firstkey_,int secondkey_, System.Collections.Generic.List<int> thirdkeys)
        {
            // Each key is formatted as ID_T_first_second_third. Example: ID_ S31000, keys 1 and 1,
            // and thirdkeys [3, 5] sum S31000_T_1_1_3 and S31000_T_1_1_5. An empty list returns 0,
            // and a duplicate key adds its field twice.
            decimal Value = 0;

            foreach (int thirdkey in thirdkeys)
            {
                Value = Value + D[string.Format("{0}_T_{1}_{2}_{3}",
                    ID_, firstkey_, secondkey_, thirdkey)].C;
            }
            return Value;
        }

        public static decimal SumCalculate(DataManager D,
            string ID_, int firstkey_, int secondkey_,int startthirdkey,int endthirdkey)
        {
            decimal Value = 0;

            // Both ends of the range are inclusive, so 1 to 3 sums three fields, and a start above
            // the end returns 0.
            for (int key = startthirdkey; key <= endthirdkey; key++)
            {
                Value = Value + D[string.Format("{0}_T_{1}_{2}_{3}",
                    ID_, firstkey_, secondkey_, key)].C;
            }
            return Value;
        }
    }
}
