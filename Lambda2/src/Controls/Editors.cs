using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 文字・金額の入力部品。画面に1つ置き、Row が入力中のセルの上に重ねる。
    /// 数値のセルでは数字・符号・カンマ・小数点以外の文字を受け付けない。
    /// </summary>
    public class laTextBox : TextBox, IInputCompo, IEditorBinding
    {
        private Row row;

        public laTextBox()
        {
            this.Visible = false;
        }

        public Cell Cell { get; set; }

        public ushort CurrentRecordNum { get; set; }

        public DataItem DataItem { get; set; }

        public bool IsInput { get; set; }

        void IEditorBinding.Attach(Row row_, Cell cell_, int record_, string value_, string[,] list_)
        {
            this.row = row_;
            this.Cell = cell_;
            this.CurrentRecordNum = (ushort)Math.Max(0, record_);
            this.DataItem = record_ < 0 && row_.DataManager != null ? row_.DataManager[cell_.FieldName] : null;
            this.Multiline = cell_.MultiLine;
            this.MaxLength = cell_.ValueType == ValueType.Number ? cell_.MaxInt + (cell_.StringNum ? 0 : 1) : cell_.MaxInt * Math.Max((short)1, cell_.MaxLine) + (cell_.MultiLine ? 2 * cell_.MaxLine : 0);
            this.TextAlign = cell_.ValueType == ValueType.Number && !cell_.StringNum ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            this.Text = value_;
            this.SelectAll();
            this.IsInput = true;
        }

        string IEditorBinding.GetInputValue()
        {
            return this.Text;
        }

        void IEditorBinding.Detach()
        {
            this.IsInput = false;
            this.Cell = null;
            this.DataItem = null;
        }

        /// <summary>入力を確定して閉じる</summary>
        public void LeaveCell()
        {
            if (this.row != null && this.IsInput) this.row.EndEdit(true);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Tab || key == Keys.Enter && !this.Multiline || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            bool move = e.KeyCode == Keys.Tab || e.KeyCode == Keys.Escape
                || !this.Multiline && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down);
            if (!e.Handled && move && this.IsInput && this.row != null) this.row.EditorKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (this.IsInput && this.Cell != null && this.row != null)
            {
                if (e.KeyChar == '\r' || e.KeyChar == '\t' || e.KeyChar == (char)27)
                {
                    e.Handled = !this.Multiline || e.KeyChar != '\r';
                }
                else if (!this.row.IsInputChar(this.Cell, e.KeyChar))
                {
                    e.Handled = true;
                }
                else if (this.Cell.ValueType == ValueType.Number || this.Cell.HalfNum)
                {
                    e.KeyChar = Row.ToHalfWidth(e.KeyChar.ToString())[0];
                }
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            this.LeaveCell();
        }
    }

    /// <summary>リストから選ぶ項目の入力部品(値は DataManager のリストの[表示名, 値])</summary>
    public class laComboBox : ComboBox, IInputCompo, IEditorBinding
    {
        private Row row;
        private string[,] list;

        public laComboBox()
        {
            this.Visible = false;
        }

        public Cell Cell { get; set; }

        public ushort CurrentRecordNum { get; set; }

        public DataItem DataItem { get; set; }

        public bool IsInput { get; set; }

        public bool IsNoChangeBeforeCalc { get; set; }

        /// <summary>入力中の項目名</summary>
        public string GetFldNo()
        {
            return this.Cell == null ? string.Empty : this.Cell.FieldName;
        }

        void IEditorBinding.Attach(Row row_, Cell cell_, int record_, string value_, string[,] list_)
        {
            this.row = row_;
            this.Cell = cell_;
            this.CurrentRecordNum = (ushort)Math.Max(0, record_);
            this.DataItem = record_ < 0 && row_.DataManager != null ? row_.DataManager[cell_.FieldName] : null;
            this.list = list_;
            this.Items.Clear();
            int selected = -1;
            for (int i = 0; list_ != null && i < list_.GetLength(0); i++)
            {
                this.Items.Add(list_[i, 0]);
                if (list_[i, 1] == value_) selected = i;
            }
            this.SelectedIndex = selected;
            if (selected < 0) this.Text = value_;
            this.IsInput = true;
        }

        /// <summary>選んだ行の値(選ばずに打った文字は、表示名と同じなら値に直す)</summary>
        string IEditorBinding.GetInputValue()
        {
            int index = this.SelectedIndex;
            for (int i = 0; index < 0 && this.list != null && i < this.list.GetLength(0); i++)
            {
                if (this.list[i, 0] == this.Text) index = i;
            }
            return index >= 0 && this.list != null ? this.list[index, 1] : this.Text;
        }

        void IEditorBinding.Detach()
        {
            this.IsInput = false;
            this.Cell = null;
            this.DataItem = null;
        }

        public void LeaveCell()
        {
            if (this.row != null && this.IsInput) this.row.EndEdit(true);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Tab || key == Keys.Enter || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            bool move = e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape;
            if (!e.Handled && move && this.IsInput && this.row != null) this.row.EditorKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            this.LeaveCell();
        }
    }

    /// <summary>チェックボックスの項目(チェックで "1"、外して "0")</summary>
    public class laCheckBox : CheckBox
    {
        private Row row;

        public Cell Cell { get; set; }

        public ushort CurrentRecordNum { get; set; }

        public DataItem DataItem { get; set; }

        internal void Bind(Row row_, Cell cell_, string value_)
        {
            this.row = row_;
            this.Cell = cell_;
            this.DataItem = row_.DataManager == null ? null : row_.DataManager[cell_.FieldName];
            this.Checked = value_ == "1";
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (this.row != null && this.Cell != null) this.row.BoundControlChanged(this.Cell, this.Checked ? "1" : "0");
        }
    }

    /// <summary>ラジオグループのボタン</summary>
    public class laRadioButton : RadioButton
    {
    }

    /// <summary>ラジオグループの項目(値は RadioButton に加えた順の番号)</summary>
    public class laRadioGroup : Panel
    {
        private Row row;
        private bool isBinding;

        public laRadioGroup()
        {
            this.RadioButton = new List<laRadioButton>();
        }

        public Cell Cell { get; set; }

        public ushort CurrentRecordNum { get; set; }

        public DataItem DataItem { get; set; }

        public bool IsDBFirstSetting { get; set; }

        /// <summary>ボタン(並び順が値)</summary>
        public List<laRadioButton> RadioButton { get; private set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is RadioButton)
            {
                ((RadioButton)e.Control).CheckedChanged += this.Button_CheckedChanged;
            }
        }

        internal void Bind(Row row_, Cell cell_, string value_)
        {
            this.row = row_;
            this.Cell = cell_;
            this.DataItem = row_.DataManager == null ? null : row_.DataManager[cell_.FieldName];
            this.isBinding = true;
            try
            {
                for (int i = 0; i < this.RadioButton.Count; i++)
                {
                    this.RadioButton[i].Checked = value_ == i.ToString();
                }
            }
            finally
            {
                this.isBinding = false;
            }
        }

        private void Button_CheckedChanged(object sender, EventArgs e)
        {
            laRadioButton button = sender as laRadioButton;
            if (this.isBinding || button == null || !button.Checked || this.row == null || this.Cell == null) return;
            int index = this.RadioButton.IndexOf(button);
            if (index >= 0) this.row.BoundControlChanged(this.Cell, index.ToString());
        }
    }
}
