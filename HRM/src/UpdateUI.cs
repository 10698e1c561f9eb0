using System.Threading;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// Interface strings from Program.m_ResourceManager ("HRM.Localization") in the thread's
    /// current UI culture, which frmMain switches between vi-VN and en-US. The Load_* methods
    /// translate a control tree: every control or item whose Tag holds a key gets that key's
    /// string as its Text; a key with no string leaves the Text as designed.
    /// </summary>
    public static class UpdateUI
    {
        public static string GetString(string key)
        {
            return Program.m_ResourceManager.GetString(key, Thread.CurrentThread.CurrentUICulture);
        }

        /// <summary>
        /// With upperFirst, the string starts with a capital letter, as a window title does.
        /// </summary>
        public static string GetString(string key, bool upperFirst)
        {
            string s = GetString(key);
            if (!upperFirst || string.IsNullOrEmpty(s)) return s;
            return char.ToUpper(s[0], Thread.CurrentThread.CurrentUICulture) + s.Substring(1);
        }

        public static void Load_ToolStrip(ref ToolStrip ts)
        {
            Load_Items(ts.Items);
        }

        public static void Load_MenuStrip(ref MenuStrip ms)
        {
            Load_Items(ms.Items);
        }

        public static void Load_ContextMenuStrip(ref ContextMenuStrip cms)
        {
            Load_Items(cms.Items);
        }

        public static void Load_ToolStripMenuItem(ref ToolStripMenuItem item)
        {
            Load_Item(item);
        }

        public static void Load_Panel(ref Panel pnl)
        {
            Load_Control(pnl);
        }

        public static void Load_GroupBox(ref GroupBox grb)
        {
            Load_Control(grb);
        }

        /// <summary>
        /// The tab captions and everything on the pages.
        /// </summary>
        public static void Load_TabControl(ref TabControl tab)
        {
            Load_Control(tab);
        }

        /// <summary>
        /// The tab captions only; the pages' contents are translated by their own Load_ calls.
        /// </summary>
        public static void Load_TabControl1(ref TabControl tab)
        {
            foreach (TabPage page in tab.TabPages) SetText(page, page.Tag);
        }

        private static void Load_Control(Control ctl)
        {
            SetText(ctl, ctl.Tag);
            if (ctl is ToolStrip) Load_Items(((ToolStrip)ctl).Items);
            foreach (Control child in ctl.Controls) Load_Control(child);
        }

        private static void Load_Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items) Load_Item(item);
        }

        private static void Load_Item(ToolStripItem item)
        {
            if (item.Tag != null)
            {
                string s = GetString(item.Tag.ToString());
                if (s != null) item.Text = s;
            }
            if (item is ToolStripDropDownItem) Load_Items(((ToolStripDropDownItem)item).DropDownItems);
        }

        private static void SetText(Control ctl, object tag)
        {
            if (tag == null) return;
            string s = GetString(tag.ToString());
            if (s != null) ctl.Text = s;
        }
    }
}
