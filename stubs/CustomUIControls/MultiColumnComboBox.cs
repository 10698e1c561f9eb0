// Stand-in for the MultiColumnComboBox control (a CodeProject control, not served): not the original,
// written from its callers (UISetting.LoadInsType/LoadAbility, frmCandidate, frmCR) with only the members
// they use. A ComboBox whose drop-down list shows several columns of each row of its DataSource.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomUIControls
{
    public class MultiColumnComboBox : ComboBox
    {
        private string[] _columnDisplays = new string[0];

        public MultiColumnComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>Names of the DataSource columns shown side by side in the drop-down list.</summary>
        public string[] ColumnDisplays
        {
            get { return _columnDisplays; }
            set { _columnDisplays = value ?? new string[0]; Invalidate(); }
        }

        private string[] Texts(object item)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
            string[] texts = new string[_columnDisplays.Length];
            for (int i = 0; i < texts.Length; i++)
            {
                PropertyDescriptor p = props.Find(_columnDisplays[i], true);
                texts[i] = p == null ? "" : Convert.ToString(p.GetValue(item));
            }
            return texts;
        }

        private int ColumnWidth(int column)
        {
            int width = 20;
            foreach (object item in Items)
                width = Math.Max(width, TextRenderer.MeasureText(Texts(item)[column], Font).Width + 8);
            return width;
        }

        protected override void OnDropDown(EventArgs e)
        {
            int total = 0;
            for (int c = 0; c < _columnDisplays.Length; c++) total += ColumnWidth(c);
            DropDownWidth = Math.Max(Width, total + SystemInformation.VerticalScrollBarWidth);
            base.OnDropDown(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object item = Items[e.Index];
                bool inList = (e.State & DrawItemState.ComboBoxEdit) == 0 && _columnDisplays.Length > 0;
                if (!inList)
                    TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                else
                {
                    string[] texts = Texts(item);
                    int x = e.Bounds.X;
                    for (int c = 0; c < texts.Length; c++)
                    {
                        int w = ColumnWidth(c);
                        TextRenderer.DrawText(e.Graphics, texts[c], e.Font, new Rectangle(x, e.Bounds.Y, w, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                        x += w;
                        if (c < texts.Length - 1)
                            using (Pen p = new Pen(SystemColors.GrayText)) e.Graphics.DrawLine(p, x - 4, e.Bounds.Top, x - 4, e.Bounds.Bottom);
                    }
                }
            }
            e.DrawFocusRectangle();
        }
    }
}
