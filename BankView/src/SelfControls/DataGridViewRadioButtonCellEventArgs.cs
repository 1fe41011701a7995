/*
 * Immutable event data carrying one checked flag, which is fixed at construction and exposed
 * read-only through Checked.
 */
using System;

namespace BankView.SelfControls
{
    public class DataGridViewRadioButtonCellEventArgs : EventArgs
    {
        private bool _bChecked;
        public DataGridViewRadioButtonCellEventArgs(bool bChecked)
        {
            _bChecked = bChecked;
        }

        public bool Checked
        {
            get
            {
                return _bChecked;
            }

        }
    }
}
