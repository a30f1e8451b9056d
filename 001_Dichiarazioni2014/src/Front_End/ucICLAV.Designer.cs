namespace Dichiarazioni2014.Front_End
{
    partial class ucICLAV
    {
        private System.Windows.Forms.Panel panCertificato;
        private System.Windows.Forms.Label lblDichiaraChe;
        private System.Windows.Forms.CheckBox chkCertificatoMedico;
        private System.Windows.Forms.TextBox txtIntestazione;
        private System.Windows.Forms.TextBox txtInfoDicitura;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tab2013;
        private System.Windows.Forms.TabPage tab2014;
        private ucAnnoICLAV ucAnnoICLAVPrecedente;
        private ucAnnoICLAV2014 ucAnnoICLAVCorrente;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucICLAV));
            this.panCertificato = new System.Windows.Forms.Panel();
            this.txtInfoDicitura = new System.Windows.Forms.TextBox();
            this.txtIntestazione = new System.Windows.Forms.TextBox();
            this.chkCertificatoMedico = new System.Windows.Forms.CheckBox();
            this.lblDichiaraChe = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tab2013 = new System.Windows.Forms.TabPage();
            this.ucAnnoICLAVPrecedente = new ucAnnoICLAV();
            this.tab2014 = new System.Windows.Forms.TabPage();
            this.ucAnnoICLAVCorrente = new ucAnnoICLAV2014();
            this.panCertificato.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tab2013.SuspendLayout();
            this.tab2014.SuspendLayout();
            this.SuspendLayout();
            // 
            // panCertificato
            // 
            this.panCertificato.Controls.Add(this.txtInfoDicitura);
            this.panCertificato.Controls.Add(this.txtIntestazione);
            this.panCertificato.Controls.Add(this.chkCertificatoMedico);
            this.panCertificato.Controls.Add(this.lblDichiaraChe);
            this.panCertificato.Dock = System.Windows.Forms.DockStyle.Top;
            this.panCertificato.Location = new System.Drawing.Point(0, 0);
            this.panCertificato.Name = "panCertificato";
            this.panCertificato.Size = new System.Drawing.Size(1008, 100);
            this.panCertificato.TabIndex = 25;
            // 
            // txtInfoDicitura
            // 
            this.txtInfoDicitura.BackColor = System.Drawing.SystemColors.Control;
            this.txtInfoDicitura.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfoDicitura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoDicitura.Location = new System.Drawing.Point(7, 37);
            this.txtInfoDicitura.Multiline = true;
            this.txtInfoDicitura.Name = "txtInfoDicitura";
            this.txtInfoDicitura.ReadOnly = true;
            this.txtInfoDicitura.Size = new System.Drawing.Size(994, 32);
            this.txtInfoDicitura.TabIndex = 102;
            this.txtInfoDicitura.TabStop = false;
            this.txtInfoDicitura.Text = resources.GetString("txtInfoDicitura.Text");
            // 
            // txtIntestazione
            // 
            this.txtIntestazione.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIntestazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntestazione.ForeColor = System.Drawing.Color.White;
            this.txtIntestazione.Location = new System.Drawing.Point(29, 13);
            this.txtIntestazione.Multiline = true;
            this.txtIntestazione.Name = "txtIntestazione";
            this.txtIntestazione.ReadOnly = true;
            this.txtIntestazione.Size = new System.Drawing.Size(880, 17);
            this.txtIntestazione.TabIndex = 101;
            this.txtIntestazione.TabStop = false;
            this.txtIntestazione.Text = "consegnato certificato medico attestante la disabilità intellettivo o minorazione  psichica ";
            // 
            // chkCertificatoMedico
            // 
            this.chkCertificatoMedico.AutoSize = true;
            this.chkCertificatoMedico.Location = new System.Drawing.Point(10, 13);
            this.chkCertificatoMedico.Name = "chkCertificatoMedico";
            this.chkCertificatoMedico.Size = new System.Drawing.Size(15, 14);
            this.chkCertificatoMedico.TabIndex = 5;
            this.chkCertificatoMedico.UseVisualStyleBackColor = true;
            this.chkCertificatoMedico.CheckedChanged += new System.EventHandler(this.chkCertificatoMedico_CheckedChanged);
            // 
            // lblDichiaraChe
            // 
            this.lblDichiaraChe.AutoSize = true;
            this.lblDichiaraChe.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDichiaraChe.Location = new System.Drawing.Point(398, 72);
            this.lblDichiaraChe.Name = "lblDichiaraChe";
            this.lblDichiaraChe.Size = new System.Drawing.Size(178, 23);
            this.lblDichiaraChe.TabIndex = 4;
            this.lblDichiaraChe.Text = "DICHIARA CHE ";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tab2013);
            this.tabControl.Controls.Add(this.tab2014);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 100);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1008, 1094);
            this.tabControl.TabIndex = 104;
            // 
            // tab2013
            // 
            this.tab2013.Controls.Add(this.ucAnnoICLAVPrecedente);
            this.tab2013.Location = new System.Drawing.Point(4, 22);
            this.tab2013.Name = "tab2013";
            this.tab2013.Padding = new System.Windows.Forms.Padding(3);
            this.tab2013.Size = new System.Drawing.Size(1000, 1068);
            this.tab2013.TabIndex = 0;
            this.tab2013.Text = "Anno 2013";
            this.tab2013.UseVisualStyleBackColor = true;
            // 
            // ucAnnoICLAVPrecedente
            // 
            this.ucAnnoICLAVPrecedente.Anno = 0;
            this.ucAnnoICLAVPrecedente.DicituraIntestazioneAnno = "● Anno 2013";
            this.ucAnnoICLAVPrecedente.DicituraLavoroAutonomo = "Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:";
            this.ucAnnoICLAVPrecedente.DicituraLavoroDipendente = "Ha prestato attività lavorativa dipendente con un reddito imponibile pari a:";
            this.ucAnnoICLAVPrecedente.DicituraNessunaAttivita = "Non ha prestato alcuna attività lavorativa";
            this.ucAnnoICLAVPrecedente.DicituraOccupazione = "E' stato occupato ai sensi della Legge 12 Marzo 1999, n. 68 e del Decreto legislativo 10 Settembre 2003, n. 276";
            this.ucAnnoICLAVPrecedente.DicituraOccupazione1 = "(Cooperative sociali e convenzioni - quadro ) con un reddito imponibile pari a:";
            this.ucAnnoICLAVPrecedente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnnoICLAVPrecedente.FlagAnno = 0;
            this.ucAnnoICLAVPrecedente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucAnnoICLAVPrecedente.HasLavoroAutonomo = false;
            this.ucAnnoICLAVPrecedente.HasLavoroDipendente = false;
            this.ucAnnoICLAVPrecedente.HasLavoroInCooperativeSociali = false;
            this.ucAnnoICLAVPrecedente.IsNessunaAttivitaLavorativa = false;
            this.ucAnnoICLAVPrecedente.Location = new System.Drawing.Point(3, 3);
            this.ucAnnoICLAVPrecedente.Name = "ucAnnoICLAVPrecedente";
            this.ucAnnoICLAVPrecedente.Size = new System.Drawing.Size(994, 1062);
            this.ucAnnoICLAVPrecedente.TabIndex = 28;
            // 
            // tab2014
            // 
            this.tab2014.Controls.Add(this.ucAnnoICLAVCorrente);
            this.tab2014.Location = new System.Drawing.Point(4, 22);
            this.tab2014.Name = "tab2014";
            this.tab2014.Padding = new System.Windows.Forms.Padding(3);
            this.tab2014.Size = new System.Drawing.Size(1000, 1068);
            this.tab2014.TabIndex = 1;
            this.tab2014.Text = "Anno 2014";
            this.tab2014.UseVisualStyleBackColor = true;
            // 
            // ucAnnoICLAVCorrente
            // 
            this.ucAnnoICLAVCorrente.Anno = 0;
            this.ucAnnoICLAVCorrente.DataPeriodoAlAutonomo = new System.DateTime(2014, 2, 14, 0, 0, 0, 0);
            this.ucAnnoICLAVCorrente.DataPeriodoAlDipendente = new System.DateTime(2014, 2, 14, 0, 0, 0, 0);
            this.ucAnnoICLAVCorrente.DataPeriodoAlLegge = new System.DateTime(2014, 2, 14, 0, 0, 0, 0);
            this.ucAnnoICLAVCorrente.DataPeriodoDalAutonomo = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.ucAnnoICLAVCorrente.DataPeriodoDalDipendente = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.ucAnnoICLAVCorrente.DataPeriodoDalLegge = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.ucAnnoICLAVCorrente.DicituraIntestazioneAnno = "● Anno in corso (2014)";
            this.ucAnnoICLAVCorrente.DicituraLavoroAutonomo = "Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:";
            this.ucAnnoICLAVCorrente.DicituraLavoroDipendente = "Ha prestato attività lavorativa dipendente con un reddito imponibile pari a:";
            this.ucAnnoICLAVCorrente.DicituraNessunaAttivita = "Non presta alcuna attività lavorativa";
            this.ucAnnoICLAVCorrente.DicituraOccupazione = "E' stato occupato ai sensi della Legge 12 Marzo 1999, n. 68 e del Decreto legislativo 10 Settembre 2003, n. 276";
            this.ucAnnoICLAVCorrente.DicituraOccupazione1 = "(Cooperative sociali e convenzioni - quadro ) con un reddito imponibile pari a:";
            this.ucAnnoICLAVCorrente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnnoICLAVCorrente.FlagAnno = 0;
            this.ucAnnoICLAVCorrente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucAnnoICLAVCorrente.HasLavoroAutonomo = false;
            this.ucAnnoICLAVCorrente.HasLavoroDipendente = false;
            this.ucAnnoICLAVCorrente.HasLavoroInCooperativeSociali = false;
            this.ucAnnoICLAVCorrente.ImponibileCooperativeSociali = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucAnnoICLAVCorrente.ImponibileLavoroAutonomo = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucAnnoICLAVCorrente.ImponibileLavoroDipendente = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucAnnoICLAVCorrente.IsLavoroAutonomo = false;
            this.ucAnnoICLAVCorrente.IsLavoroDipendente = false;
            this.ucAnnoICLAVCorrente.IsLavoroInCooperativeSociali = false;
            this.ucAnnoICLAVCorrente.IsNessunaAttivitaLavorativa = true;
            this.ucAnnoICLAVCorrente.Location = new System.Drawing.Point(3, 3);
            this.ucAnnoICLAVCorrente.Name = "ucAnnoICLAVCorrente";
            this.ucAnnoICLAVCorrente.Size = new System.Drawing.Size(994, 1062);
            this.ucAnnoICLAVCorrente.TabIndex = 29;
            // 
            // ucICLAV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panCertificato);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucICLAV";
            this.Size = new System.Drawing.Size(1008, 1194);
            this.Load += new System.EventHandler(this.ucICLAV_Load);
            this.Resize += new System.EventHandler(this.ucICLAV_Resize);
            this.panCertificato.ResumeLayout(false);
            this.panCertificato.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tab2013.ResumeLayout(false);
            this.tab2014.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
