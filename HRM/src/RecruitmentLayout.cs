using System;
using System.Drawing;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// The plain layout that the recruitment forms (frmCandidate, frmCR) build their tabs with: labelled rows in a table
    /// of four columns, a pair of radio buttons in a panel of its own, and grids whose columns carry the names their code
    /// reads.
    /// </summary>
    internal static class RecruitmentLayout
    {
        public static TabPage Page(TabControl tab, TabPage page, string name, string text)
        {
            page.Name = name;
            page.Text = text;
            page.UseVisualStyleBackColor = true;
            tab.TabPages.Add(page);
            return page;
        }

        /// <summary>A table of label/input pairs, two pairs a row, filling the page (or, with no page, for Grid's editor), as high as its rows.</summary>
        public static TableLayoutPanel Table(ScrollableControl page)
        {
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 4, Padding = new Padding(6) };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            if (page != null)
            {
                page.AutoScroll = true;
                page.Controls.Add(t);
            }
            return t;
        }

        public static void Row(TableLayoutPanel t, string label, Control input)
        {
            t.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            if (input.Width < 200 && !(input is Panel)) input.Width = 200;
            t.Controls.Add(input);
        }

        /// <summary>Radio buttons (or check boxes) side by side in their own panel: radio buttons of one panel exclude each other only.</summary>
        public static T Choice<T>(T panel, params Control[] items) where T : Panel
        {
            panel.AutoSize = true;
            panel.Margin = Padding.Empty;
            int x = 0;
            foreach (Control c in items)
            {
                c.Location = new Point(x, 0);
                c.AutoSize = true;
                x += 110;
            }
            panel.Size = new Size(x, 24);
            panel.Controls.AddRange(items);
            return panel;
        }

        public static ToolStripButton Command(string name, string text, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text) { Name = name };
            b.Click += click;
            return b;
        }

        public static ComboBox Combo(string name)
        {
            return new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        }

        public static Button Button(Button b, string name, string text, EventHandler click)
        {
            b.Name = name;
            b.Text = text;
            b.Click += click;
            return b;
        }

        public static MaskedTextBox Date(MaskedTextBox m, string name)
        {
            m.Name = name;
            m.Mask = "00/00/0000";
            return m;
        }

        /// <summary>A grid filling the page under the editor table and its buttons; rows are whole-row selected, read only.</summary>
        public static void Grid(TabPage page, dgvUser grid, string name, Control editor, params DataGridViewColumn[] columns)
        {
            grid.Name = name;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.BackgroundColor = SystemColors.Window;
            grid.Columns.AddRange(columns);
            editor.Dock = DockStyle.Top;
            page.Controls.Add(grid);
            page.Controls.Add(editor);
        }

        /// <summary>A text column; a column with no header is kept hidden (keys).</summary>
        public static DataGridViewTextBoxColumn Column(DataGridViewTextBoxColumn c, string name, string header)
        {
            c.Name = name;
            c.HeaderText = header;
            c.Visible = header != null;
            c.Width = 110;
            return c;
        }

        /// <summary>A date of a list row as the grids show it (dd/MM/yyyy); empty when there is none.</summary>
        public static string Day(object value)
        {
            return value == DBNull.Value || Convert.ToDateTime(value) == DateTime.MinValue ? "" : Convert.ToDateTime(value).ToString("dd/MM/yyyy");
        }

        public static DataGridViewButtonColumn Command(DataGridViewButtonColumn c, string name)
        {
            c.Name = name;
            c.HeaderText = "Lệnh";
            c.Text = "Xóa";
            c.UseColumnTextForButtonValue = true;
            c.Width = 60;
            return c;
        }
    }
}
