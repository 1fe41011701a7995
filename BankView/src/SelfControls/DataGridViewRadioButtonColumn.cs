/*
 * A grid column whose cells default to DataGridViewRadioButtonCell. It carries two settings that
 * its cells read: IsReadOnly, which a cell copies once when its own flag is unset, and SingleOn,
 * which makes checking one cell clear the same column in the other rows.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BankView.SelfControls
{
    public class DataGridViewRadioButtonColumn : DataGridViewColumn
    {
        private bool _isReadOnly = false;


        /**
         * 是否只读
         */
        [Category("行为"), Description("是否只读"), DefaultValue(false), Browsable(true), RefreshPropertiesAttribute(RefreshProperties.Repaint)]
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                _isReadOnly = value;
            }
        }

        /*
        * 是否只读
        * */
        [Category("行为"), Description("是否只读"), DefaultValue(true), Browsable(false)]
        public bool ReadOnly
        {
            // This property hides the base ReadOnly rather than overriding it. Both this value and
            // the base value stay true, so grid editing is off and toggling depends on IsReadOnly.
            get { return true; }
            set
            {
                base.ReadOnly = true;
            }
        }

        private bool _isSingleOn = true;

        /**
         * 是否单行启用选择模式
         * */
        [Category("行为"), Description("是否启用单行选中，单行模式，会自动控制其他行(不包括隐藏行)的选择"), DefaultValue(true), Browsable(true)]
        public bool SingleOn
        {
            get { return _isSingleOn; }
            set
            {
                _isSingleOn = value;
            }
        }

        public DataGridViewRadioButtonColumn()
            : base()
        {
            base.ReadOnly = true;
            base.CellTemplate = new DataGridViewRadioButtonCell();
        }

        /**
         * 重写clone函数，使我们设置的只读属性可以被继承
         * */
        public override object Clone()
        {
            // The custom settings are copied explicitly so the clone keeps this column's
            // IsReadOnly and SingleOn.
            DataGridViewRadioButtonColumn col = (DataGridViewRadioButtonColumn)base.Clone();
            col.IsReadOnly = this.IsReadOnly;
            col.ReadOnly = true;
            col.SingleOn = this.SingleOn;
            return col;
        }
    }
}
