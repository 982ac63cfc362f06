namespace ExplicitPass
{
    partial class FormDecifratura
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDecifratura));
            this.lblTitoloDecifratura = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblVerificaCifratura = new System.Windows.Forms.Label();
            this.txtVerificaCifratura = new System.Windows.Forms.TextBox();
            this.lblInvioEmail = new System.Windows.Forms.Label();
            this.txtInvioEmail = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblTitoloDecifratura
            // 
            this.lblTitoloDecifratura.BackColor = System.Drawing.Color.Yellow;
            this.lblTitoloDecifratura.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitoloDecifratura.ForeColor = System.Drawing.Color.Black;
            this.lblTitoloDecifratura.Location = new System.Drawing.Point(223, 29);
            this.lblTitoloDecifratura.Name = "lblTitoloDecifratura";
            this.lblTitoloDecifratura.Size = new System.Drawing.Size(333, 32);
            this.lblTitoloDecifratura.TabIndex = 1;
            this.lblTitoloDecifratura.Text = "VERIFICA CIFRATURA";
            this.lblTitoloDecifratura.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Red;
            this.btnClose.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(634, 32);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 30);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "X";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblVerificaCifratura
            // 
            this.lblVerificaCifratura.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerificaCifratura.Location = new System.Drawing.Point(77, 95);
            this.lblVerificaCifratura.Name = "lblVerificaCifratura";
            this.lblVerificaCifratura.Size = new System.Drawing.Size(185, 23);
            this.lblVerificaCifratura.TabIndex = 15;
            this.lblVerificaCifratura.Text = "Verifica Cifratura";
            this.lblVerificaCifratura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVerificaCifratura
            // 
            this.txtVerificaCifratura.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVerificaCifratura.Location = new System.Drawing.Point(75, 121);
            this.txtVerificaCifratura.Multiline = true;
            this.txtVerificaCifratura.Name = "txtVerificaCifratura";
            this.txtVerificaCifratura.ReadOnly = true;
            this.txtVerificaCifratura.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVerificaCifratura.Size = new System.Drawing.Size(626, 390);
            this.txtVerificaCifratura.TabIndex = 16;
            // 
            // lblInvioEmail
            // 
            this.lblInvioEmail.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvioEmail.Location = new System.Drawing.Point(77, 533);
            this.lblInvioEmail.Name = "lblInvioEmail";
            this.lblInvioEmail.Size = new System.Drawing.Size(185, 23);
            this.lblInvioEmail.TabIndex = 17;
            this.lblInvioEmail.Text = "Invio Email";
            this.lblInvioEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInvioEmail
            // 
            this.txtInvioEmail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvioEmail.Location = new System.Drawing.Point(75, 561);
            this.txtInvioEmail.Multiline = true;
            this.txtInvioEmail.Name = "txtInvioEmail";
            this.txtInvioEmail.ReadOnly = true;
            this.txtInvioEmail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInvioEmail.Size = new System.Drawing.Size(626, 390);
            this.txtInvioEmail.TabIndex = 18;
            // 
            // FormDecifratura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 1011);
            this.Controls.Add(this.txtInvioEmail);
            this.Controls.Add(this.lblInvioEmail);
            this.Controls.Add(this.txtVerificaCifratura);
            this.Controls.Add(this.lblVerificaCifratura);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitoloDecifratura);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDecifratura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Guida Decifratura";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormDecifratura_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormDecifratura_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormDecifratura_MouseUp);
            this.Resize += new System.EventHandler(this.FormDecifratura_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitoloDecifratura;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblVerificaCifratura;
        private System.Windows.Forms.TextBox txtVerificaCifratura;
        private System.Windows.Forms.Label lblInvioEmail;
        private System.Windows.Forms.TextBox txtInvioEmail;
    }
}
