namespace Dichiarazioni2014.Front_End
{
    partial class ucContatti
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberare le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.lblTitolo = new System.Windows.Forms.Label();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblCellulare = new System.Windows.Forms.Label();
            this.txtCellulare = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblPec = new System.Windows.Forms.Label();
            this.txtPec = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitolo
            // 
            this.lblTitolo.AutoSize = true;
            this.lblTitolo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitolo.Location = new System.Drawing.Point(3, 3);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.TabIndex = 0;
            this.lblTitolo.Text = "Contatti";
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(3, 24);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.TabIndex = 1;
            this.lblTelefono.Text = "Telefono";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(70, 21);
            this.txtTelefono.MaxLength = 15;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(110, 21);
            this.txtTelefono.TabIndex = 2;
            // 
            // lblCellulare
            // 
            this.lblCellulare.AutoSize = true;
            this.lblCellulare.Location = new System.Drawing.Point(190, 24);
            this.lblCellulare.Name = "lblCellulare";
            this.lblCellulare.TabIndex = 3;
            this.lblCellulare.Text = "Cellulare";
            // 
            // txtCellulare
            // 
            this.txtCellulare.Location = new System.Drawing.Point(260, 21);
            this.txtCellulare.MaxLength = 15;
            this.txtCellulare.Name = "txtCellulare";
            this.txtCellulare.Size = new System.Drawing.Size(110, 21);
            this.txtCellulare.TabIndex = 4;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(380, 24);
            this.lblFax.Name = "lblFax";
            this.lblFax.TabIndex = 5;
            this.lblFax.Text = "Fax";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(415, 21);
            this.txtFax.MaxLength = 15;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(110, 21);
            this.txtFax.TabIndex = 6;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(535, 24);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.TabIndex = 7;
            this.lblEmail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(585, 21);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(285, 21);
            this.txtEmail.TabIndex = 8;
            // 
            // lblPec
            // 
            this.lblPec.AutoSize = true;
            this.lblPec.Location = new System.Drawing.Point(3, 50);
            this.lblPec.Name = "lblPec";
            this.lblPec.TabIndex = 9;
            this.lblPec.Text = "Pec";
            // 
            // txtPec
            // 
            this.txtPec.Location = new System.Drawing.Point(70, 47);
            this.txtPec.Name = "txtPec";
            this.txtPec.Size = new System.Drawing.Size(300, 21);
            this.txtPec.TabIndex = 10;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = false;
            this.lblNote.Location = new System.Drawing.Point(380, 47);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(490, 30);
            this.lblNote.TabIndex = 11;
            this.lblNote.Text = "";
            // 
            // ucContatti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitolo);
            this.Controls.Add(this.lblTelefono);
            this.Controls.Add(this.txtTelefono);
            this.Controls.Add(this.lblCellulare);
            this.Controls.Add(this.txtCellulare);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblPec);
            this.Controls.Add(this.txtPec);
            this.Controls.Add(this.lblNote);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Name = "ucContatti";
            this.Size = new System.Drawing.Size(881, 80);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label lblCellulare;
        private System.Windows.Forms.TextBox txtCellulare;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblPec;
        private System.Windows.Forms.TextBox txtPec;
        private System.Windows.Forms.Label lblNote;
    }
}
