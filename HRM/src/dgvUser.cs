using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// The grid of the list forms; UISetting.AddColumn builds its columns. Sibling of tvUser.
    /// </summary>
    public class dgvUser : DataGridView
    {
    }
}
