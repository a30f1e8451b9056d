namespace Dichiarazioni2014.Front_End
{
    partial class ucAnagrafica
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
            this.lblSede = new System.Windows.Forms.Label();
            this.txtSede = new System.Windows.Forms.TextBox();
            this.lblCertificato = new System.Windows.Forms.Label();
            this.txtCertificato = new System.Windows.Forms.TextBox();
            this.lblStringa = new System.Windows.Forms.Label();
            this.txtStringa = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.txtCognome = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblSesso = new System.Windows.Forms.Label();
            this.cmbSesso = new System.Windows.Forms.ComboBox();
            this.lblDataNascita = new System.Windows.Forms.Label();
            this.dtpDataNascita = new System.Windows.Forms.DateTimePicker();
            this.lblCodiceFiscale = new System.Windows.Forms.Label();
            this.txtCodiceFiscale = new System.Windows.Forms.TextBox();
            this.lblDataPresentazione = new System.Windows.Forms.Label();
            this.dtpDataPresentazione = new System.Windows.Forms.DateTimePicker();
            this.chkRappresentanteLegale = new System.Windows.Forms.CheckBox();
            this.panelRappresentante = new System.Windows.Forms.Panel();
            this.ucDatiRappresentanteLegale = new Dichiarazioni2014.Front_End.ucDatiAnagrafici();
            this.lblQualifica = new System.Windows.Forms.Label();
            this.cmbQualifica = new System.Windows.Forms.ComboBox();
            this.ucDecretoNomina = new Dichiarazioni2014.Front_End.ucDatiDecreto();
            this.chkAssenzaResidenza = new System.Windows.Forms.CheckBox();
            this.ucResidenzaDichiarante = new Dichiarazioni2014.Front_End.ucDatiResidenza();
            this.ucContattiDichiarante = new Dichiarazioni2014.Front_End.ucContatti();
            this.panelRappresentante.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitolo
            // 
            this.lblTitolo.AutoSize = true;
            this.lblTitolo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitolo.Location = new System.Drawing.Point(3, 3);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.TabIndex = 0;
            this.lblTitolo.Text = "Dati del titolare della prestazione";
            // 
            // lblSede
            // 
            this.lblSede.AutoSize = true;
            this.lblSede.Location = new System.Drawing.Point(3, 26);
            this.lblSede.Name = "lblSede";
            this.lblSede.TabIndex = 1;
            this.lblSede.Text = "Sede";
            // 
            // txtSede
            // 
            this.txtSede.Location = new System.Drawing.Point(75, 23);
            this.txtSede.Name = "txtSede";
            this.txtSede.ReadOnly = true;
            this.txtSede.Size = new System.Drawing.Size(50, 21);
            this.txtSede.TabIndex = 2;
            // 
            // lblCertificato
            // 
            this.lblCertificato.AutoSize = true;
            this.lblCertificato.Location = new System.Drawing.Point(135, 26);
            this.lblCertificato.Name = "lblCertificato";
            this.lblCertificato.TabIndex = 3;
            this.lblCertificato.Text = "Certificato";
            // 
            // txtCertificato
            // 
            this.txtCertificato.Location = new System.Drawing.Point(215, 23);
            this.txtCertificato.Name = "txtCertificato";
            this.txtCertificato.ReadOnly = true;
            this.txtCertificato.Size = new System.Drawing.Size(90, 21);
            this.txtCertificato.TabIndex = 4;
            // 
            // lblStringa
            // 
            this.lblStringa.AutoSize = true;
            this.lblStringa.Location = new System.Drawing.Point(315, 26);
            this.lblStringa.Name = "lblStringa";
            this.lblStringa.TabIndex = 5;
            this.lblStringa.Text = "Codice";
            // 
            // txtStringa
            // 
            this.txtStringa.Location = new System.Drawing.Point(370, 23);
            this.txtStringa.Name = "txtStringa";
            this.txtStringa.ReadOnly = true;
            this.txtStringa.Size = new System.Drawing.Size(190, 21);
            this.txtStringa.TabIndex = 6;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Location = new System.Drawing.Point(3, 52);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.TabIndex = 7;
            this.lblCognome.Text = "Cognome";
            // 
            // txtCognome
            // 
            this.txtCognome.Location = new System.Drawing.Point(75, 49);
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(190, 21);
            this.txtCognome.TabIndex = 8;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(275, 52);
            this.lblNome.Name = "lblNome";
            this.lblNome.TabIndex = 9;
            this.lblNome.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(320, 49);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(190, 21);
            this.txtNome.TabIndex = 10;
            // 
            // lblSesso
            // 
            this.lblSesso.AutoSize = true;
            this.lblSesso.Location = new System.Drawing.Point(520, 52);
            this.lblSesso.Name = "lblSesso";
            this.lblSesso.TabIndex = 11;
            this.lblSesso.Text = "Sesso";
            // 
            // cmbSesso
            // 
            this.cmbSesso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSesso.Items.AddRange(new object[] {
            "M",
            "F"});
            this.cmbSesso.Location = new System.Drawing.Point(570, 49);
            this.cmbSesso.Name = "cmbSesso";
            this.cmbSesso.Size = new System.Drawing.Size(45, 21);
            this.cmbSesso.TabIndex = 12;
            // 
            // lblDataNascita
            // 
            this.lblDataNascita.AutoSize = true;
            this.lblDataNascita.Location = new System.Drawing.Point(3, 78);
            this.lblDataNascita.Name = "lblDataNascita";
            this.lblDataNascita.TabIndex = 13;
            this.lblDataNascita.Text = "Nato/a il";
            // 
            // dtpDataNascita
            // 
            this.dtpDataNascita.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataNascita.Location = new System.Drawing.Point(75, 75);
            this.dtpDataNascita.Name = "dtpDataNascita";
            this.dtpDataNascita.Size = new System.Drawing.Size(100, 21);
            this.dtpDataNascita.TabIndex = 14;
            // 
            // lblCodiceFiscale
            // 
            this.lblCodiceFiscale.AutoSize = true;
            this.lblCodiceFiscale.Location = new System.Drawing.Point(185, 78);
            this.lblCodiceFiscale.Name = "lblCodiceFiscale";
            this.lblCodiceFiscale.TabIndex = 15;
            this.lblCodiceFiscale.Text = "Codice fiscale";
            // 
            // txtCodiceFiscale
            // 
            this.txtCodiceFiscale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodiceFiscale.Location = new System.Drawing.Point(285, 75);
            this.txtCodiceFiscale.MaxLength = 16;
            this.txtCodiceFiscale.Name = "txtCodiceFiscale";
            this.txtCodiceFiscale.Size = new System.Drawing.Size(150, 21);
            this.txtCodiceFiscale.TabIndex = 16;
            // 
            // lblDataPresentazione
            // 
            this.lblDataPresentazione.AutoSize = true;
            this.lblDataPresentazione.Location = new System.Drawing.Point(445, 78);
            this.lblDataPresentazione.Name = "lblDataPresentazione";
            this.lblDataPresentazione.TabIndex = 17;
            this.lblDataPresentazione.Text = "Data presentazione";
            // 
            // dtpDataPresentazione
            // 
            this.dtpDataPresentazione.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataPresentazione.Location = new System.Drawing.Point(580, 75);
            this.dtpDataPresentazione.Name = "dtpDataPresentazione";
            this.dtpDataPresentazione.Size = new System.Drawing.Size(100, 21);
            this.dtpDataPresentazione.TabIndex = 18;
            // 
            // chkRappresentanteLegale
            // 
            this.chkRappresentanteLegale.AutoSize = true;
            this.chkRappresentanteLegale.Location = new System.Drawing.Point(3, 104);
            this.chkRappresentanteLegale.Name = "chkRappresentanteLegale";
            this.chkRappresentanteLegale.TabIndex = 19;
            this.chkRappresentanteLegale.Text = "La dichiarazione è resa da un rappresentante legale";
            this.chkRappresentanteLegale.CheckedChanged += new System.EventHandler(this.chkRappresentanteLegale_CheckedChanged);
            // 
            // panelRappresentante
            // 
            this.panelRappresentante.Controls.Add(this.ucDatiRappresentanteLegale);
            this.panelRappresentante.Controls.Add(this.lblQualifica);
            this.panelRappresentante.Controls.Add(this.cmbQualifica);
            this.panelRappresentante.Controls.Add(this.ucDecretoNomina);
            this.panelRappresentante.Location = new System.Drawing.Point(0, 124);
            this.panelRappresentante.Name = "panelRappresentante";
            this.panelRappresentante.Size = new System.Drawing.Size(860, 150);
            this.panelRappresentante.TabIndex = 20;
            this.panelRappresentante.Visible = false;
            // 
            // ucDatiRappresentanteLegale
            // 
            this.ucDatiRappresentanteLegale.Location = new System.Drawing.Point(0, 0);
            this.ucDatiRappresentanteLegale.Name = "ucDatiRappresentanteLegale";
            this.ucDatiRappresentanteLegale.Size = new System.Drawing.Size(854, 70);
            this.ucDatiRappresentanteLegale.TabIndex = 0;
            this.ucDatiRappresentanteLegale.Titolo = "Dati del rappresentante legale";
            // 
            // lblQualifica
            // 
            this.lblQualifica.AutoSize = true;
            this.lblQualifica.Location = new System.Drawing.Point(3, 76);
            this.lblQualifica.Name = "lblQualifica";
            this.lblQualifica.TabIndex = 1;
            this.lblQualifica.Text = "In qualità di";
            // 
            // cmbQualifica
            // 
            this.cmbQualifica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQualifica.Location = new System.Drawing.Point(100, 73);
            this.cmbQualifica.Name = "cmbQualifica";
            this.cmbQualifica.Size = new System.Drawing.Size(220, 21);
            this.cmbQualifica.TabIndex = 2;
            this.cmbQualifica.SelectedIndexChanged += new System.EventHandler(this.cmbQualifica_SelectedIndexChanged);
            // 
            // ucDecretoNomina
            // 
            this.ucDecretoNomina.Location = new System.Drawing.Point(0, 98);
            this.ucDecretoNomina.Name = "ucDecretoNomina";
            this.ucDecretoNomina.Size = new System.Drawing.Size(854, 50);
            this.ucDecretoNomina.TabIndex = 3;
            this.ucDecretoNomina.Visible = false;
            // 
            // chkAssenzaResidenza
            // 
            this.chkAssenzaResidenza.AutoSize = true;
            this.chkAssenzaResidenza.Location = new System.Drawing.Point(3, 278);
            this.chkAssenzaResidenza.Name = "chkAssenzaResidenza";
            this.chkAssenzaResidenza.TabIndex = 21;
            this.chkAssenzaResidenza.Text = "Residenza del dichiarante non indicata";
            this.chkAssenzaResidenza.CheckedChanged += new System.EventHandler(this.chkAssenzaResidenza_CheckedChanged);
            // 
            // ucResidenzaDichiarante
            // 
            this.ucResidenzaDichiarante.Location = new System.Drawing.Point(0, 298);
            this.ucResidenzaDichiarante.Name = "ucResidenzaDichiarante";
            this.ucResidenzaDichiarante.Size = new System.Drawing.Size(854, 66);
            this.ucResidenzaDichiarante.TabIndex = 22;
            this.ucResidenzaDichiarante.Titolo = "Residenza del dichiarante";
            // 
            // ucContattiDichiarante
            // 
            this.ucContattiDichiarante.Location = new System.Drawing.Point(0, 368);
            this.ucContattiDichiarante.Name = "ucContattiDichiarante";
            this.ucContattiDichiarante.Size = new System.Drawing.Size(881, 80);
            this.ucContattiDichiarante.TabIndex = 23;
            this.ucContattiDichiarante.Titolo = "Contatti del dichiarante";
            // 
            // ucAnagrafica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitolo);
            this.Controls.Add(this.lblSede);
            this.Controls.Add(this.txtSede);
            this.Controls.Add(this.lblCertificato);
            this.Controls.Add(this.txtCertificato);
            this.Controls.Add(this.lblStringa);
            this.Controls.Add(this.txtStringa);
            this.Controls.Add(this.lblCognome);
            this.Controls.Add(this.txtCognome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblSesso);
            this.Controls.Add(this.cmbSesso);
            this.Controls.Add(this.lblDataNascita);
            this.Controls.Add(this.dtpDataNascita);
            this.Controls.Add(this.lblCodiceFiscale);
            this.Controls.Add(this.txtCodiceFiscale);
            this.Controls.Add(this.lblDataPresentazione);
            this.Controls.Add(this.dtpDataPresentazione);
            this.Controls.Add(this.chkRappresentanteLegale);
            this.Controls.Add(this.panelRappresentante);
            this.Controls.Add(this.chkAssenzaResidenza);
            this.Controls.Add(this.ucResidenzaDichiarante);
            this.Controls.Add(this.ucContattiDichiarante);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Name = "ucAnagrafica";
            this.Size = new System.Drawing.Size(890, 450);
            this.panelRappresentante.ResumeLayout(false);
            this.panelRappresentante.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label lblSede;
        private System.Windows.Forms.TextBox txtSede;
        private System.Windows.Forms.Label lblCertificato;
        private System.Windows.Forms.TextBox txtCertificato;
        private System.Windows.Forms.Label lblStringa;
        private System.Windows.Forms.TextBox txtStringa;
        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.TextBox txtCognome;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblSesso;
        private System.Windows.Forms.ComboBox cmbSesso;
        private System.Windows.Forms.Label lblDataNascita;
        private System.Windows.Forms.DateTimePicker dtpDataNascita;
        private System.Windows.Forms.Label lblCodiceFiscale;
        private System.Windows.Forms.TextBox txtCodiceFiscale;
        private System.Windows.Forms.Label lblDataPresentazione;
        private System.Windows.Forms.DateTimePicker dtpDataPresentazione;
        private System.Windows.Forms.CheckBox chkRappresentanteLegale;
        private System.Windows.Forms.Panel panelRappresentante;
        private Dichiarazioni2014.Front_End.ucDatiAnagrafici ucDatiRappresentanteLegale;
        private System.Windows.Forms.Label lblQualifica;
        private System.Windows.Forms.ComboBox cmbQualifica;
        private Dichiarazioni2014.Front_End.ucDatiDecreto ucDecretoNomina;
        private System.Windows.Forms.CheckBox chkAssenzaResidenza;
        private Dichiarazioni2014.Front_End.ucDatiResidenza ucResidenzaDichiarante;
        private Dichiarazioni2014.Front_End.ucContatti ucContattiDichiarante;
    }
}
