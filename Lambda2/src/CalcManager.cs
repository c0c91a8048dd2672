using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 1帳票の計算処理
    /// </summary>
    public interface ICalculate
    {
        /// <summary>帳票ID(6文字)</summary>
        string FormName { get; }

        /// <summary>帳票データを計算</summary>
        void Calculate(DataManager D, EventArgs eventArgs_);
    }

    /// <summary>
    /// 項目の変更イベントの引数
    /// </summary>
    public class DataItemEventArgs : EventArgs
    {
        /// <summary>変更された項目名</summary>
        public string fieldName;

        public DataItemEventArgs(string fieldName_)
        {
            this.fieldName = fieldName_;
        }
    }

    /// <summary>
    /// 計算処理の管理。作ると DataManager.ValueChanged に Execute を登録し、値が変わるたびに計算する。
    /// </summary>
    public abstract class CalcManager
    {
        /// <summary>計算するデータ</summary>
        protected DataManager D;

        protected CalcManager(DataManager D)
        {
            this.D = D;
            // Execute is subscribed in the base constructor, before a derived constructor body
            // runs. If D raises ValueChanged during construction, Execute runs on a partly
            // initialised object. Each new instance adds one more handler.
            D.ValueChanged += this.Execute;
        }

        /// <summary>変更された項目(DataItemEventArgs、明細表は DataColumnChangeEventArgs / DataRowChangeEventArgs)に関する計算</summary>
        public abstract void Execute(object sender_, EventArgs eventArgs_);

        /// <summary>全体の計算</summary>
        public abstract void AllExecute(EventArgs eventArgs_);
    }
}
