/*
 * Draws a centered radio-button glyph in a grid cell and toggles it on a mouse click inside the
 * glyph or on Space. The grid's own ReadOnly stays fixed at true, and the cell's own read-only,
 * enabled and visible flags gate input instead. Paint records where the glyph went, and the click
 * handler tests against those saved coordinates, so hit-testing needs a prior paint. With the
 * owning column's SingleOn set, checking one cell unchecks the same column in the other rows, and
 * each change raises OnRadioButtonClicked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using VisualStyles = System.Windows.Forms.VisualStyles;

namespace BankView.SelfControls
{
    /// <summary>
    /// 选择事件委托
    /// </summary>
    ///<param name="sender">事件发起对象（一定为DataGridViewRadioButtonCell控件对象）</param>
    ///<param name="state">当前选中状态</param>
    public delegate void RadioButtonClickedHandler(object sender, bool state);

    public class DataGridViewRadioButtonCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Glyph position and size in grid coordinates from the last Paint; they stay at zero until
        /// the cell is painted.
        /// </summary>
        private Point radioButtonLocation;
        private Size radioButtonSize;
        VisualStyles.RadioButtonState _cbState = VisualStyles.RadioButtonState.UncheckedNormal;
        /// <summary>
        /// The cell's top-left corner in grid coordinates from the last Paint, used to turn the
        /// cell-relative mouse position into grid coordinates.
        /// </summary>
        private Point _cellLocation = new Point();

        //是否只读 
        private DataGridViewTriState _isReadOnly = DataGridViewTriState.NotSet;

        /**
       * 是否只读 NotSet读取列集合来判断是否只读。
       */
        [Category("行为"), Description("是否只读"), DefaultValue(DataGridViewTriState.NotSet), Browsable(false)]
        public DataGridViewTriState IsReadOnly
        {
            get
            {
                // NotSet is resolved once from the owning column and then cached, so later changes
                // to the column's IsReadOnly do not reach this cell. Without a radio-button column
                // the value stays NotSet, which the input handlers treat as editable.
                if (_isReadOnly == DataGridViewTriState.NotSet && this.OwningColumn != null && this.OwningColumn is DataGridViewRadioButtonColumn)
                {
                    _isReadOnly = ((this.OwningColumn as DataGridViewRadioButtonColumn)).IsReadOnly ? DataGridViewTriState.True : DataGridViewTriState.False;
                }
                return _isReadOnly;
            }
            set
            {
                // Assigning NotSet is stored as False, so any explicit assignment detaches the
                // cell from the column's setting.
                if (value == DataGridViewTriState.NotSet)
                {
                    value = DataGridViewTriState.False;
                }
                _isReadOnly = value;
            }
        }
        /**
         * 是否只读
         * */
        [Browsable(false), DefaultValue(true)]
        public override bool ReadOnly
        {
            // Always true so the grid never opens an editor; toggling happens only in OnMouseClick
            // and OnKeyUp, gated by IsReadOnly.
            get { return true; }
            set
            {
                base.ReadOnly = true;
            }
        }

        private bool _isChecked = false;

        /// <summary>
        /// 基本属性
        /// </summary>
        [Category("行为"), Description("是否选中"), DefaultValue(false), RefreshPropertiesAttribute(RefreshProperties.Repaint)]
        public bool Checked
        {
            get { return _isChecked; }
            set
            {
                // Value is written on every assignment, even when the state is unchanged, so the
                // cell value always reads "1" or "0".
                this.Value = value ? "1" : "0";//Value 需要

                if (_isChecked != value)
                {
                    _isChecked = value;
                    // Single selection runs only when checking, and unchecking leaves the other
                    // rows alone. Every other row goes through this same setter, so each one that
                    // was checked raises its own event and repaints.
                    if (value && this.OwningColumn != null && this.DataGridView != null && this.OwningColumn is DataGridViewRadioButtonColumn && (this.OwningColumn as DataGridViewRadioButtonColumn).SingleOn)
                    {

                        foreach (DataGridViewRow dr in DataGridView.Rows)
                        {
                            if (dr.Index != this.RowIndex)
                            {
                                (dr.Cells[this.ColumnIndex] as DataGridViewRadioButtonCell).Checked = false;
                            }
                        }
                    }

                    // Raised only on an actual change, after the other rows have been cleared,
                    // with the new state.
                    if (OnRadioButtonClicked != null)
                    {
                        OnRadioButtonClicked(this, Checked);
                    }

                    if (this.DataGridView != null)
                    {
                        this.DataGridView.InvalidateCell(this);
                    }
                }
            }
        }

        private bool _enabled = true;

        /// <summary>
        /// 是否可用
        /// </summary>
        [DefaultValue(true), Category("行为"), Description("是否可用"), RefreshPropertiesAttribute(RefreshProperties.Repaint)]
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled != value)
                {
                    // Disabling draws the greyed glyph and blocks mouse and Space toggling, but
                    // code can still set Checked.
                    _enabled = value;
                    if (this.DataGridView != null)
                    {
                        this.DataGridView.InvalidateCell(this);
                    }

                }
            }
        }

        private bool _isDefault = false;
        /// <summary>
        /// 是否是默认行；
        /// 此属性为多选默认选中，单选不起作用.
        /// </summary>
        [DefaultValue(false), Category("行为"), Description("是否是默认行"), RefreshPropertiesAttribute(RefreshProperties.Repaint)]
        public bool IsDefault
        {
            // Only stored; nothing in this cell reads it.
            get { return _isDefault; }
            set
            {
                if (_isDefault != value)
                {
                    _isDefault = value;
                }
            }
        }

        bool _display = true;

        /// <summary>
        /// 是否可见
        /// </summary>
        [DefaultValue(true), Category("外观"), Description("是否可见"), RefreshPropertiesAttribute(RefreshProperties.Repaint)]
        public bool Display
        {
            get { return _display; }

            set
            {
                if (_display != value)
                {
                    // A hidden cell paints as empty background and ignores both clicks and Space.
                    _display = value;
                    if (this.DataGridView != null)
                    {
                        this.DataGridView.InvalidateCell(this);
                    }
                }
            }
        }

        /// <summary>
        /// 事件部分
        /// </summary>
        public event RadioButtonClickedHandler OnRadioButtonClicked;

        [DefaultValue(true), Browsable(false)]
        public bool EventIsNull
        {
            // True when no handler is subscribed to OnRadioButtonClicked.
            get { return OnRadioButtonClicked == null ? true : false; }
        }

        /// <summary>
        /// 构造函数
        /// 设置一些可定制属性
        /// </summary>
        public DataGridViewRadioButtonCell()
            : base()
        {
            base.ReadOnly = true;
        }

        /// <summary>
        /// 重写绘制函数
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            //绘制
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, null, null, errorText, cellStyle,
                                                                advancedBorderStyle, paintParts);
            //本行可见进行图形绘制，否则啥都不做，单元格为空白。
            if (Display)
            {     //前景位置为单元格中心            
                // The base call above got null values, so only background and borders show under
                // the glyph. The glyph is centered using integer division: a cell at (100, 40)
                // sized 60×20 with a 13×13 glyph gives X = 100 + 30 − 6 = 124 and Y = 40 + 10 − 6
                // = 44.
                Point pt = new Point();
                Size sz = RadioButtonRenderer.GetGlyphSize(graphics, VisualStyles.RadioButtonState.UncheckedNormal);

                pt.X = cellBounds.Location.X + cellBounds.Width / 2 - (sz.Width / 2);
                pt.Y = cellBounds.Location.Y + cellBounds.Height / 2 - (sz.Height / 2);
                //_cellLocation 与点击事件进行坐标系转化使用到。
                _cellLocation = cellBounds.Location;
                // Saved for OnMouseClick, which compares each click against these grid
                // coordinates.
                radioButtonLocation = pt;
                radioButtonSize = sz;

                // Checked and Enabled together pick one of four renderer states; here Enabled only
                // changes the look.
                if (this.Checked)
                {
                    if (this.Enabled)
                    {
                        this._cbState = VisualStyles.RadioButtonState.CheckedNormal;
                    }
                    else
                    {
                        this._cbState = VisualStyles.RadioButtonState.CheckedDisabled;
                    }

                }
                else
                {
                    if (this.Enabled)
                    {
                        this._cbState = VisualStyles.RadioButtonState.UncheckedNormal;
                    }
                    else
                    {
                        this._cbState = VisualStyles.RadioButtonState.UncheckedDisabled;
                    }
                }

                RadioButtonRenderer.DrawRadioButton(graphics, this.radioButtonLocation, this._cbState);
            }
        }

        /// <summary>
        /// 这里进行选中事件的处理---鼠标选中
        /// </summary>
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // A click counts only when IsReadOnly is not True and the cell is shown and enabled;
            // NotSet counts as editable.
            if (this.IsReadOnly != DataGridViewTriState.True && this.Display && this.Enabled)
            {
                // Event coordinates are relative to the cell, so adding the saved corner makes
                // them comparable with the glyph position. With the cell at (100, 40) and a 13×13
                // glyph at (124, 44), a click at (25, 5) maps to (125, 45). That point lies inside
                // the inclusive box 124–137 by 44–57, so the cell toggles.
                Point mousePoint = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);
                if (mousePoint.X >= this.radioButtonLocation.X && mousePoint.X <= this.radioButtonLocation.X + this.radioButtonSize.Width
                    && mousePoint.Y >= this.radioButtonLocation.Y && mousePoint.Y <= this.radioButtonLocation.Y + this.radioButtonSize.Height)
                {
                    // Toggling can also uncheck, so clicking the checked cell of a SingleOn column
                    // leaves no row selected.
                    this.Checked = !(this.Checked);
                    this.DataGridView.InvalidateCell(this);
                }
            }
            base.OnMouseClick(e);
        }

        /// <summary>
        /// 这里进行选中事件的处理---空格选中
        /// </summary>
        /// <param name="e"></param>
        /// <param name="rowIndex"></param>
        protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
        {
            // Base key handling runs first. A released Space then toggles under the same
            // conditions as a click, from anywhere in the cell rather than only on the glyph.
            base.OnKeyUp(e, rowIndex);
            if (this.IsReadOnly != DataGridViewTriState.True && this.Display && this.Enabled && e.KeyCode == Keys.Space)
            {
                this.Checked = !(this.Checked);
                this.DataGridView.InvalidateCell(this);
            }
        }
    }
}
