namespace Dichiarazioni2014.Front_End
{
    partial class ucDatiResidenza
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
            this.panelScelta = new System.Windows.Forms.Panel();
            this.rbItalia = new System.Windows.Forms.RadioButton();
            this.rbEstero = new System.Windows.Forms.RadioButton();
            this.panelItalia = new System.Windows.Forms.Panel();
            this.lblComune = new System.Windows.Forms.Label();
            this.txtComune = new System.Windows.Forms.TextBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.txtProvincia = new System.Windows.Forms.TextBox();
            this.lblCAP = new System.Windows.Forms.Label();
            this.txtCAP = new System.Windows.Forms.TextBox();
            this.lblIndirizzo = new System.Windows.Forms.Label();
            this.txtIndirizzo = new System.Windows.Forms.TextBox();
            this.panelEstero = new System.Windows.Forms.Panel();
            this.lblCittaEstero = new System.Windows.Forms.Label();
            this.txtCittaEstero = new System.Windows.Forms.TextBox();
            this.lblSiglaStato = new System.Windows.Forms.Label();
            this.txtSiglaStato = new System.Windows.Forms.TextBox();
            this.lblCAPEstero = new System.Windows.Forms.Label();
            this.txtCAPEstero = new System.Windows.Forms.TextBox();
            this.lblIndirizzoEstero = new System.Windows.Forms.Label();
            this.txtIndirizzoEstero = new System.Windows.Forms.TextBox();
            this.panelScelta.SuspendLayout();
            this.panelItalia.SuspendLayout();
            this.panelEstero.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitolo
            // 
            this.lblTitolo.AutoSize = true;
            this.lblTitolo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitolo.Location = new System.Drawing.Point(3, 3);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.TabIndex = 0;
            this.lblTitolo.Text = "Residenza";
            // 
            // panelScelta
            // 
            this.panelScelta.Controls.Add(this.rbItalia);
            this.panelScelta.Controls.Add(this.rbEstero);
            this.panelScelta.Location = new System.Drawing.Point(0, 18);
            this.panelScelta.Name = "panelScelta";
            this.panelScelta.Size = new System.Drawing.Size(854, 22);
            this.panelScelta.TabIndex = 1;
            // 
            // rbItalia
            // 
            this.rbItalia.AutoSize = true;
            this.rbItalia.Location = new System.Drawing.Point(3, 2);
            this.rbItalia.Name = "rbItalia";
            this.rbItalia.Size = new System.Drawing.Size(60, 17);
            this.rbItalia.TabIndex = 0;
            this.rbItalia.Text = "Italia";
            this.rbItalia.CheckedChanged += new System.EventHandler(this.rbResidenza_CheckedChanged);
            // 
            // rbEstero
            // 
            this.rbEstero.AutoSize = true;
            this.rbEstero.Location = new System.Drawing.Point(90, 2);
            this.rbEstero.Name = "rbEstero";
            this.rbEstero.Size = new System.Drawing.Size(70, 17);
            this.rbEstero.TabIndex = 1;
            this.rbEstero.Text = "Estero";
            // 
            // panelItalia
            // 
            this.panelItalia.Controls.Add(this.lblComune);
            this.panelItalia.Controls.Add(this.txtComune);
            this.panelItalia.Controls.Add(this.lblProvincia);
            this.panelItalia.Controls.Add(this.txtProvincia);
            this.panelItalia.Controls.Add(this.lblCAP);
            this.panelItalia.Controls.Add(this.txtCAP);
            this.panelItalia.Controls.Add(this.lblIndirizzo);
            this.panelItalia.Controls.Add(this.txtIndirizzo);
            this.panelItalia.Location = new System.Drawing.Point(0, 40);
            this.panelItalia.Name = "panelItalia";
            this.panelItalia.Size = new System.Drawing.Size(854, 26);
            this.panelItalia.TabIndex = 2;
            // 
            // lblComune
            // 
            this.lblComune.AutoSize = true;
            this.lblComune.Location = new System.Drawing.Point(3, 6);
            this.lblComune.Name = "lblComune";
            this.lblComune.TabIndex = 0;
            this.lblComune.Text = "Comune";
            // 
            // txtComune
            // 
            this.txtComune.Location = new System.Drawing.Point(65, 3);
            this.txtComune.Name = "txtComune";
            this.txtComune.Size = new System.Drawing.Size(190, 21);
            this.txtComune.TabIndex = 1;
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Location = new System.Drawing.Point(265, 6);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.TabIndex = 2;
            this.lblProvincia.Text = "Prov.";
            // 
            // txtProvincia
            // 
            this.txtProvincia.Location = new System.Drawing.Point(305, 3);
            this.txtProvincia.MaxLength = 2;
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.Size = new System.Drawing.Size(35, 21);
            this.txtProvincia.TabIndex = 3;
            // 
            // lblCAP
            // 
            this.lblCAP.AutoSize = true;
            this.lblCAP.Location = new System.Drawing.Point(350, 6);
            this.lblCAP.Name = "lblCAP";
            this.lblCAP.TabIndex = 4;
            this.lblCAP.Text = "CAP";
            // 
            // txtCAP
            // 
            this.txtCAP.Location = new System.Drawing.Point(385, 3);
            this.txtCAP.MaxLength = 5;
            this.txtCAP.Name = "txtCAP";
            this.txtCAP.Size = new System.Drawing.Size(55, 21);
            this.txtCAP.TabIndex = 5;
            // 
            // lblIndirizzo
            // 
            this.lblIndirizzo.AutoSize = true;
            this.lblIndirizzo.Location = new System.Drawing.Point(450, 6);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.TabIndex = 6;
            this.lblIndirizzo.Text = "Indirizzo";
            // 
            // txtIndirizzo
            // 
            this.txtIndirizzo.Location = new System.Drawing.Point(520, 3);
            this.txtIndirizzo.Name = "txtIndirizzo";
            this.txtIndirizzo.Size = new System.Drawing.Size(320, 21);
            this.txtIndirizzo.TabIndex = 7;
            // 
            // panelEstero
            // 
            this.panelEstero.Controls.Add(this.lblCittaEstero);
            this.panelEstero.Controls.Add(this.txtCittaEstero);
            this.panelEstero.Controls.Add(this.lblSiglaStato);
            this.panelEstero.Controls.Add(this.txtSiglaStato);
            this.panelEstero.Controls.Add(this.lblCAPEstero);
            this.panelEstero.Controls.Add(this.txtCAPEstero);
            this.panelEstero.Controls.Add(this.lblIndirizzoEstero);
            this.panelEstero.Controls.Add(this.txtIndirizzoEstero);
            this.panelEstero.Location = new System.Drawing.Point(0, 40);
            this.panelEstero.Name = "panelEstero";
            this.panelEstero.Size = new System.Drawing.Size(854, 26);
            this.panelEstero.TabIndex = 3;
            this.panelEstero.Visible = false;
            // 
            // lblCittaEstero
            // 
            this.lblCittaEstero.AutoSize = true;
            this.lblCittaEstero.Location = new System.Drawing.Point(3, 6);
            this.lblCittaEstero.Name = "lblCittaEstero";
            this.lblCittaEstero.TabIndex = 0;
            this.lblCittaEstero.Text = "Città";
            // 
            // txtCittaEstero
            // 
            this.txtCittaEstero.Location = new System.Drawing.Point(65, 3);
            this.txtCittaEstero.Name = "txtCittaEstero";
            this.txtCittaEstero.Size = new System.Drawing.Size(190, 21);
            this.txtCittaEstero.TabIndex = 1;
            // 
            // lblSiglaStato
            // 
            this.lblSiglaStato.AutoSize = true;
            this.lblSiglaStato.Location = new System.Drawing.Point(265, 6);
            this.lblSiglaStato.Name = "lblSiglaStato";
            this.lblSiglaStato.TabIndex = 2;
            this.lblSiglaStato.Text = "Stato";
            // 
            // txtSiglaStato
            // 
            this.txtSiglaStato.Location = new System.Drawing.Point(310, 3);
            this.txtSiglaStato.Name = "txtSiglaStato";
            this.txtSiglaStato.Size = new System.Drawing.Size(90, 21);
            this.txtSiglaStato.TabIndex = 3;
            // 
            // lblCAPEstero
            // 
            this.lblCAPEstero.AutoSize = true;
            this.lblCAPEstero.Location = new System.Drawing.Point(410, 6);
            this.lblCAPEstero.Name = "lblCAPEstero";
            this.lblCAPEstero.TabIndex = 4;
            this.lblCAPEstero.Text = "CAP";
            // 
            // txtCAPEstero
            // 
            this.txtCAPEstero.Location = new System.Drawing.Point(445, 3);
            this.txtCAPEstero.MaxLength = 10;
            this.txtCAPEstero.Name = "txtCAPEstero";
            this.txtCAPEstero.Size = new System.Drawing.Size(65, 21);
            this.txtCAPEstero.TabIndex = 5;
            // 
            // lblIndirizzoEstero
            // 
            this.lblIndirizzoEstero.AutoSize = true;
            this.lblIndirizzoEstero.Location = new System.Drawing.Point(520, 6);
            this.lblIndirizzoEstero.Name = "lblIndirizzoEstero";
            this.lblIndirizzoEstero.TabIndex = 6;
            this.lblIndirizzoEstero.Text = "Indirizzo";
            // 
            // txtIndirizzoEstero
            // 
            this.txtIndirizzoEstero.Location = new System.Drawing.Point(590, 3);
            this.txtIndirizzoEstero.Name = "txtIndirizzoEstero";
            this.txtIndirizzoEstero.Size = new System.Drawing.Size(250, 21);
            this.txtIndirizzoEstero.TabIndex = 7;
            // 
            // ucDatiResidenza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitolo);
            this.Controls.Add(this.panelScelta);
            this.Controls.Add(this.panelItalia);
            this.Controls.Add(this.panelEstero);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Name = "ucDatiResidenza";
            this.Size = new System.Drawing.Size(854, 66);
            this.panelScelta.ResumeLayout(false);
            this.panelScelta.PerformLayout();
            this.panelItalia.ResumeLayout(false);
            this.panelItalia.PerformLayout();
            this.panelEstero.ResumeLayout(false);
            this.panelEstero.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Panel panelScelta;
        private System.Windows.Forms.RadioButton rbItalia;
        private System.Windows.Forms.RadioButton rbEstero;
        private System.Windows.Forms.Panel panelItalia;
        private System.Windows.Forms.Label lblComune;
        private System.Windows.Forms.TextBox txtComune;
        private System.Windows.Forms.Label lblProvincia;
        private System.Windows.Forms.TextBox txtProvincia;
        private System.Windows.Forms.Label lblCAP;
        private System.Windows.Forms.TextBox txtCAP;
        private System.Windows.Forms.Label lblIndirizzo;
        private System.Windows.Forms.TextBox txtIndirizzo;
        private System.Windows.Forms.Panel panelEstero;
        private System.Windows.Forms.Label lblCittaEstero;
        private System.Windows.Forms.TextBox txtCittaEstero;
        private System.Windows.Forms.Label lblSiglaStato;
        private System.Windows.Forms.TextBox txtSiglaStato;
        private System.Windows.Forms.Label lblCAPEstero;
        private System.Windows.Forms.TextBox txtCAPEstero;
        private System.Windows.Forms.Label lblIndirizzoEstero;
        private System.Windows.Forms.TextBox txtIndirizzoEstero;
    }
}
