namespace Author
{
    partial class Author
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureAuthor = new System.Windows.Forms.PictureBox();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAuthor)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureAuthor
            // 
            this.pictureAuthor.Image = global::DemotivationMaker.Properties.Resources.sellerix;
            this.pictureAuthor.Location = new System.Drawing.Point(12, 12);
            this.pictureAuthor.Name = "pictureAuthor";
            this.pictureAuthor.Size = new System.Drawing.Size(32, 32);
            this.pictureAuthor.TabIndex = 0;
            this.pictureAuthor.TabStop = false;
            // 
            // lblAuthor
            // 
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.Location = new System.Drawing.Point(56, 21);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.TabIndex = 1;
            this.lblAuthor.Text = "Автор: Sellerix";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(137, 56);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Закрыть";
            // 
            // Author
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 91);
            this.Controls.Add(this.pictureAuthor);
            this.Controls.Add(this.lblAuthor);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Author";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Автор";
            ((System.ComponentModel.ISupportInitialize)(this.pictureAuthor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureAuthor;
        private System.Windows.Forms.Label lblAuthor;
        private System.Windows.Forms.Button btnClose;
    }
}
