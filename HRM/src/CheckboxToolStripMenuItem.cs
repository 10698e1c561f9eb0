using System;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// A check box on a tool strip. Checked_Changed reports each change of Checked, with the
    /// old and new state in a CheckChangedEventArgs.
    /// </summary>
    public class CheckboxToolStripMenuItem : ToolStripControlHost
    {
        public delegate void Checked_ChangedEventHandler(object sender, EventArgs e);
        public event Checked_ChangedEventHandler Checked_Changed;

        public CheckboxToolStripMenuItem() : base(new CheckBox())
        {
            CheckBox.CheckedChanged += delegate
            {
                if (Checked_Changed != null) Checked_Changed(this, new CheckChangedEventArgs(!Checked, Checked));
            };
        }

        private CheckBox CheckBox
        {
            get { return (CheckBox)Control; }
        }

        public bool Checked
        {
            get { return CheckBox.Checked; }
            set { CheckBox.Checked = value; }
        }
    }
}
