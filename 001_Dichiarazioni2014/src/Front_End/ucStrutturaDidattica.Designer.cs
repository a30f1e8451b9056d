namespace Dichiarazioni2014.Front_End
{
	partial class ucStrutturaDidattica
	{
		/// <summary> 
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Pulire le risorse in uso.
		/// </summary>
		/// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione componenti

		/// <summary> 
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            this.panelTitolo = new System.Windows.Forms.Panel();
            this.labelTitoloDatiAnagrafici = new System.Windows.Forms.Label();
            this.txtDenominazione = new System.Windows.Forms.TextBox();
            this.lblDenominazione = new System.Windows.Forms.Label();
            this.rbPubblica = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rbConvenzionata = new System.Windows.Forms.RadioButton();
            this.rbPrivata = new System.Windows.Forms.RadioButton();
            this.panelTipoStruttura = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCodiceMeccanografico = new System.Windows.Forms.TextBox();
            this.ucDatiSede = new Dichiarazioni2014.Front_End.ucDatiResidenza();
            this.ucContatti = new Dichiarazioni2014.Front_End.ucContatti();
            this.lblUbicazione = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodFisIva = new System.Windows.Forms.TextBox();
            this.txtSedeLegale = new System.Windows.Forms.TextBox();
            this.lblTipoCodice = new System.Windows.Forms.Label();
            this.cmbCodFisPartitaIva = new System.Windows.Forms.ComboBox();
            this.panelTitolo.SuspendLayout();
            this.panelTipoStruttura.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitolo
            // 
            this.panelTitolo.Controls.Add(this.labelTitoloDatiAnagrafici);
            this.panelTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitolo.Location = new System.Drawing.Point(0, 0);
            this.panelTitolo.Name = "panelTitolo";
            this.panelTitolo.Size = new System.Drawing.Size(1008, 22);
            this.panelTitolo.TabIndex = 0;
            // 
            // labelTitoloDatiAnagrafici
            // 
            this.labelTitoloDatiAnagrafici.AutoSize = true;
            this.labelTitoloDatiAnagrafici.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTitoloDatiAnagrafici.Location = new System.Drawing.Point(3, 3);
            this.labelTitoloDatiAnagrafici.Name = "labelTitoloDatiAnagrafici";
            this.labelTitoloDatiAnagrafici.Size = new System.Drawing.Size(44, 13);
            this.labelTitoloDatiAnagrafici.TabIndex = 11;
            this.labelTitoloDatiAnagrafici.Text = "Titolo";
            // 
            // txtDenominazione
            // 
            this.txtDenominazione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDenominazione.Location = new System.Drawing.Point(106, 3);
            this.txtDenominazione.MaxLength = 100;
            this.txtDenominazione.Name = "txtDenominazione";
            this.txtDenominazione.Size = new System.Drawing.Size(348, 21);
            this.txtDenominazione.TabIndex = 1;
            this.txtDenominazione.Tag = "Cognome";
            // 
            // lblDenominazione
            // 
            this.lblDenominazione.AutoSize = true;
            this.lblDenominazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblDenominazione.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDenominazione.Location = new System.Drawing.Point(5, 5);
            this.lblDenominazione.Name = "lblDenominazione";
            this.lblDenominazione.Size = new System.Drawing.Size(95, 13);
            this.lblDenominazione.TabIndex = 11;
            this.lblDenominazione.Text = "Denominazione";
            // 
            // rbPubblica
            // 
            this.rbPubblica.AutoSize = true;
            this.rbPubblica.Checked = true;
            this.rbPubblica.Location = new System.Drawing.Point(94, 3);
            this.rbPubblica.Name = "rbPubblica";
            this.rbPubblica.Size = new System.Drawing.Size(72, 17);
            this.rbPubblica.TabIndex = 2;
            this.rbPubblica.TabStop = true;
            this.rbPubblica.Text = "Pubblica";
            this.rbPubblica.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Tipo struttura";
            // 
            // rbConvenzionata
            // 
            this.rbConvenzionata.AutoSize = true;
            this.rbConvenzionata.Location = new System.Drawing.Point(178, 3);
            this.rbConvenzionata.Name = "rbConvenzionata";
            this.rbConvenzionata.Size = new System.Drawing.Size(110, 17);
            this.rbConvenzionata.TabIndex = 3;
            this.rbConvenzionata.TabStop = true;
            this.rbConvenzionata.Text = "Convenzionata";
            this.rbConvenzionata.UseVisualStyleBackColor = true;
            // 
            // rbPrivata
            // 
            this.rbPrivata.AutoSize = true;
            this.rbPrivata.Location = new System.Drawing.Point(294, 3);
            this.rbPrivata.Name = "rbPrivata";
            this.rbPrivata.Size = new System.Drawing.Size(65, 17);
            this.rbPrivata.TabIndex = 4;
            this.rbPrivata.TabStop = true;
            this.rbPrivata.Text = "Privata";
            this.rbPrivata.UseVisualStyleBackColor = true;
            // 
            // panelTipoStruttura
            // 
            this.panelTipoStruttura.Controls.Add(this.label1);
            this.panelTipoStruttura.Controls.Add(this.rbPubblica);
            this.panelTipoStruttura.Controls.Add(this.rbConvenzionata);
            this.panelTipoStruttura.Controls.Add(this.rbPrivata);
            this.panelTipoStruttura.Location = new System.Drawing.Point(460, 2);
            this.panelTipoStruttura.Name = "panelTipoStruttura";
            this.panelTipoStruttura.Size = new System.Drawing.Size(421, 24);
            this.panelTipoStruttura.TabIndex = 67;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtCodiceMeccanografico);
            this.panel1.Controls.Add(this.panelTipoStruttura);
            this.panel1.Controls.Add(this.lblDenominazione);
            this.panel1.Controls.Add(this.ucDatiSede);
            this.panel1.Controls.Add(this.ucContatti);
            this.panel1.Controls.Add(this.lblUbicazione);
            this.panel1.Controls.Add(this.txtDenominazione);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtCodFisIva);
            this.panel1.Controls.Add(this.txtSedeLegale);
            this.panel1.Controls.Add(this.lblTipoCodice);
            this.panel1.Controls.Add(this.cmbCodFisPartitaIva);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 229);
            this.panel1.TabIndex = 68;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline);
            this.label3.Location = new System.Drawing.Point(5, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 13);
            this.label3.TabIndex = 81;
            this.label3.Text = "Codice meccanografico";
            // 
            // txtCodiceMeccanografico
            // 
            this.txtCodiceMeccanografico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodiceMeccanografico.Location = new System.Drawing.Point(149, 28);
            this.txtCodiceMeccanografico.MaxLength = 10;
            this.txtCodiceMeccanografico.Name = "txtCodiceMeccanografico";
            this.txtCodiceMeccanografico.Size = new System.Drawing.Size(183, 21);
            this.txtCodiceMeccanografico.TabIndex = 2;
            this.txtCodiceMeccanografico.Tag = "CodiceMeccanografico";
            // 
            // ucDatiSede
            // 
            this.ucDatiSede.AutoSize = true;
            this.ucDatiSede.CAP = "";
            this.ucDatiSede.CAPEstero = "";
            this.ucDatiSede.CittaEstero = "";
            this.ucDatiSede.CodResidenzaDichiarante = 1;
            this.ucDatiSede.Comune = "";
            this.ucDatiSede.FlagObbligatorietaCap = true;
            this.ucDatiSede.FlagObbligatorietaComune = true;
            this.ucDatiSede.FlagObbligatorietaIndirizzo = true;
            this.ucDatiSede.FlagObbligatorietaProvincia = true;
            this.ucDatiSede.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ucDatiSede.Indirizzo = "";
            this.ucDatiSede.IndirizzoEstero = "";
            this.ucDatiSede.Location = new System.Drawing.Point(2, 64);
            this.ucDatiSede.MostraSceltaResidenza = false;
            this.ucDatiSede.MostraTitolo = false;
            this.ucDatiSede.Name = "ucDatiSede";
            this.ucDatiSede.Provincia = "";
            this.ucDatiSede.SiglaStato = "";
            this.ucDatiSede.Size = new System.Drawing.Size(854, 56);
            this.ucDatiSede.SottolineaturaCampiObbligatori = true;
            this.ucDatiSede.TabIndex = 8;
            this.ucDatiSede.Titolo = "Residenza";
            // 
            // ucContatti
            // 
            this.ucContatti.AutoScroll = true;
            this.ucContatti.AutoSize = true;
            this.ucContatti.Cellulare = "";
            this.ucContatti.Email = "";
            this.ucContatti.Fax = "";
            this.ucContatti.FlagObbligatorietaCellulare = false;
            this.ucContatti.FlagObbligatorietaEmail = false;
            this.ucContatti.FlagObbligatorietaFax = false;
            this.ucContatti.FlagObbligatorietaPec = false;
            this.ucContatti.FlagObbligatorietaTelefono = false;
            this.ucContatti.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ucContatti.Location = new System.Drawing.Point(0, 117);
            this.ucContatti.MostraCellulare = false;
            this.ucContatti.MostraFax = true;
            this.ucContatti.MostraTitolo = true;
            this.ucContatti.Name = "ucContatti";
            this.ucContatti.Note = "E’ necessario che venga fornito almeno un contatto tra Telefono, Fax, indirizzo E-" +
                "mail/Pec.";
            this.ucContatti.Pec = "";
            this.ucContatti.Size = new System.Drawing.Size(881, 117);
            this.ucContatti.TabIndex = 9;
            this.ucContatti.Telefono = "";
            this.ucContatti.Titolo = "Contatti della struttura";
            // 
            // lblUbicazione
            // 
            this.lblUbicazione.AutoSize = true;
            this.lblUbicazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUbicazione.Location = new System.Drawing.Point(3, 51);
            this.lblUbicazione.Name = "lblUbicazione";
            this.lblUbicazione.Size = new System.Drawing.Size(48, 13);
            this.lblUbicazione.TabIndex = 79;
            this.lblUbicazione.Text = "Sita in";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline);
            this.label2.Location = new System.Drawing.Point(4, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 78;
            this.label2.Text = "Sede legale";
            this.label2.Visible = false;
            // 
            // txtCodFisIva
            // 
            this.txtCodFisIva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodFisIva.Location = new System.Drawing.Point(579, 28);
            this.txtCodFisIva.MaxLength = 16;
            this.txtCodFisIva.Name = "txtCodFisIva";
            this.txtCodFisIva.Size = new System.Drawing.Size(139, 21);
            this.txtCodFisIva.TabIndex = 7;
            this.txtCodFisIva.Tag = "Codice fiscale";
            // 
            // txtSedeLegale
            // 
            this.txtSedeLegale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSedeLegale.Location = new System.Drawing.Point(149, 28);
            this.txtSedeLegale.MaxLength = 100;
            this.txtSedeLegale.Name = "txtSedeLegale";
            this.txtSedeLegale.Size = new System.Drawing.Size(161, 21);
            this.txtSedeLegale.TabIndex = 5;
            this.txtSedeLegale.Tag = "Sede";
            this.txtSedeLegale.Visible = false;
            // 
            // lblTipoCodice
            // 
            this.lblTipoCodice.AutoSize = true;
            this.lblTipoCodice.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblTipoCodice.Location = new System.Drawing.Point(348, 31);
            this.lblTipoCodice.Name = "lblTipoCodice";
            this.lblTipoCodice.Size = new System.Drawing.Size(87, 13);
            this.lblTipoCodice.TabIndex = 76;
            this.lblTipoCodice.Text = "CF/Partita Iva";
            // 
            // cmbCodFisPartitaIva
            // 
            this.cmbCodFisPartitaIva.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCodFisPartitaIva.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCodFisPartitaIva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodFisPartitaIva.FormattingEnabled = true;
            this.cmbCodFisPartitaIva.Items.AddRange(new object[] {
            "Codice fiscale",
            "Partita iva"});
            this.cmbCodFisPartitaIva.Location = new System.Drawing.Point(439, 28);
            this.cmbCodFisPartitaIva.Name = "cmbCodFisPartitaIva";
            this.cmbCodFisPartitaIva.Size = new System.Drawing.Size(134, 21);
            this.cmbCodFisPartitaIva.TabIndex = 6;
            this.cmbCodFisPartitaIva.SelectedIndexChanged += new System.EventHandler(this.cmbCodFisPartitaIva_SelectedIndexChanged);
            // 
            // ucStrutturaDidattica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTitolo);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Name = "ucStrutturaDidattica";
            this.Size = new System.Drawing.Size(1008, 270);
            this.panelTitolo.ResumeLayout(false);
            this.panelTitolo.PerformLayout();
            this.panelTipoStruttura.ResumeLayout(false);
            this.panelTipoStruttura.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
