namespace Dichiarazioni2014.Front_End
{
    partial class ucAnnoICLAV
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblIntestazioneAnno;
        private System.Windows.Forms.CheckBox chkLavoroAutonomo;
        private ucElencoPeriodiICLAV ucElencoAutonomo;
        private System.Windows.Forms.CheckBox chkLavoroDipendente;
        private ucElencoPeriodiICLAV ucElencoDipendente;
        private System.Windows.Forms.CheckBox chkOccupazione;
        private System.Windows.Forms.Label lblOccupazione1;
        private ucElencoPeriodiICLAV ucElencoLegge;
        private System.Windows.Forms.CheckBox chkNessunaAttivita;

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
            this.lblIntestazioneAnno = new System.Windows.Forms.Label();
            this.chkLavoroAutonomo = new System.Windows.Forms.CheckBox();
            this.ucElencoAutonomo = new ucElencoPeriodiICLAV();
            this.chkLavoroDipendente = new System.Windows.Forms.CheckBox();
            this.ucElencoDipendente = new ucElencoPeriodiICLAV();
            this.chkOccupazione = new System.Windows.Forms.CheckBox();
            this.lblOccupazione1 = new System.Windows.Forms.Label();
            this.ucElencoLegge = new ucElencoPeriodiICLAV();
            this.chkNessunaAttivita = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblIntestazioneAnno
            // 
            this.lblIntestazioneAnno.AutoSize = true;
            this.lblIntestazioneAnno.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntestazioneAnno.Location = new System.Drawing.Point(10, 10);
            this.lblIntestazioneAnno.Name = "lblIntestazioneAnno";
            this.lblIntestazioneAnno.Size = new System.Drawing.Size(100, 16);
            this.lblIntestazioneAnno.TabIndex = 0;
            // 
            // chkLavoroAutonomo
            // 
            this.chkLavoroAutonomo.AutoSize = true;
            this.chkLavoroAutonomo.Location = new System.Drawing.Point(10, 40);
            this.chkLavoroAutonomo.Name = "chkLavoroAutonomo";
            this.chkLavoroAutonomo.TabIndex = 1;
            this.chkLavoroAutonomo.CheckedChanged += new System.EventHandler(this.chkOpzione_CheckedChanged);
            // 
            // ucElencoAutonomo
            // 
            this.ucElencoAutonomo.Enabled = false;
            this.ucElencoAutonomo.Location = new System.Drawing.Point(30, 62);
            this.ucElencoAutonomo.Name = "ucElencoAutonomo";
            this.ucElencoAutonomo.TabIndex = 2;
            this.ucElencoAutonomo.Modificato += new System.EventHandler(this.Periodo_Modificato);
            // 
            // chkLavoroDipendente
            // 
            this.chkLavoroDipendente.AutoSize = true;
            this.chkLavoroDipendente.Location = new System.Drawing.Point(10, 175);
            this.chkLavoroDipendente.Name = "chkLavoroDipendente";
            this.chkLavoroDipendente.TabIndex = 3;
            this.chkLavoroDipendente.CheckedChanged += new System.EventHandler(this.chkOpzione_CheckedChanged);
            // 
            // ucElencoDipendente
            // 
            this.ucElencoDipendente.Enabled = false;
            this.ucElencoDipendente.Location = new System.Drawing.Point(30, 197);
            this.ucElencoDipendente.Name = "ucElencoDipendente";
            this.ucElencoDipendente.TabIndex = 4;
            this.ucElencoDipendente.Modificato += new System.EventHandler(this.Periodo_Modificato);
            // 
            // chkOccupazione
            // 
            this.chkOccupazione.AutoSize = true;
            this.chkOccupazione.Location = new System.Drawing.Point(10, 310);
            this.chkOccupazione.Name = "chkOccupazione";
            this.chkOccupazione.TabIndex = 5;
            this.chkOccupazione.CheckedChanged += new System.EventHandler(this.chkOpzione_CheckedChanged);
            // 
            // lblOccupazione1
            // 
            this.lblOccupazione1.AutoSize = true;
            this.lblOccupazione1.Location = new System.Drawing.Point(28, 330);
            this.lblOccupazione1.Name = "lblOccupazione1";
            this.lblOccupazione1.TabIndex = 6;
            // 
            // ucElencoLegge
            // 
            this.ucElencoLegge.Enabled = false;
            this.ucElencoLegge.Location = new System.Drawing.Point(30, 350);
            this.ucElencoLegge.Name = "ucElencoLegge";
            this.ucElencoLegge.TabIndex = 7;
            this.ucElencoLegge.Modificato += new System.EventHandler(this.Periodo_Modificato);
            // 
            // chkNessunaAttivita
            // 
            this.chkNessunaAttivita.AutoSize = true;
            this.chkNessunaAttivita.Location = new System.Drawing.Point(10, 465);
            this.chkNessunaAttivita.Name = "chkNessunaAttivita";
            this.chkNessunaAttivita.TabIndex = 8;
            // 
            // ucAnnoICLAV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.lblIntestazioneAnno);
            this.Controls.Add(this.chkLavoroAutonomo);
            this.Controls.Add(this.ucElencoAutonomo);
            this.Controls.Add(this.chkLavoroDipendente);
            this.Controls.Add(this.ucElencoDipendente);
            this.Controls.Add(this.chkOccupazione);
            this.Controls.Add(this.lblOccupazione1);
            this.Controls.Add(this.ucElencoLegge);
            this.Controls.Add(this.chkNessunaAttivita);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucAnnoICLAV";
            this.Size = new System.Drawing.Size(994, 500);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
