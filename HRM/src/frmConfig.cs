/*
 * Shows the current connection settings from Properties.Settings. Lưu stores the four values in
 * the running settings and in the applicationSettings section of the program's config file, then
 * calls ProxyConfig.ReNewAddress so new connections use them. An empty server address blocks the
 * save; a failure writing the file is reported, but the new values are still applied and the
 * dialog closes with OK.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// Cấu hình kết nối: địa chỉ máy chủ (ServiceAddress) và proxy. Lưu vào tệp cấu hình của chương trình, dùng ngay
    /// cho các kết nối mới (ProxyConfig.ReNewAddress).
    /// </summary>
    public class frmConfig : Form
    {
        private TableLayoutPanel pnlInput;
        private TextBox txtServiceAddress;
        private CheckBox chkUseProxy;
        private TextBox txtProxyAddress;
        private TextBox txtProxyPort;
        private Button btnOK;
        private Button btnCancel;

        public frmConfig()
        {
            InitializeComponent();
            // The boxes start from the values currently loaded.
            Properties.Settings s = Properties.Settings.Default;
            txtServiceAddress.Text = s.ServiceAddress;
            chkUseProxy.Checked = s.UseProxy;
            txtProxyAddress.Text = s.ProxyAddress;
            txtProxyPort.Text = s.ProxyPort;
        }

        private void InitializeComponent()
        {
            pnlInput = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            pnlInput.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            pnlInput.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            txtServiceAddress = new TextBox { Width = 300 };
            chkUseProxy = new CheckBox { AutoSize = true };
            txtProxyAddress = new TextBox { Width = 300 };
            txtProxyPort = new TextBox { Width = 80 };
            AddRow("Địa chỉ máy chủ", txtServiceAddress);
            AddRow("Dùng proxy", chkUseProxy);
            AddRow("Địa chỉ proxy", txtProxyAddress);
            AddRow("Cổng proxy", txtProxyPort);
            btnOK = new Button { Text = "&Lưu", Tag = "luu", Width = 80 };
            btnCancel = new Button { Text = "Đó&ng", Tag = "dong", Width = 80, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            FlowLayoutPanel pnlCommand = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlCommand.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(pnlInput);
            Controls.Add(pnlCommand);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = "Cấu hình kết nối";
            Tag = "cauhinhketnoi";
            ClientSize = new Size(470, 170);
            FormGlobals.Form_InitDialog(this);
        }

        /// <summary>
        /// Adds a label and then its input, so each pair fills one row of the two-column panel.
        /// </summary>
        private void AddRow(string label, Control input)
        {
            pnlInput.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            pnlInput.Controls.Add(input);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The server address is the only required value; an empty one just moves focus back to
            // its box, with no message.
            if (txtServiceAddress.Text.Trim().Length == 0)
            {
                txtServiceAddress.Focus();
                return;
            }
            Properties.Settings s = Properties.Settings.Default;
            // Set through the settings indexer, so the running program sees the new values even if
            // the file write below fails.
            s["ServiceAddress"] = txtServiceAddress.Text.Trim();
            s["UseProxy"] = chkUseProxy.Checked;
            s["ProxyAddress"] = txtProxyAddress.Text.Trim();
            s["ProxyPort"] = txtProxyPort.Text.Trim();
            // These settings are application-scoped: Settings.Save skips them, so they are written to the .config file.
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                ClientSettingsSection section = (ClientSettingsSection)config.GetSection("applicationSettings/HRM.Properties.Settings");
                // A missing element is created with an empty value element before its text is set;
                // UseProxy is written through Convert.ToString, so a checked box gives "True".
                foreach (string name in new[] { "ServiceAddress", "UseProxy", "ProxyAddress", "ProxyPort" })
                {
                    SettingElement element = section.Settings.Get(name);
                    if (element == null)
                        section.Settings.Add(element = new SettingElement(name, SettingsSerializeAs.String) { Value = new SettingValueElement { ValueXml = new System.Xml.XmlDocument().CreateElement("value") } });
                    element.Value.ValueXml.InnerText = Convert.ToString(s[name]);
                }
                // Forces the section to be written even when the configuration does not register
                // it as changed.
                section.SectionInformation.ForceSave = true;
                config.Save(ConfigurationSaveMode.Modified);
            }
            catch (Exception ex)
            {
                // The error is only shown; execution goes on to apply the in-memory values and
                // close.
                FormGlobals.Message_Error(ex);
            }
            // Runs after the settings are updated so that new connections use the new address.
            ProxyConfig.ReNewAddress();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
