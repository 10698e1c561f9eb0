// Stand-in for the DropDownTreeView control (a CodeProject control, not served): not the original, written
// from its caller (UISetting.LoadDepartment fills its Nodes) with only the members it uses. A read-only box
// with a button that drops down a tree; picking a node puts its text in the box.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomUIControls
{
    public class DropDownTreeView : UserControl
    {
        private readonly TextBox _box = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
        private readonly Button _button = new Button { Text = "▼", Dock = DockStyle.Right, Width = 20, FlatStyle = FlatStyle.Flat };
        private readonly TreeView _tree = new TreeView { BorderStyle = BorderStyle.None };
        private readonly ToolStripDropDown _dropDown = new ToolStripDropDown { Padding = Padding.Empty };

        public DropDownTreeView()
        {
            Height = _box.PreferredHeight;
            Controls.Add(_box);
            Controls.Add(_button);
            _dropDown.Items.Add(new ToolStripControlHost(_tree) { Padding = Padding.Empty, AutoSize = false });
            _button.Click += delegate { ShowTree(); };
            _tree.NodeMouseClick += delegate (object sender, TreeNodeMouseClickEventArgs e)
            {
                _box.Text = e.Node.Text;
                _tree.SelectedNode = e.Node;
                _dropDown.Close();
            };
        }

        public TreeNodeCollection Nodes { get { return _tree.Nodes; } }

        private void ShowTree()
        {
            _dropDown.Items[0].Size = new Size(Math.Max(Width, 200), 200);
            _dropDown.Show(this, new Point(0, Height));
        }
    }
}
