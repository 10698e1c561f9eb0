/*
 * Downloads update files from the Mtom service into a temp folder, chunk by chunk, and starts as
 * soon as the dialog is shown. It collects the names of the finished files in FileList and closes
 * with OK, or with Cancel if the user cancels or an error occurs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Tải bản cập nhật: lấy danh sách tệp của máy chủ (Mtom) và tải từng tệp theo từng khúc vào %TEMP%\HRMUpdate.
    /// Tải xong trả về OK; FileList là các tệp đã tải, cách nhau bởi dấu phẩy (tham số cho AutoUpdate.exe).
    /// </summary>
    public class frmAutoUpdate : Form
    {
        /// <summary>
        /// 64 × 1024 = 65536 bytes requested per call.
        /// </summary>
        private const int ChunkSize = 64 * 1024;
        private Label lblFile;
        private ProgressBar pbDownload;
        private Button btnCancel;
        /// <summary>
        /// Set by the Cancel button and checked after every chunk, so cancelling takes effect
        /// between chunks rather than mid-call.
        /// </summary>
        private bool cancelled;
        /// <summary>Thư mục nhận các tệp tải về.</summary>
        protected string TargetPath = Path.Combine(Path.GetTempPath(), "HRMUpdate");

        public string FileList { get; private set; }

        public frmAutoUpdate()
        {
            InitializeComponent();
            FileList = "";
            // Running from Shown means the dialog is visible before the blocking download loop
            // starts.
            Shown += delegate { Download(); };
        }

        private void InitializeComponent()
        {
            lblFile = new Label { Location = new Point(12, 12), Size = new Size(396, 20) };
            pbDownload = new ProgressBar { Location = new Point(12, 36), Size = new Size(396, 20) };
            btnCancel = new Button { Text = "Hủy", Location = new Point(328, 64), Width = 80 };
            btnCancel.Click += delegate { cancelled = true; };
            Controls.AddRange(new Control[] { lblFile, pbDownload, btnCancel });
            Text = "Cập nhật phiên bản";
            ClientSize = new Size(420, 98);
            FormGlobals.Form_InitDialog(this);
        }

        protected virtual string[] GetFiles(MtomClient wcf)
        {
            return wcf.GetFilesList();
        }

        protected virtual long GetSize(MtomClient wcf, string file)
        {
            return wcf.GetFileSize(file);
        }

        private void Download()
        {
            MtomClient wcf = Service.Mtom();
            try
            {
                Directory.CreateDirectory(TargetPath);
                foreach (string file in GetFiles(wcf))
                {
                    long size = GetSize(wcf, file);
                    lblFile.Text = file;
                    pbDownload.Value = 0;
                    string target = Path.Combine(TargetPath, file);
                    // File names may include subfolders, so the parent folder of each target is
                    // created.
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    using (FileStream fs = File.Create(target))
                        for (long offset = 0; offset < size; )
                        {
                            byte[] chunk = wcf.DownloadChunk(file, offset, ChunkSize);
                            // An empty or null chunk ends this file early, even if fewer than size
                            // bytes have arrived.
                            if (chunk == null || chunk.Length == 0)
                                break;
                            fs.Write(chunk, 0, chunk.Length);
                            offset += chunk.Length;
                            // Progress is computed in long before the cast. For example, offset
                            // 65536 of size 131072 gives 50. A size of 0 skips the loop and leaves
                            // an empty file.
                            pbDownload.Value = (int)(100 * offset / size);
                            // Pumps messages so the Cancel click can be handled inside this loop.
                            Application.DoEvents();
                            if (cancelled)
                                break;
                        }
                    if (cancelled)
                        break;
                    // A file that was cancelled part-way is never added.
                    FileList += (FileList.Length > 0 ? "," : "") + file;
                }
                wcf.Close();
                DialogResult = cancelled ? DialogResult.Cancel : DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Abort, not Close, because the channel may be faulted after an exception.
                wcf.Abort();
                FormGlobals.Message_Error(ex);
                DialogResult = DialogResult.Cancel;
            }
            Close();
        }
    }
}
