namespace Dichiarazioni2014.Front_End
{
    partial class ucDatiCorso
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
            this.chkInfoCorso = new System.Windows.Forms.CheckBox();
            this.btnRimuovi = new System.Windows.Forms.Button();
            this.pnlInfoCorso = new System.Windows.Forms.Panel();
            this.lblTitoloCorso = new System.Windows.Forms.Label();
            this.txtTitoloCorso = new System.Windows.Forms.TextBox();
            this.lblScopoCorso = new System.Windows.Forms.Label();
            this.txtScopoCorso = new System.Windows.Forms.TextBox();
            this.lblFrequenza = new System.Windows.Forms.Label();
            this.numGiorniFrequenza = new System.Windows.Forms.NumericUpDown();
            this.lblModalita = new System.Windows.Forms.Label();
            this.cmbTipoFrequenza = new System.Windows.Forms.ComboBox();
            this.lblPeriodi = new System.Windows.Forms.Label();
            this.ucElencoPeriodi = new Dichiarazioni2014.Front_End.ucElencoPeriodi();
            this.ucStruttura = new Dichiarazioni2014.Front_End.ucStrutturaDidattica();
            this.pnlInfoCorso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGiorniFrequenza)).BeginInit();
            this.SuspendLayout();
            // 
            // chkInfoCorso
            // 
            this.chkInfoCorso.AutoSize = true;
            this.chkInfoCorso.Location = new System.Drawing.Point(3, 5);
            this.chkInfoCorso.Name = "chkInfoCorso";
            this.chkInfoCorso.TabIndex = 0;
            this.chkInfoCorso.Text = "Corso di formazione o addestramento (titolo, finalità e frequenza)";
            this.chkInfoCorso.CheckedChanged += new System.EventHandler(this.chkInfoCorso_CheckedChanged);
            // 
            // btnRimuovi
            // 
            this.btnRimuovi.Location = new System.Drawing.Point(860, 2);
            this.btnRimuovi.Name = "btnRimuovi";
            this.btnRimuovi.Size = new System.Drawing.Size(140, 23);
            this.btnRimuovi.TabIndex = 4;
            this.btnRimuovi.Text = "Rimuovi corso";
            this.btnRimuovi.Click += new System.EventHandler(this.btnRimuovi_Click);
            // 
            // pnlInfoCorso
            // 
            this.pnlInfoCorso.Controls.Add(this.lblTitoloCorso);
            this.pnlInfoCorso.Controls.Add(this.txtTitoloCorso);
            this.pnlInfoCorso.Controls.Add(this.lblScopoCorso);
            this.pnlInfoCorso.Controls.Add(this.txtScopoCorso);
            this.pnlInfoCorso.Controls.Add(this.lblFrequenza);
            this.pnlInfoCorso.Controls.Add(this.numGiorniFrequenza);
            this.pnlInfoCorso.Controls.Add(this.lblModalita);
            this.pnlInfoCorso.Controls.Add(this.cmbTipoFrequenza);
            this.pnlInfoCorso.Location = new System.Drawing.Point(0, 28);
            this.pnlInfoCorso.Name = "pnlInfoCorso";
            this.pnlInfoCorso.Size = new System.Drawing.Size(1008, 54);
            this.pnlInfoCorso.TabIndex = 1;
            // 
            // lblTitoloCorso
            // 
            this.lblTitoloCorso.AutoSize = true;
            this.lblTitoloCorso.Location = new System.Drawing.Point(3, 6);
            this.lblTitoloCorso.Name = "lblTitoloCorso";
            this.lblTitoloCorso.Text = "Titolo del corso";
            // 
            // txtTitoloCorso
            // 
            this.txtTitoloCorso.Location = new System.Drawing.Point(130, 3);
            this.txtTitoloCorso.MaxLength = 100;
            this.txtTitoloCorso.Name = "txtTitoloCorso";
            this.txtTitoloCorso.Size = new System.Drawing.Size(340, 21);
            this.txtTitoloCorso.TabIndex = 0;
            // 
            // lblScopoCorso
            // 
            this.lblScopoCorso.AutoSize = true;
            this.lblScopoCorso.Location = new System.Drawing.Point(480, 6);
            this.lblScopoCorso.Name = "lblScopoCorso";
            this.lblScopoCorso.Text = "Finalità";
            // 
            // txtScopoCorso
            // 
            this.txtScopoCorso.Location = new System.Drawing.Point(540, 3);
            this.txtScopoCorso.MaxLength = 100;
            this.txtScopoCorso.Name = "txtScopoCorso";
            this.txtScopoCorso.Size = new System.Drawing.Size(340, 21);
            this.txtScopoCorso.TabIndex = 1;
            // 
            // lblFrequenza
            // 
            this.lblFrequenza.AutoSize = true;
            this.lblFrequenza.Location = new System.Drawing.Point(3, 32);
            this.lblFrequenza.Name = "lblFrequenza";
            this.lblFrequenza.Text = "Frequenza";
            // 
            // numGiorniFrequenza
            // 
            this.numGiorniFrequenza.Location = new System.Drawing.Point(130, 29);
            this.numGiorniFrequenza.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.numGiorniFrequenza.Name = "numGiorniFrequenza";
            this.numGiorniFrequenza.Size = new System.Drawing.Size(50, 21);
            this.numGiorniFrequenza.TabIndex = 2;
            // 
            // lblModalita
            // 
            this.lblModalita.AutoSize = true;
            this.lblModalita.Location = new System.Drawing.Point(186, 32);
            this.lblModalita.Name = "lblModalita";
            this.lblModalita.Text = "volte con modalità";
            // 
            // cmbTipoFrequenza
            // 
            this.cmbTipoFrequenza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoFrequenza.Items.AddRange(new object[] {
            "Settimanale",
            "Mensile"});
            this.cmbTipoFrequenza.Location = new System.Drawing.Point(310, 29);
            this.cmbTipoFrequenza.Name = "cmbTipoFrequenza";
            this.cmbTipoFrequenza.Size = new System.Drawing.Size(120, 21);
            this.cmbTipoFrequenza.TabIndex = 3;
            // 
            // lblPeriodi
            // 
            this.lblPeriodi.AutoSize = true;
            this.lblPeriodi.Location = new System.Drawing.Point(3, 88);
            this.lblPeriodi.Name = "lblPeriodi";
            this.lblPeriodi.Text = "Periodi di frequenza";
            // 
            // ucElencoPeriodi
            // 
            this.ucElencoPeriodi.Location = new System.Drawing.Point(0, 106);
            this.ucElencoPeriodi.Name = "ucElencoPeriodi";
            this.ucElencoPeriodi.TabIndex = 2;
            // 
            // ucStruttura
            // 
            this.ucStruttura.Location = new System.Drawing.Point(0, 305);
            this.ucStruttura.Name = "ucStruttura";
            this.ucStruttura.TabIndex = 3;
            this.ucStruttura.Titolo = "Struttura presso cui si tiene il corso";
            // 
            // ucDatiCorso
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.chkInfoCorso);
            this.Controls.Add(this.btnRimuovi);
            this.Controls.Add(this.pnlInfoCorso);
            this.Controls.Add(this.lblPeriodi);
            this.Controls.Add(this.ucElencoPeriodi);
            this.Controls.Add(this.ucStruttura);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucDatiCorso";
            this.Size = new System.Drawing.Size(1010, 580);
            this.pnlInfoCorso.ResumeLayout(false);
            this.pnlInfoCorso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGiorniFrequenza)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkInfoCorso;
        private System.Windows.Forms.Button btnRimuovi;
        private System.Windows.Forms.Panel pnlInfoCorso;
        private System.Windows.Forms.Label lblTitoloCorso;
        private System.Windows.Forms.TextBox txtTitoloCorso;
        private System.Windows.Forms.Label lblScopoCorso;
        private System.Windows.Forms.TextBox txtScopoCorso;
        private System.Windows.Forms.Label lblFrequenza;
        private System.Windows.Forms.NumericUpDown numGiorniFrequenza;
        private System.Windows.Forms.Label lblModalita;
        private System.Windows.Forms.ComboBox cmbTipoFrequenza;
        private System.Windows.Forms.Label lblPeriodi;
        private ucElencoPeriodi ucElencoPeriodi;
        private ucStrutturaDidattica ucStruttura;
    }
}
