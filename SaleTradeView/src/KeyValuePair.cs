/*
 * Declares an empty class with only a parameterless constructor.
 */
using System.Collections.Generic;

namespace SaleTradeView
{
    class KeyValuePair
    {
        public KeyValuePair()
        {
        }
    }
}
