namespace Draw
{
    partial class Draw
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button btnFile;
        private System.Windows.Forms.TextBox textBoxNum;
        private System.Windows.Forms.Label labelNUm;
        private System.Windows.Forms.Button btnDraw;
        private System.Windows.Forms.RichTextBox richTextBox;
        private System.Windows.Forms.ErrorProvider errorProvider;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Draw));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnFile = new System.Windows.Forms.Button();
            this.textBoxNum = new System.Windows.Forms.TextBox();
            this.labelNUm = new System.Windows.Forms.Label();
            this.btnDraw = new System.Windows.Forms.Button();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // btnFile
            // 
            this.btnFile.Font = new System.Drawing.Font("宋体", 9F);
            this.btnFile.Location = new System.Drawing.Point(39, 26);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(90, 28);
            this.btnFile.TabIndex = 0;
            this.btnFile.Text = "打开文件";
            this.btnFile.UseVisualStyleBackColor = true;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // textBoxNum
            // 
            this.textBoxNum.Location = new System.Drawing.Point(264, 30);
            this.textBoxNum.Name = "textBoxNum";
            this.textBoxNum.Size = new System.Drawing.Size(70, 21);
            this.textBoxNum.TabIndex = 2;
            this.textBoxNum.Text = "2";
            this.textBoxNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNum_KeyPress);
            this.textBoxNum.Validated += new System.EventHandler(this.textBoxNum_Validated);
            // 
            // labelNUm
            // 
            this.labelNUm.AutoSize = true;
            this.labelNUm.Font = new System.Drawing.Font("宋体", 9F);
            this.labelNUm.Location = new System.Drawing.Point(199, 33);
            this.labelNUm.Name = "labelNUm";
            this.labelNUm.Size = new System.Drawing.Size(65, 12);
            this.labelNUm.TabIndex = 3;
            this.labelNUm.Text = "设定人数：";
            // 
            // btnDraw
            // 
            this.btnDraw.Location = new System.Drawing.Point(39, 74);
            this.btnDraw.Name = "btnDraw";
            this.btnDraw.Size = new System.Drawing.Size(90, 28);
            this.btnDraw.TabIndex = 4;
            this.btnDraw.Text = "确 定";
            this.btnDraw.UseVisualStyleBackColor = true;
            this.btnDraw.Click += new System.EventHandler(this.btnDraw_Click);
            // 
            // richTextBox
            // 
            this.richTextBox.Font = new System.Drawing.Font("黑体", 20F);
            this.richTextBox.Location = new System.Drawing.Point(-1, 125);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(396, 316);
            this.richTextBox.TabIndex = 5;
            this.richTextBox.Text = "";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // Draw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(396, 440);
            this.Controls.Add(this.richTextBox);
            this.Controls.Add(this.btnDraw);
            this.Controls.Add(this.labelNUm);
            this.Controls.Add(this.textBoxNum);
            this.Controls.Add(this.btnFile);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Draw";
            this.Text = "DrawLottery";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
