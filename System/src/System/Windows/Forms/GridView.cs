/*
 * Declares a grid-cell lookup callback that returns a DataRowEx for a LookupMode.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    public delegate DataRowEx GridLookupInvoker(DataGridViewCell currentCell, string columnValue, LookupMode eMode);
}
