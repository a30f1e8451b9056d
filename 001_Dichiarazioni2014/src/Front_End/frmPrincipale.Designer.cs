namespace Dichiarazioni2014.Front_End
{
    partial class frmPrincipale
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panStringa;
        private System.Windows.Forms.Label lblStringa;
        private System.Windows.Forms.TextBox txtStringa;
        private System.Windows.Forms.Label lblCodiceFiscale;
        private System.Windows.Forms.TextBox txtCodiceFiscale;
        private System.Windows.Forms.Button btnNuovaDichiarazione;
        private System.Windows.Forms.Panel panPagina;
        private System.Windows.Forms.Panel panComandi;
        private System.Windows.Forms.Label lblMessaggio;
        private System.Windows.Forms.ListBox lstErrori;
        private System.Windows.Forms.Button btnAvanti;
        private System.Windows.Forms.Button btnControlla;
        private System.Windows.Forms.Button btnStampa;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panStringa = new System.Windows.Forms.Panel();
            this.lblStringa = new System.Windows.Forms.Label();
            this.txtStringa = new System.Windows.Forms.TextBox();
            this.lblCodiceFiscale = new System.Windows.Forms.Label();
            this.txtCodiceFiscale = new System.Windows.Forms.TextBox();
            this.btnNuovaDichiarazione = new System.Windows.Forms.Button();
            this.panPagina = new System.Windows.Forms.Panel();
            this.panComandi = new System.Windows.Forms.Panel();
            this.lblMessaggio = new System.Windows.Forms.Label();
            this.lstErrori = new System.Windows.Forms.ListBox();
            this.btnAvanti = new System.Windows.Forms.Button();
            this.btnControlla = new System.Windows.Forms.Button();
            this.btnStampa = new System.Windows.Forms.Button();
            this.panStringa.SuspendLayout();
            this.panComandi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panStringa
            // 
            this.panStringa.Controls.Add(this.lblStringa);
            this.panStringa.Controls.Add(this.txtStringa);
            this.panStringa.Controls.Add(this.lblCodiceFiscale);
            this.panStringa.Controls.Add(this.txtCodiceFiscale);
            this.panStringa.Controls.Add(this.btnNuovaDichiarazione);
            this.panStringa.Dock = System.Windows.Forms.DockStyle.Top;
            this.panStringa.Name = "panStringa";
            this.panStringa.Size = new System.Drawing.Size(1050, 40);
            this.panStringa.TabIndex = 0;
            // 
            // lblStringa
            // 
            this.lblStringa.AutoSize = true;
            this.lblStringa.Location = new System.Drawing.Point(10, 13);
            this.lblStringa.Name = "lblStringa";
            this.lblStringa.Text = "Stringa";
            // 
            // txtStringa
            // 
            this.txtStringa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStringa.Location = new System.Drawing.Point(70, 10);
            this.txtStringa.MaxLength = 22;
            this.txtStringa.Name = "txtStringa";
            this.txtStringa.Size = new System.Drawing.Size(200, 21);
            this.txtStringa.TabIndex = 1;
            // 
            // lblCodiceFiscale
            // 
            this.lblCodiceFiscale.AutoSize = true;
            this.lblCodiceFiscale.Location = new System.Drawing.Point(290, 13);
            this.lblCodiceFiscale.Name = "lblCodiceFiscale";
            this.lblCodiceFiscale.Text = "Codice fiscale del titolare";
            // 
            // txtCodiceFiscale
            // 
            this.txtCodiceFiscale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodiceFiscale.Location = new System.Drawing.Point(460, 10);
            this.txtCodiceFiscale.MaxLength = 16;
            this.txtCodiceFiscale.Name = "txtCodiceFiscale";
            this.txtCodiceFiscale.Size = new System.Drawing.Size(150, 21);
            this.txtCodiceFiscale.TabIndex = 2;
            // 
            // btnNuovaDichiarazione
            // 
            this.btnNuovaDichiarazione.Location = new System.Drawing.Point(630, 8);
            this.btnNuovaDichiarazione.Name = "btnNuovaDichiarazione";
            this.btnNuovaDichiarazione.Size = new System.Drawing.Size(160, 25);
            this.btnNuovaDichiarazione.TabIndex = 3;
            this.btnNuovaDichiarazione.Text = "Nuova dichiarazione";
            this.btnNuovaDichiarazione.Click += new System.EventHandler(this.btnNuovaDichiarazione_Click);
            // 
            // panPagina
            // 
            this.panPagina.AutoScroll = true;
            this.panPagina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPagina.Name = "panPagina";
            this.panPagina.TabIndex = 1;
            // 
            // panComandi
            // 
            this.panComandi.Controls.Add(this.lstErrori);
            this.panComandi.Controls.Add(this.lblMessaggio);
            this.panComandi.Controls.Add(this.btnAvanti);
            this.panComandi.Controls.Add(this.btnControlla);
            this.panComandi.Controls.Add(this.btnStampa);
            this.panComandi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panComandi.Name = "panComandi";
            this.panComandi.Size = new System.Drawing.Size(1050, 150);
            this.panComandi.TabIndex = 2;
            // 
            // lblMessaggio
            // 
            this.lblMessaggio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMessaggio.Location = new System.Drawing.Point(10, 8);
            this.lblMessaggio.Name = "lblMessaggio";
            this.lblMessaggio.Size = new System.Drawing.Size(640, 25);
            // 
            // btnAvanti
            // 
            this.btnAvanti.Enabled = false;
            this.btnAvanti.Location = new System.Drawing.Point(700, 6);
            this.btnAvanti.Name = "btnAvanti";
            this.btnAvanti.Size = new System.Drawing.Size(100, 25);
            this.btnAvanti.TabIndex = 5;
            this.btnAvanti.Text = "Avanti";
            this.btnAvanti.Click += new System.EventHandler(this.btnAvanti_Click);
            // 
            // btnControlla
            // 
            this.btnControlla.Enabled = false;
            this.btnControlla.Location = new System.Drawing.Point(810, 6);
            this.btnControlla.Name = "btnControlla";
            this.btnControlla.Size = new System.Drawing.Size(100, 25);
            this.btnControlla.TabIndex = 6;
            this.btnControlla.Text = "Controlla";
            this.btnControlla.Click += new System.EventHandler(this.btnControlla_Click);
            // 
            // btnStampa
            // 
            this.btnStampa.Enabled = false;
            this.btnStampa.Location = new System.Drawing.Point(920, 6);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(100, 25);
            this.btnStampa.TabIndex = 7;
            this.btnStampa.Text = "Stampa";
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // lstErrori
            // 
            this.lstErrori.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstErrori.HorizontalScrollbar = true;
            this.lstErrori.Location = new System.Drawing.Point(10, 36);
            this.lstErrori.Name = "lstErrori";
            this.lstErrori.Size = new System.Drawing.Size(1030, 108);
            this.lstErrori.TabIndex = 4;
            // 
            // frmPrincipale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 760);
            this.Controls.Add(this.panPagina);
            this.Controls.Add(this.panComandi);
            this.Controls.Add(this.panStringa);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Name = "frmPrincipale";
            this.Text = "Dichiarazioni di responsabilità 2014";
            this.panStringa.ResumeLayout(false);
            this.panStringa.PerformLayout();
            this.panComandi.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
