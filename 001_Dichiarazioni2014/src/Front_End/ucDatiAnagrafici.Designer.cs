namespace Dichiarazioni2014.Front_End
{
    partial class ucDatiAnagrafici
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
            this.lblCognome = new System.Windows.Forms.Label();
            this.txtCognome = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblCodiceFiscale = new System.Windows.Forms.Label();
            this.txtCodiceFiscale = new System.Windows.Forms.TextBox();
            this.lblDataNascita = new System.Windows.Forms.Label();
            this.dtpDataNascita = new System.Windows.Forms.DateTimePicker();
            this.lblLuogoNascita = new System.Windows.Forms.Label();
            this.txtLuogoNascita = new System.Windows.Forms.TextBox();
            this.lblProvinciaNascita = new System.Windows.Forms.Label();
            this.txtProvinciaNascita = new System.Windows.Forms.TextBox();
            this.lblStatoNascita = new System.Windows.Forms.Label();
            this.txtStatoNascita = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblTitolo
            // 
            this.lblTitolo.AutoSize = true;
            this.lblTitolo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitolo.Location = new System.Drawing.Point(3, 3);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.TabIndex = 0;
            this.lblTitolo.Text = "Dati anagrafici";
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Location = new System.Drawing.Point(3, 24);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.TabIndex = 1;
            this.lblCognome.Text = "Cognome";
            // 
            // txtCognome
            // 
            this.txtCognome.Location = new System.Drawing.Point(75, 21);
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(190, 21);
            this.txtCognome.TabIndex = 2;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(275, 24);
            this.lblNome.Name = "lblNome";
            this.lblNome.TabIndex = 3;
            this.lblNome.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(320, 21);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(190, 21);
            this.txtNome.TabIndex = 4;
            // 
            // lblCodiceFiscale
            // 
            this.lblCodiceFiscale.AutoSize = true;
            this.lblCodiceFiscale.Location = new System.Drawing.Point(520, 24);
            this.lblCodiceFiscale.Name = "lblCodiceFiscale";
            this.lblCodiceFiscale.TabIndex = 5;
            this.lblCodiceFiscale.Text = "Codice fiscale";
            // 
            // txtCodiceFiscale
            // 
            this.txtCodiceFiscale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodiceFiscale.Location = new System.Drawing.Point(620, 21);
            this.txtCodiceFiscale.MaxLength = 16;
            this.txtCodiceFiscale.Name = "txtCodiceFiscale";
            this.txtCodiceFiscale.Size = new System.Drawing.Size(150, 21);
            this.txtCodiceFiscale.TabIndex = 6;
            // 
            // lblDataNascita
            // 
            this.lblDataNascita.AutoSize = true;
            this.lblDataNascita.Location = new System.Drawing.Point(3, 50);
            this.lblDataNascita.Name = "lblDataNascita";
            this.lblDataNascita.TabIndex = 7;
            this.lblDataNascita.Text = "Nato/a il";
            // 
            // dtpDataNascita
            // 
            this.dtpDataNascita.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataNascita.Location = new System.Drawing.Point(75, 47);
            this.dtpDataNascita.Name = "dtpDataNascita";
            this.dtpDataNascita.Size = new System.Drawing.Size(100, 21);
            this.dtpDataNascita.TabIndex = 8;
            // 
            // lblLuogoNascita
            // 
            this.lblLuogoNascita.AutoSize = true;
            this.lblLuogoNascita.Location = new System.Drawing.Point(185, 50);
            this.lblLuogoNascita.Name = "lblLuogoNascita";
            this.lblLuogoNascita.TabIndex = 9;
            this.lblLuogoNascita.Text = "a";
            // 
            // txtLuogoNascita
            // 
            this.txtLuogoNascita.Location = new System.Drawing.Point(205, 47);
            this.txtLuogoNascita.Name = "txtLuogoNascita";
            this.txtLuogoNascita.Size = new System.Drawing.Size(190, 21);
            this.txtLuogoNascita.TabIndex = 10;
            // 
            // lblProvinciaNascita
            // 
            this.lblProvinciaNascita.AutoSize = true;
            this.lblProvinciaNascita.Location = new System.Drawing.Point(405, 50);
            this.lblProvinciaNascita.Name = "lblProvinciaNascita";
            this.lblProvinciaNascita.TabIndex = 11;
            this.lblProvinciaNascita.Text = "Prov.";
            // 
            // txtProvinciaNascita
            // 
            this.txtProvinciaNascita.Location = new System.Drawing.Point(445, 47);
            this.txtProvinciaNascita.MaxLength = 2;
            this.txtProvinciaNascita.Name = "txtProvinciaNascita";
            this.txtProvinciaNascita.Size = new System.Drawing.Size(35, 21);
            this.txtProvinciaNascita.TabIndex = 12;
            // 
            // lblStatoNascita
            // 
            this.lblStatoNascita.AutoSize = true;
            this.lblStatoNascita.Location = new System.Drawing.Point(490, 50);
            this.lblStatoNascita.Name = "lblStatoNascita";
            this.lblStatoNascita.TabIndex = 13;
            this.lblStatoNascita.Text = "Stato";
            // 
            // txtStatoNascita
            // 
            this.txtStatoNascita.Location = new System.Drawing.Point(535, 47);
            this.txtStatoNascita.Name = "txtStatoNascita";
            this.txtStatoNascita.Size = new System.Drawing.Size(150, 21);
            this.txtStatoNascita.TabIndex = 14;
            // 
            // ucDatiAnagrafici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitolo);
            this.Controls.Add(this.lblCognome);
            this.Controls.Add(this.txtCognome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblCodiceFiscale);
            this.Controls.Add(this.txtCodiceFiscale);
            this.Controls.Add(this.lblDataNascita);
            this.Controls.Add(this.dtpDataNascita);
            this.Controls.Add(this.lblLuogoNascita);
            this.Controls.Add(this.txtLuogoNascita);
            this.Controls.Add(this.lblProvinciaNascita);
            this.Controls.Add(this.txtProvinciaNascita);
            this.Controls.Add(this.lblStatoNascita);
            this.Controls.Add(this.txtStatoNascita);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Name = "ucDatiAnagrafici";
            this.Size = new System.Drawing.Size(854, 70);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.TextBox txtCognome;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblCodiceFiscale;
        private System.Windows.Forms.TextBox txtCodiceFiscale;
        private System.Windows.Forms.Label lblDataNascita;
        private System.Windows.Forms.DateTimePicker dtpDataNascita;
        private System.Windows.Forms.Label lblLuogoNascita;
        private System.Windows.Forms.TextBox txtLuogoNascita;
        private System.Windows.Forms.Label lblProvinciaNascita;
        private System.Windows.Forms.TextBox txtProvinciaNascita;
        private System.Windows.Forms.Label lblStatoNascita;
        private System.Windows.Forms.TextBox txtStatoNascita;
    }
}
