namespace Dichiarazioni2014.Front_End
{
    partial class ucDocumentoRiconoscimento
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

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.lblTipoDocumento = new System.Windows.Forms.Label();
            this.cmbTipoDocumento = new System.Windows.Forms.ComboBox();
            this.lblNumeroDocumento = new System.Windows.Forms.Label();
            this.txtNumeroDocumento = new System.Windows.Forms.TextBox();
            this.lblEnteRilascio = new System.Windows.Forms.Label();
            this.txtEnteRilascio = new System.Windows.Forms.TextBox();
            this.lblDataRilascio = new System.Windows.Forms.Label();
            this.dtDataRilascio = new System.Windows.Forms.DateTimePicker();
            this.lblDataScadenza = new System.Windows.Forms.Label();
            this.dtDataScadenza = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // lblTipoDocumento
            // 
            this.lblTipoDocumento.AutoSize = true;
            this.lblTipoDocumento.Location = new System.Drawing.Point(3, 6);
            this.lblTipoDocumento.Name = "lblTipoDocumento";
            this.lblTipoDocumento.Text = "Documento";
            // 
            // cmbTipoDocumento
            // 
            this.cmbTipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoDocumento.Items.AddRange(new object[] {
            "Carta d'identità",
            "Passaporto",
            "Patente di guida"});
            this.cmbTipoDocumento.Location = new System.Drawing.Point(90, 3);
            this.cmbTipoDocumento.Name = "cmbTipoDocumento";
            this.cmbTipoDocumento.Size = new System.Drawing.Size(150, 21);
            this.cmbTipoDocumento.TabIndex = 0;
            // 
            // lblNumeroDocumento
            // 
            this.lblNumeroDocumento.AutoSize = true;
            this.lblNumeroDocumento.Location = new System.Drawing.Point(250, 6);
            this.lblNumeroDocumento.Name = "lblNumeroDocumento";
            this.lblNumeroDocumento.Text = "Numero";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroDocumento.Location = new System.Drawing.Point(310, 3);
            this.txtNumeroDocumento.MaxLength = 20;
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(120, 21);
            this.txtNumeroDocumento.TabIndex = 1;
            // 
            // lblEnteRilascio
            // 
            this.lblEnteRilascio.AutoSize = true;
            this.lblEnteRilascio.Location = new System.Drawing.Point(440, 6);
            this.lblEnteRilascio.Name = "lblEnteRilascio";
            this.lblEnteRilascio.Text = "Rilasciato da";
            // 
            // txtEnteRilascio
            // 
            this.txtEnteRilascio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEnteRilascio.Location = new System.Drawing.Point(530, 3);
            this.txtEnteRilascio.MaxLength = 50;
            this.txtEnteRilascio.Name = "txtEnteRilascio";
            this.txtEnteRilascio.Size = new System.Drawing.Size(200, 21);
            this.txtEnteRilascio.TabIndex = 2;
            // 
            // lblDataRilascio
            // 
            this.lblDataRilascio.AutoSize = true;
            this.lblDataRilascio.Location = new System.Drawing.Point(3, 33);
            this.lblDataRilascio.Name = "lblDataRilascio";
            this.lblDataRilascio.Text = "Rilasciato il";
            // 
            // dtDataRilascio
            // 
            this.dtDataRilascio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataRilascio.Location = new System.Drawing.Point(90, 30);
            this.dtDataRilascio.Name = "dtDataRilascio";
            this.dtDataRilascio.Size = new System.Drawing.Size(100, 21);
            this.dtDataRilascio.TabIndex = 3;
            // 
            // lblDataScadenza
            // 
            this.lblDataScadenza.AutoSize = true;
            this.lblDataScadenza.Location = new System.Drawing.Point(250, 33);
            this.lblDataScadenza.Name = "lblDataScadenza";
            this.lblDataScadenza.Text = "Scadenza";
            // 
            // dtDataScadenza
            // 
            this.dtDataScadenza.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataScadenza.Location = new System.Drawing.Point(310, 30);
            this.dtDataScadenza.Name = "dtDataScadenza";
            this.dtDataScadenza.Size = new System.Drawing.Size(100, 21);
            this.dtDataScadenza.TabIndex = 4;
            // 
            // ucDocumentoRiconoscimento
            // 
            this.Controls.Add(this.lblTipoDocumento);
            this.Controls.Add(this.cmbTipoDocumento);
            this.Controls.Add(this.lblNumeroDocumento);
            this.Controls.Add(this.txtNumeroDocumento);
            this.Controls.Add(this.lblEnteRilascio);
            this.Controls.Add(this.txtEnteRilascio);
            this.Controls.Add(this.lblDataRilascio);
            this.Controls.Add(this.dtDataRilascio);
            this.Controls.Add(this.lblDataScadenza);
            this.Controls.Add(this.dtDataScadenza);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucDocumentoRiconoscimento";
            this.Size = new System.Drawing.Size(740, 56);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTipoDocumento;
        private System.Windows.Forms.ComboBox cmbTipoDocumento;
        private System.Windows.Forms.Label lblNumeroDocumento;
        private System.Windows.Forms.TextBox txtNumeroDocumento;
        private System.Windows.Forms.Label lblEnteRilascio;
        private System.Windows.Forms.TextBox txtEnteRilascio;
        private System.Windows.Forms.Label lblDataRilascio;
        private System.Windows.Forms.DateTimePicker dtDataRilascio;
        private System.Windows.Forms.Label lblDataScadenza;
        private System.Windows.Forms.DateTimePicker dtDataScadenza;
    }
}
