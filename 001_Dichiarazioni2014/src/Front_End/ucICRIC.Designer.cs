namespace Dichiarazioni2014.Front_End
{
    partial class ucICRIC
    {
        private System.Windows.Forms.Panel panCertificato;
        private System.Windows.Forms.Label lblDichiaraChe;
        private System.Windows.Forms.CheckBox chkCertificatoMedico;
        private System.Windows.Forms.TextBox txtIntestazione;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabAnnoPrecedente;
        private System.Windows.Forms.TabPage tabAnnoCorrente;
        private ucAnnoPrecedenteICRIC ucAnnoPrecedente;
        private ucAnnoCorrenteICRIC ucAnnoCorrente;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panCertificato = new System.Windows.Forms.Panel();
            this.txtIntestazione = new System.Windows.Forms.TextBox();
            this.chkCertificatoMedico = new System.Windows.Forms.CheckBox();
            this.lblDichiaraChe = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabAnnoPrecedente = new System.Windows.Forms.TabPage();
            this.ucAnnoPrecedente = new ucAnnoPrecedenteICRIC();
            this.tabAnnoCorrente = new System.Windows.Forms.TabPage();
            this.ucAnnoCorrente = new ucAnnoCorrenteICRIC();
            this.panCertificato.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabAnnoPrecedente.SuspendLayout();
            this.tabAnnoCorrente.SuspendLayout();
            this.SuspendLayout();
            // 
            // panCertificato
            // 
            this.panCertificato.Controls.Add(this.txtIntestazione);
            this.panCertificato.Controls.Add(this.chkCertificatoMedico);
            this.panCertificato.Controls.Add(this.lblDichiaraChe);
            this.panCertificato.Dock = System.Windows.Forms.DockStyle.Top;
            this.panCertificato.Location = new System.Drawing.Point(0, 0);
            this.panCertificato.Name = "panCertificato";
            this.panCertificato.Size = new System.Drawing.Size(700, 70);
            this.panCertificato.TabIndex = 0;
            // 
            // txtIntestazione
            // 
            this.txtIntestazione.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIntestazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntestazione.Location = new System.Drawing.Point(29, 13);
            this.txtIntestazione.Name = "txtIntestazione";
            this.txtIntestazione.ReadOnly = true;
            this.txtIntestazione.Size = new System.Drawing.Size(660, 17);
            this.txtIntestazione.TabIndex = 101;
            this.txtIntestazione.TabStop = false;
            this.txtIntestazione.Text = "consegnato certificato medico attestante la disabilità intellettivo o minorazione psichica";
            // 
            // chkCertificatoMedico
            // 
            this.chkCertificatoMedico.AutoSize = true;
            this.chkCertificatoMedico.Location = new System.Drawing.Point(10, 13);
            this.chkCertificatoMedico.Name = "chkCertificatoMedico";
            this.chkCertificatoMedico.Size = new System.Drawing.Size(15, 14);
            this.chkCertificatoMedico.TabIndex = 1;
            this.chkCertificatoMedico.UseVisualStyleBackColor = true;
            this.chkCertificatoMedico.CheckedChanged += new System.EventHandler(this.chkCertificatoMedico_CheckedChanged);
            // 
            // lblDichiaraChe
            // 
            this.lblDichiaraChe.AutoSize = true;
            this.lblDichiaraChe.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDichiaraChe.Location = new System.Drawing.Point(260, 40);
            this.lblDichiaraChe.Name = "lblDichiaraChe";
            this.lblDichiaraChe.Size = new System.Drawing.Size(178, 23);
            this.lblDichiaraChe.TabIndex = 2;
            this.lblDichiaraChe.Text = "DICHIARA CHE";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabAnnoPrecedente);
            this.tabControl.Controls.Add(this.tabAnnoCorrente);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 70);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(700, 360);
            this.tabControl.TabIndex = 3;
            // 
            // tabAnnoPrecedente
            // 
            this.tabAnnoPrecedente.Controls.Add(this.ucAnnoPrecedente);
            this.tabAnnoPrecedente.Location = new System.Drawing.Point(4, 22);
            this.tabAnnoPrecedente.Name = "tabAnnoPrecedente";
            this.tabAnnoPrecedente.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnnoPrecedente.Size = new System.Drawing.Size(692, 334);
            this.tabAnnoPrecedente.TabIndex = 0;
            this.tabAnnoPrecedente.Text = "Anno 2013";
            this.tabAnnoPrecedente.UseVisualStyleBackColor = true;
            // 
            // ucAnnoPrecedente
            // 
            this.ucAnnoPrecedente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnnoPrecedente.Location = new System.Drawing.Point(3, 3);
            this.ucAnnoPrecedente.Name = "ucAnnoPrecedente";
            this.ucAnnoPrecedente.Size = new System.Drawing.Size(686, 328);
            this.ucAnnoPrecedente.TabIndex = 0;
            // 
            // tabAnnoCorrente
            // 
            this.tabAnnoCorrente.Controls.Add(this.ucAnnoCorrente);
            this.tabAnnoCorrente.Location = new System.Drawing.Point(4, 22);
            this.tabAnnoCorrente.Name = "tabAnnoCorrente";
            this.tabAnnoCorrente.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnnoCorrente.Size = new System.Drawing.Size(692, 334);
            this.tabAnnoCorrente.TabIndex = 1;
            this.tabAnnoCorrente.Text = "Anno 2014";
            this.tabAnnoCorrente.UseVisualStyleBackColor = true;
            // 
            // ucAnnoCorrente
            // 
            this.ucAnnoCorrente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnnoCorrente.Location = new System.Drawing.Point(3, 3);
            this.ucAnnoCorrente.Name = "ucAnnoCorrente";
            this.ucAnnoCorrente.Size = new System.Drawing.Size(686, 328);
            this.ucAnnoCorrente.TabIndex = 0;
            // 
            // ucICRIC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panCertificato);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucICRIC";
            this.Size = new System.Drawing.Size(700, 430);
            this.panCertificato.ResumeLayout(false);
            this.panCertificato.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabAnnoPrecedente.ResumeLayout(false);
            this.tabAnnoCorrente.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
