/*
 * Provides a dockable base form for the application's screens and a group box that paints its
 * caption followed by a horizontal etched line in place of a full frame. FormBase opens either as
 * a modal dialog through ShowDialog or as a docked document tab through Show. When no matching tab
 * is already open, both paths run Init_Form, which styles the form, wires exit buttons in a
 * "pnlCommand" panel, hooks pager items in a "tsToolbar" strip, then calls the overridable
 * Init_Control and builds the tab order. m_initDialog, set before Init_Form runs, selects dialog
 * or docked padding and exit-button behaviour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Linq;

/// <summary>
/// Group box whose painting shows only the caption text and a header line beside it.
/// </summary>
internal class HeaderGroupBox : System.Windows.Forms.GroupBox
{
    public HeaderGroupBox()
    {
    }

    /// <summary>
    /// base.OnPaint is never called, so the standard group box frame is not drawn; only the text
    /// and the line below are painted.
    /// </summary>
    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
    {
        var sf = new StringFormat();
        sf.Trimming = StringTrimming.Character;
        sf.Alignment = StringAlignment.Near;
        // For right-to-left layouts the text is drawn from the right edge, which the line
        // placement below relies on.
        if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
        {
            sf.FormatFlags = sf.FormatFlags | StringFormatFlags.DirectionRightToLeft;
        }

        // Get the width of the string
        var s = e.Graphics.MeasureString(Text, Font, (SizeF) ClientRectangle.Size, sf);

        // If the GroupBox is enabled, use ForeColor; otherwise, disabled color.
        // Take the height of the string into account when painting.
        Brush sb;
        if (Enabled)
        {
            sb = new SolidBrush(ForeColor);
            e.Graphics.DrawString(Text, Font, sb, ClientRectangle, sf);
            sb.Dispose();
        }
        else
        {
            ControlPaint.DrawStringDisabled(e.Graphics, Text, Font, BackColor, ClientRectangle, sf);
        }

        // Both pens are as thick as the system border height; the light one is used only for the
        // non-flat style.
        var lightColorPen = new Pen(ControlPaint.LightLight(BackColor), SystemInformation.BorderSize.Height);
        var darkColorPen = new Pen(ControlPaint.Dark(BackColor), SystemInformation.BorderSize.Height);

        // The line sits at half the font height, e.g. a Font.Height of 13 gives 6.5, which
        // Convert.ToInt32 rounds to even, so the line lands at 6.
        Point leftPoint = new Point(ClientRectangle.Left, ClientRectangle.Top +
                                                          Convert.ToInt32(Font.Height / (float) 2));
        Point rightPoint = new Point(ClientRectangle.Right,
                                     ClientRectangle.Top + Convert.ToInt32(Font.Height / (float) 2));
        // The line starts just after the caption in left-to-right layouts and ends just before it
        // in right-to-left layouts, so it never crosses the text.
        if (RightToLeft != System.Windows.Forms.RightToLeft.Yes)
        {
            leftPoint.X += Convert.ToInt32(s.Width);
        }
        else
        {
            rightPoint.X -= Convert.ToInt32(s.Width);
        }

        if (FlatStyle == FlatStyle.Flat)
        {
            e.Graphics.DrawLine(darkColorPen, leftPoint, rightPoint);
        }
        else
        {
            // Non-flat styles draw a dark line and then a light line shifted down by half the
            // border height rounded up, e.g. a border of 1 gives ceil(0.5) = 1 pixel, giving an
            // etched look.
            e.Graphics.DrawLine(darkColorPen, leftPoint, rightPoint);
            leftPoint.Offset(0, Convert.ToInt32(Math.Ceiling(
                Convert.ToSingle(SystemInformation.BorderSize.Height) / (float) 2)));
            rightPoint.Offset(0, Convert.ToInt32(Math.Ceiling(
                Convert.ToSingle(SystemInformation.BorderSize.Height) / (float) 2)));
            e.Graphics.DrawLine(lightColorPen, leftPoint, rightPoint);
        }

        lightColorPen.Dispose();
        darkColorPen.Dispose();
    }
}



/// <summary>
/// Base class for screens that can be docked as document tabs or shown modally.
/// </summary>
public class FormBase : DockContent
{
    internal bool HandleEsc, HandleLookup;
    private List<string> m_lstButtonPermission;
    private bool _IsLoading = true;
    private string _FormId = Guid.NewGuid().ToString();
    private string _MenuName;
    private object _InitValue;
    private object _InputValue;
    private Button btnExit;
    /// <summary>
    /// True while initialising as a modal dialog; Init_Form reads it to choose padding and the exit
    /// button's DialogResult.
    /// </summary>
    private bool m_initDialog;
    private FormCommon.TabOrderManager tom;
    private System.ComponentModel.IContainer components;

    public FormBase()
    {
        // This call is required by the designer.
        InitializeComponent();

        // Uses the running executable's own icon for every derived form.
        this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
    }

    public virtual void Show_Form()
    {
    }

    /// <summary>
    /// InputValue is stored before the dialog opens so Init_Control can read it during Init_Form.
    /// </summary>
    public virtual DialogResult Show_Form(object input)
    {
        InputValue = input;
        return ShowDialog();
    }

    protected virtual void Init_Control()
    {
    }

    protected virtual void Recall_Form()
    {
    }

    protected virtual void Control_Validated(object sender, EventArgs e)
    {
    }

    protected virtual void PageIndex_Changed(int newIndex)
    {
    }

    protected virtual void PageSize_Changed(int newSize)
    {
    }

    public new DialogResult ShowDialog()
    {
        // m_initDialog must be set before Init_Form, otherwise the docked-mode layout would be
        // applied to the dialog.
        FormGlobals.Form_InitDialog(this);
        m_initDialog = true;
        Init_Form();
        return base.ShowDialog();
    }

    protected new void Show()
    {
        Show(DockState.Document);
    }

    protected void Show(DockState docState)
    {
        // If a matching form is already open, this new instance is never initialised or shown;
        // instead its InitValue is passed to the open form, which refreshes through Recall_Form
        // and is activated.
        FormBase openForm = FormGlobals.Form_FindInTab(this);
        if (openForm == null)
        {
            m_initDialog = false;
            // Init_Form is passed as a MethodInvoker to FormGlobals.App_ProgressShow rather than
            // called directly.
            FormGlobals.App_ProgressShow(new MethodInvoker(Init_Form));
        }
        else
        {
            openForm.InitValue = InitValue;
            openForm.Recall_Form();
        }

        _IsLoading = false;
        if (openForm == null)
        {
            base.Show(FormGlobals.dockPanel, docState);
            FormGlobals.dockPanel.BringToFront();
        }
        else
        {
            openForm.Activate();
        }
    }

    protected override void OnLoad(EventArgs e)
    {
        FormGlobals.ToolStrip_SetTextBoxWidth(this);
        base.OnLoad(e);
    }

    public bool IsLoading
    {
        get { return _IsLoading; }
        set { _IsLoading = value; }
    }

    protected bool ButtonPermission
    {
        get
        {
            return true;
        }
    }

    protected string UserName
    {
        get
        {
            return "";
        }
    }

    protected long UserId
    {
        get
        {
            return 0;
        }
    }

    internal string FormId
    {
        get { return _FormId; }
    }

    public string MenuName
    {
        get { return _MenuName; }
        set { _MenuName = value; }
    }

    public object InitValue
    {
        get { return _InitValue; }
        set { _InitValue = value; }
    }

    public object InputValue
    {
        get { return _InputValue; }
        set { _InputValue = value; }
    }

    private void Init_Form()
    {
        BackColor = System.Drawing.SystemColors.Control;
        FormGlobals.Control_SetFlat(this);
        FormGlobals.Control_SetStyle(this);

        Control objPanel = FormGlobals.Find_Control(this, "pnlCommand") as Control;
        if (objPanel != null)
        {
            FormGlobals.Panel_InitCommand(objPanel);

            // initialize panel of buttons
            string[] commandNames = new[] {"Cancel", "Close", "Exit"};
            foreach (Control b in objPanel.Controls)
            {
                if (b is Button)
                {
                    // Substring(3) drops a three-character prefix, e.g. "btnClose" becomes
                    // "Close". Every control in the panel must therefore be named with at least
                    // three characters, or Substring throws.
                    if (commandNames.Contains(b.Name.Substring(3)))
                    {
                        // Each matching button gets the close handler, but if there are several,
                        // btnExit ends up pointing to the last one found.
                        btnExit = b as Button;
                        b.Click += Form_Exit;
                        // Turning off validation lets the form close even when the focused control
                        // holds invalid input.
                        btnExit.CausesValidation = false;
                    }
                }
            }

            // ListButton is only called when UserName is non-empty.
            if (!string.IsNullOrEmpty(UserName))
            {
                App_Functions_Controller.Instance().ListButton(Name);
            }
        }

        ToolStrip b1 = FormGlobals.Find_Control(this, "tsToolbar") as ToolStrip;
        if (b1 != null)
        {
            foreach (ToolStripItem i in b1.Items)
            {
                // Pager items forward page changes to the overridable PageIndex_Changed.
                if (i is PagerToolStripItem)
                {
                    ((PagerToolStripItem) i).PageIndex_Changed += PageIndex_Changed;
                }
            }
        }


        var objGrb = (Control) FormGlobals.Find_Control(this, "grbInput");

        if (m_initDialog)
        {
            Padding = new Padding(8);
            if (btnExit != null)
            {
                // In a modal dialog a Cancel result closes the dialog and returns Cancel; docked
                // forms use None and rely on the Click handler alone.
                btnExit.DialogResult = DialogResult.Cancel;
                btnExit.CausesValidation = false;
            }
        }
        else
        {
            Padding = new Padding(3, 3, 3, 8);
            if (btnExit != null)
            {
                btnExit.DialogResult = DialogResult.None;
            }
        }

        // Subclass setup runs after the common styling, and the tab order is built afterwards so
        // that controls added in Init_Control are included.
        Init_Control();
        Init_TabOrder();
        _IsLoading = false;
    }

    private void Init_TabOrder()
    {
        tom = new FormCommon.TabOrderManager(this);
        tom.SetTabOrder(FormCommon.TabOrderManager.TabScheme.AcrossFirst);
    }

    protected void Form_Exit(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Walks the control tree recursively; controls with children are searched rather than wired,
    /// and only leaf TextBoxes get the arrow-key handler.
    /// </summary>
    public void Textbox_SetKeyNextPre(Control grb)
    {
        foreach (Control c in grb.Controls)
        {
            if (c.HasChildren)
            {
                Textbox_SetKeyNextPre(c);
            }
            else if (c is TextBox)
            {
                Textbox_SetKeyNextPre((TextBox) c);
            }
        }
    }

    public void Textbox_SetKeyNextPre(params TextBox[] txtObjs)
    {
        foreach (TextBox txtObj in txtObjs)
        {
            Textbox_SetKeyNextPre(txtObj);
        }
    }

    /// <summary>
    ///     wire up key event for controls to move to previous or next control in tab order
    ///     just wire up any textbox control you have on the form
    /// </summary>
    public void Textbox_SetKeyNextPre(TextBox txtObj)
    {
        // Each call adds another handler, so wiring the same box twice makes one key press move
        // focus twice.
        txtObj.KeyDown += txtObj_KeyDown;
    }

    private void txtObj_KeyDown(object sender, KeyEventArgs e)
    {
        // Left/Up moves to the previous control in tab order and Right/Down to the next. The text
        // of the box that raised the event is then selected, and Handled stops the caret from
        // moving. Any other key goes to the form's own OnKeyDown.
        if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up)
        {
            ProcessTabKey(false);
            ((TextBox) sender).SelectAll();
            e.Handled = true;
        }
        else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
        {
            ProcessTabKey(true);
            ((TextBox) sender).SelectAll();
            e.Handled = true;
        }
        else
        {
            base.OnKeyDown(e);
        }
    }

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Text = "FormBase";
    }

    #endregion
}
