namespace HRM.HeThong
{
    partial class frmDALConvert
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtSourceI = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSourceD = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnConvertBody = new System.Windows.Forms.Button();
            this.txtChuyenDoi = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtSourceI
            // 
            this.txtSourceI.Location = new System.Drawing.Point(12, 35);
            this.txtSourceI.Name = "txtSourceI";
            this.txtSourceI.Size = new System.Drawing.Size(404, 196);
            this.txtSourceI.TabIndex = 0;
            this.txtSourceI.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Nội dung file Interface";
            // 
            // txtSourceD
            // 
            this.txtSourceD.Location = new System.Drawing.Point(449, 35);
            this.txtSourceD.Name = "txtSourceD";
            this.txtSourceD.Size = new System.Drawing.Size(404, 196);
            this.txtSourceD.TabIndex = 0;
            this.txtSourceD.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(450, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Nội dung hàm định nghĩa hàm";
            // 
            // btnConvertBody
            // 
            this.btnConvertBody.Location = new System.Drawing.Point(12, 237);
            this.btnConvertBody.Name = "btnConvertBody";
            this.btnConvertBody.Size = new System.Drawing.Size(112, 23);
            this.btnConvertBody.TabIndex = 2;
            this.btnConvertBody.Text = "Convert Body";
            this.btnConvertBody.UseVisualStyleBackColor = true;
            this.btnConvertBody.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // txtChuyenDoi
            // 
            this.txtChuyenDoi.Location = new System.Drawing.Point(12, 299);
            this.txtChuyenDoi.Name = "txtChuyenDoi";
            this.txtChuyenDoi.Size = new System.Drawing.Size(841, 196);
            this.txtChuyenDoi.TabIndex = 0;
            this.txtChuyenDoi.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 283);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Nội dung đã chuyển đổi cuối cùng";
            // 
            // frmDALConvert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 507);
            this.Controls.Add(this.btnConvertBody);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtChuyenDoi);
            this.Controls.Add(this.txtSourceD);
            this.Controls.Add(this.txtSourceI);
            this.Name = "frmDALConvert";
            this.Text = "frmDALConvert";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RichTextBox txtSourceI;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox txtSourceD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnConvertBody;
        private System.Windows.Forms.RichTextBox txtChuyenDoi;
        private System.Windows.Forms.Label label3;
    }
}
