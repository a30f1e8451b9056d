namespace Dichiarazioni2014.Front_End
{
    partial class ucRappresentanteLegale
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
            this.pnlContenuto = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitoloRL1 = new System.Windows.Forms.Label();
            this.ucDatiAnagraficiRL1 = new Dichiarazioni2014.Front_End.ucDatiAnagrafici();
            this.ucDatiResidenzaRL1 = new Dichiarazioni2014.Front_End.ucDatiResidenza();
            this.ucContattiRL1 = new Dichiarazioni2014.Front_End.ucContatti();
            this.ucDocumentoRL1 = new Dichiarazioni2014.Front_End.ucDocumentoRiconoscimento();
            this.pnlQualifica = new System.Windows.Forms.Panel();
            this.lblQualificaRL1 = new System.Windows.Forms.Label();
            this.cmbQualificaRL1 = new System.Windows.Forms.ComboBox();
            this.ucDecretoNomina = new Dichiarazioni2014.Front_End.ucDatiDecreto();
            this.chkAssenzaSecondoGenitore = new System.Windows.Forms.CheckBox();
            this.pnlSecondoGenitore = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitoloRL2 = new System.Windows.Forms.Label();
            this.ucDatiAnagraficiRL2 = new Dichiarazioni2014.Front_End.ucDatiAnagrafici();
            this.chkStessaResidenzaRL2 = new System.Windows.Forms.CheckBox();
            this.ucDatiResidenzaRL2 = new Dichiarazioni2014.Front_End.ucDatiResidenza();
            this.chkIndirizzoComunicazioniRL2 = new System.Windows.Forms.CheckBox();
            this.ucContattiRL2 = new Dichiarazioni2014.Front_End.ucContatti();
            this.ucDocumentoRL2 = new Dichiarazioni2014.Front_End.ucDocumentoRiconoscimento();
            this.pnlContenuto.SuspendLayout();
            this.pnlQualifica.SuspendLayout();
            this.pnlSecondoGenitore.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContenuto
            // 
            this.pnlContenuto.AutoScroll = true;
            this.pnlContenuto.Controls.Add(this.lblTitoloRL1);
            this.pnlContenuto.Controls.Add(this.ucDatiAnagraficiRL1);
            this.pnlContenuto.Controls.Add(this.ucDatiResidenzaRL1);
            this.pnlContenuto.Controls.Add(this.ucContattiRL1);
            this.pnlContenuto.Controls.Add(this.ucDocumentoRL1);
            this.pnlContenuto.Controls.Add(this.pnlQualifica);
            this.pnlContenuto.Controls.Add(this.ucDecretoNomina);
            this.pnlContenuto.Controls.Add(this.chkAssenzaSecondoGenitore);
            this.pnlContenuto.Controls.Add(this.pnlSecondoGenitore);
            this.pnlContenuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContenuto.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlContenuto.Name = "pnlContenuto";
            this.pnlContenuto.WrapContents = false;
            // 
            // lblTitoloRL1
            // 
            this.lblTitoloRL1.AutoSize = true;
            this.lblTitoloRL1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitoloRL1.Name = "lblTitoloRL1";
            this.lblTitoloRL1.Text = "Genitore o tutore che dichiara";
            // 
            // ucDatiAnagraficiRL1
            // 
            this.ucDatiAnagraficiRL1.Name = "ucDatiAnagraficiRL1";
            this.ucDatiAnagraficiRL1.TabIndex = 0;
            // 
            // ucDatiResidenzaRL1
            // 
            this.ucDatiResidenzaRL1.Name = "ucDatiResidenzaRL1";
            this.ucDatiResidenzaRL1.TabIndex = 1;
            // 
            // ucContattiRL1
            // 
            this.ucContattiRL1.Name = "ucContattiRL1";
            this.ucContattiRL1.TabIndex = 2;
            // 
            // ucDocumentoRL1
            // 
            this.ucDocumentoRL1.Name = "ucDocumentoRL1";
            this.ucDocumentoRL1.TabIndex = 3;
            // 
            // pnlQualifica
            // 
            this.pnlQualifica.Controls.Add(this.lblQualificaRL1);
            this.pnlQualifica.Controls.Add(this.cmbQualificaRL1);
            this.pnlQualifica.Name = "pnlQualifica";
            this.pnlQualifica.Size = new System.Drawing.Size(740, 28);
            this.pnlQualifica.TabIndex = 4;
            // 
            // lblQualificaRL1
            // 
            this.lblQualificaRL1.AutoSize = true;
            this.lblQualificaRL1.Location = new System.Drawing.Point(3, 6);
            this.lblQualificaRL1.Name = "lblQualificaRL1";
            this.lblQualificaRL1.Text = "In qualità di";
            // 
            // cmbQualificaRL1
            // 
            this.cmbQualificaRL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQualificaRL1.Items.AddRange(new object[] {
            "genitore",
            "genitore affidatario",
            "genitore adottivo",
            "tutore",
            "curatore"});
            this.cmbQualificaRL1.Location = new System.Drawing.Point(90, 3);
            this.cmbQualificaRL1.Name = "cmbQualificaRL1";
            this.cmbQualificaRL1.Size = new System.Drawing.Size(200, 21);
            this.cmbQualificaRL1.TabIndex = 0;
            this.cmbQualificaRL1.SelectedIndexChanged += new System.EventHandler(this.AggiornaVisibilita);
            // 
            // ucDecretoNomina
            // 
            this.ucDecretoNomina.Name = "ucDecretoNomina";
            this.ucDecretoNomina.TabIndex = 5;
            // 
            // chkAssenzaSecondoGenitore
            // 
            this.chkAssenzaSecondoGenitore.AutoSize = true;
            this.chkAssenzaSecondoGenitore.Name = "chkAssenzaSecondoGenitore";
            this.chkAssenzaSecondoGenitore.TabIndex = 6;
            this.chkAssenzaSecondoGenitore.Text = "Dati dell'altro genitore assenti";
            this.chkAssenzaSecondoGenitore.CheckedChanged += new System.EventHandler(this.AggiornaVisibilita);
            // 
            // pnlSecondoGenitore
            // 
            this.pnlSecondoGenitore.AutoSize = true;
            this.pnlSecondoGenitore.Controls.Add(this.lblTitoloRL2);
            this.pnlSecondoGenitore.Controls.Add(this.ucDatiAnagraficiRL2);
            this.pnlSecondoGenitore.Controls.Add(this.chkStessaResidenzaRL2);
            this.pnlSecondoGenitore.Controls.Add(this.ucDatiResidenzaRL2);
            this.pnlSecondoGenitore.Controls.Add(this.chkIndirizzoComunicazioniRL2);
            this.pnlSecondoGenitore.Controls.Add(this.ucContattiRL2);
            this.pnlSecondoGenitore.Controls.Add(this.ucDocumentoRL2);
            this.pnlSecondoGenitore.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlSecondoGenitore.Name = "pnlSecondoGenitore";
            this.pnlSecondoGenitore.TabIndex = 7;
            this.pnlSecondoGenitore.WrapContents = false;
            // 
            // lblTitoloRL2
            // 
            this.lblTitoloRL2.AutoSize = true;
            this.lblTitoloRL2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitoloRL2.Name = "lblTitoloRL2";
            this.lblTitoloRL2.Text = "Altro genitore";
            // 
            // ucDatiAnagraficiRL2
            // 
            this.ucDatiAnagraficiRL2.Name = "ucDatiAnagraficiRL2";
            this.ucDatiAnagraficiRL2.TabIndex = 0;
            // 
            // chkStessaResidenzaRL2
            // 
            this.chkStessaResidenzaRL2.AutoSize = true;
            this.chkStessaResidenzaRL2.Name = "chkStessaResidenzaRL2";
            this.chkStessaResidenzaRL2.TabIndex = 1;
            this.chkStessaResidenzaRL2.Text = "Stessa residenza del genitore dichiarante";
            this.chkStessaResidenzaRL2.CheckedChanged += new System.EventHandler(this.AggiornaVisibilita);
            // 
            // ucDatiResidenzaRL2
            // 
            this.ucDatiResidenzaRL2.Name = "ucDatiResidenzaRL2";
            this.ucDatiResidenzaRL2.TabIndex = 2;
            // 
            // chkIndirizzoComunicazioniRL2
            // 
            this.chkIndirizzoComunicazioniRL2.AutoSize = true;
            this.chkIndirizzoComunicazioniRL2.Name = "chkIndirizzoComunicazioniRL2";
            this.chkIndirizzoComunicazioniRL2.TabIndex = 3;
            this.chkIndirizzoComunicazioniRL2.Text = "Comunicazioni cartacee all'indirizzo dell'altro genitore";
            // 
            // ucContattiRL2
            // 
            this.ucContattiRL2.Name = "ucContattiRL2";
            this.ucContattiRL2.TabIndex = 4;
            // 
            // ucDocumentoRL2
            // 
            this.ucDocumentoRL2.Name = "ucDocumentoRL2";
            this.ucDocumentoRL2.TabIndex = 5;
            // 
            // ucRappresentanteLegale
            // 
            this.Controls.Add(this.pnlContenuto);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucRappresentanteLegale";
            this.Size = new System.Drawing.Size(1000, 600);
            this.pnlSecondoGenitore.ResumeLayout(false);
            this.pnlSecondoGenitore.PerformLayout();
            this.pnlQualifica.ResumeLayout(false);
            this.pnlQualifica.PerformLayout();
            this.pnlContenuto.ResumeLayout(false);
            this.pnlContenuto.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlContenuto;
        private System.Windows.Forms.Label lblTitoloRL1;
        private ucDatiAnagrafici ucDatiAnagraficiRL1;
        private ucDatiResidenza ucDatiResidenzaRL1;
        private ucContatti ucContattiRL1;
        private ucDocumentoRiconoscimento ucDocumentoRL1;
        private System.Windows.Forms.Panel pnlQualifica;
        private System.Windows.Forms.Label lblQualificaRL1;
        private System.Windows.Forms.ComboBox cmbQualificaRL1;
        private ucDatiDecreto ucDecretoNomina;
        private System.Windows.Forms.CheckBox chkAssenzaSecondoGenitore;
        private System.Windows.Forms.FlowLayoutPanel pnlSecondoGenitore;
        private System.Windows.Forms.Label lblTitoloRL2;
        private ucDatiAnagrafici ucDatiAnagraficiRL2;
        private System.Windows.Forms.CheckBox chkStessaResidenzaRL2;
        private ucDatiResidenza ucDatiResidenzaRL2;
        private System.Windows.Forms.CheckBox chkIndirizzoComunicazioniRL2;
        private ucContatti ucContattiRL2;
        private ucDocumentoRiconoscimento ucDocumentoRL2;
    }
}
