namespace Dichiarazioni2014.Front_End
{
    partial class ucAnnoICLAV2014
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
        private System.Windows.Forms.CheckBox chkPrestaAutonomo;
        private System.Windows.Forms.NumericUpDown numImponibileAutonomo;
        private System.Windows.Forms.DateTimePicker dtpDalAutonomo;
        private System.Windows.Forms.CheckBox chkPrestaDipendente;
        private System.Windows.Forms.NumericUpDown numImponibileDipendente;
        private System.Windows.Forms.DateTimePicker dtpDalDipendente;
        private System.Windows.Forms.CheckBox chkPrestaLegge;
        private System.Windows.Forms.NumericUpDown numImponibileLegge;
        private System.Windows.Forms.DateTimePicker dtpDalLegge;
        private System.Windows.Forms.Label lblPrestaLegge1;
        private System.Windows.Forms.Label lblEuroAutonomo;
        private System.Windows.Forms.Label lblDalAutonomo;
        private System.Windows.Forms.Label lblEuroDipendente;
        private System.Windows.Forms.Label lblDalDipendente;
        private System.Windows.Forms.Label lblEuroLegge;
        private System.Windows.Forms.Label lblDalLegge;
        private System.Windows.Forms.Label lblAllaDataAutonomo;
        private System.Windows.Forms.Label lblAllaDataDipendente;
        private System.Windows.Forms.Label lblAllaDataLegge;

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
            this.chkPrestaAutonomo = new System.Windows.Forms.CheckBox();
            this.numImponibileAutonomo = new System.Windows.Forms.NumericUpDown();
            this.dtpDalAutonomo = new System.Windows.Forms.DateTimePicker();
            this.chkPrestaDipendente = new System.Windows.Forms.CheckBox();
            this.numImponibileDipendente = new System.Windows.Forms.NumericUpDown();
            this.dtpDalDipendente = new System.Windows.Forms.DateTimePicker();
            this.chkPrestaLegge = new System.Windows.Forms.CheckBox();
            this.numImponibileLegge = new System.Windows.Forms.NumericUpDown();
            this.dtpDalLegge = new System.Windows.Forms.DateTimePicker();
            this.lblPrestaLegge1 = new System.Windows.Forms.Label();
            this.lblEuroAutonomo = new System.Windows.Forms.Label();
            this.lblDalAutonomo = new System.Windows.Forms.Label();
            this.lblEuroDipendente = new System.Windows.Forms.Label();
            this.lblDalDipendente = new System.Windows.Forms.Label();
            this.lblEuroLegge = new System.Windows.Forms.Label();
            this.lblDalLegge = new System.Windows.Forms.Label();
            this.lblAllaDataAutonomo = new System.Windows.Forms.Label();
            this.lblAllaDataDipendente = new System.Windows.Forms.Label();
            this.lblAllaDataLegge = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numImponibileAutonomo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImponibileDipendente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImponibileLegge)).BeginInit();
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
            this.ucElencoAutonomo.Name = "ucElencoAutonomo2014";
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
            this.ucElencoDipendente.Name = "ucElencoDipendente2014";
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
            this.ucElencoLegge.Name = "ucElencoLegge2014";
            this.ucElencoLegge.TabIndex = 7;
            this.ucElencoLegge.Modificato += new System.EventHandler(this.Periodo_Modificato);
            // 
            // chkPrestaAutonomo
            // 
            this.chkPrestaAutonomo.AutoSize = true;
            this.chkPrestaAutonomo.Location = new System.Drawing.Point(10, 500);
            this.chkPrestaAutonomo.Name = "chkPrestaAutonomo";
            this.chkPrestaAutonomo.TabIndex = 9;
            this.chkPrestaAutonomo.Text = "Presta attività lavorativa autonoma con un reddito presunto imponibile pari a:";
            this.chkPrestaAutonomo.CheckedChanged += new System.EventHandler(this.chkOpzione_CheckedChanged);
            // 
            // numImponibileAutonomo
            // 
            this.numImponibileAutonomo.DecimalPlaces = 2;
            this.numImponibileAutonomo.Enabled = false;
            this.numImponibileAutonomo.Location = new System.Drawing.Point(52, 522);
            this.numImponibileAutonomo.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numImponibileAutonomo.Name = "numImponibileAutonomo";
            this.numImponibileAutonomo.Size = new System.Drawing.Size(120, 21);
            this.numImponibileAutonomo.TabIndex = 10;
            this.numImponibileAutonomo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numImponibileAutonomo.ThousandsSeparator = true;
            this.numImponibileAutonomo.ValueChanged += new System.EventHandler(this.numImponibile_ValueChanged);
            // 
            // dtpDalAutonomo
            // 
            this.dtpDalAutonomo.Enabled = false;
            this.dtpDalAutonomo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDalAutonomo.Location = new System.Drawing.Point(215, 522);
            this.dtpDalAutonomo.Name = "dtpDalAutonomo";
            this.dtpDalAutonomo.Size = new System.Drawing.Size(105, 21);
            this.dtpDalAutonomo.TabIndex = 11;
            this.dtpDalAutonomo.ValueChanged += new System.EventHandler(this.dtpDal_ValueChanged);
            // 
            // chkPrestaDipendente
            // 
            this.chkPrestaDipendente.AutoSize = true;
            this.chkPrestaDipendente.Location = new System.Drawing.Point(10, 555);
            this.chkPrestaDipendente.Name = "chkPrestaDipendente";
            this.chkPrestaDipendente.TabIndex = 12;
            this.chkPrestaDipendente.Text = "Presta attività lavorativa dipendente con un reddito presunto imponibile pari a:";
            this.chkPrestaDipendente.CheckedChanged += new System.EventHandler(this.chkOpzione_CheckedChanged);
            // 
            // numImponibileDipendente
            // 
            this.numImponibileDipendente.DecimalPlaces = 2;
            this.numImponibileDipendente.Enabled = false;
            this.numImponibileDipendente.Location = new System.Drawing.Point(52, 577);
            this.numImponibileDipendente.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numImponibileDipendente.Name = "numImponibileDipendente";
            this.numImponibileDipendente.Size = new System.Drawing.Size(120, 21);
            this.numImponibileDipendente.TabIndex = 13;
            this.numImponibileDipendente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numImponibileDipendente.ThousandsSeparator = true;
            this.numImponibileDipendente.ValueChanged += new System.EventHandler(this.numImponibile_ValueChanged);
            // 
            // dtpDalDipendente
            // 
            this.dtpDalDipendente.Enabled = false;
            this.dtpDalDipendente.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDalDipendente.Location = new System.Drawing.Point(215, 577);
            this.dtpDalDipendente.Name = "dtpDalDipendente";
            this.dtpDalDipendente.Size = new System.Drawing.Size(105, 21);
            this.dtpDalDipendente.TabIndex = 14;
            this.dtpDalDipendente.ValueChanged += new System.EventHandler(this.dtpDal_ValueChanged);
            // 
            // chkPrestaLegge
            // 
            this.chkPrestaLegge.AutoSize = true;
            this.chkPrestaLegge.Location = new System.Drawing.Point(10, 610);
            this.chkPrestaLegge.Name = "chkPrestaLegge";
            this.chkPrestaLegge.TabIndex = 15;
            this.chkPrestaLegge.Text = "E' occupato ai sensi della Legge 12 Marzo 1999, n. 68 e del Decreto legislativo 10 Settembre 2003, n. 276";
            this.chkPrestaLegge.CheckedChanged += new System.EventHandler(this.chkOpzione_CheckedChanged);
            // 
            // lblPrestaLegge1
            // 
            this.lblPrestaLegge1.AutoSize = true;
            this.lblPrestaLegge1.Location = new System.Drawing.Point(28, 630);
            this.lblPrestaLegge1.Name = "lblPrestaLegge1";
            this.lblPrestaLegge1.Text = "(Cooperative sociali e convenzioni - quadro ) con un reddito presunto imponibile pari a:";
            // 
            // numImponibileLegge
            // 
            this.numImponibileLegge.DecimalPlaces = 2;
            this.numImponibileLegge.Enabled = false;
            this.numImponibileLegge.Location = new System.Drawing.Point(52, 652);
            this.numImponibileLegge.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numImponibileLegge.Name = "numImponibileLegge";
            this.numImponibileLegge.Size = new System.Drawing.Size(120, 21);
            this.numImponibileLegge.TabIndex = 16;
            this.numImponibileLegge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numImponibileLegge.ThousandsSeparator = true;
            this.numImponibileLegge.ValueChanged += new System.EventHandler(this.numImponibile_ValueChanged);
            // 
            // dtpDalLegge
            // 
            this.dtpDalLegge.Enabled = false;
            this.dtpDalLegge.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDalLegge.Location = new System.Drawing.Point(215, 652);
            this.dtpDalLegge.Name = "dtpDalLegge";
            this.dtpDalLegge.Size = new System.Drawing.Size(105, 21);
            this.dtpDalLegge.TabIndex = 17;
            this.dtpDalLegge.ValueChanged += new System.EventHandler(this.dtpDal_ValueChanged);
            // 
            // lblEuroAutonomo
            // 
            this.lblEuroAutonomo.AutoSize = true;
            this.lblEuroAutonomo.Location = new System.Drawing.Point(32, 525);
            this.lblEuroAutonomo.Name = "lblEuroAutonomo";
            this.lblEuroAutonomo.Text = "€";
            // 
            // lblDalAutonomo
            // 
            this.lblDalAutonomo.AutoSize = true;
            this.lblDalAutonomo.Location = new System.Drawing.Point(182, 525);
            this.lblDalAutonomo.Name = "lblDalAutonomo";
            this.lblDalAutonomo.Text = "dal";
            // 
            // lblAllaDataAutonomo
            // 
            this.lblAllaDataAutonomo.AutoSize = true;
            this.lblAllaDataAutonomo.Location = new System.Drawing.Point(328, 525);
            this.lblAllaDataAutonomo.Name = "lblAllaDataAutonomo";
            this.lblAllaDataAutonomo.Text = "alla data di presentazione della dichiarazione";
            // 
            // lblEuroDipendente
            // 
            this.lblEuroDipendente.AutoSize = true;
            this.lblEuroDipendente.Location = new System.Drawing.Point(32, 580);
            this.lblEuroDipendente.Name = "lblEuroDipendente";
            this.lblEuroDipendente.Text = "€";
            // 
            // lblDalDipendente
            // 
            this.lblDalDipendente.AutoSize = true;
            this.lblDalDipendente.Location = new System.Drawing.Point(182, 580);
            this.lblDalDipendente.Name = "lblDalDipendente";
            this.lblDalDipendente.Text = "dal";
            // 
            // lblAllaDataDipendente
            // 
            this.lblAllaDataDipendente.AutoSize = true;
            this.lblAllaDataDipendente.Location = new System.Drawing.Point(328, 580);
            this.lblAllaDataDipendente.Name = "lblAllaDataDipendente";
            this.lblAllaDataDipendente.Text = "alla data di presentazione della dichiarazione";
            // 
            // lblEuroLegge
            // 
            this.lblEuroLegge.AutoSize = true;
            this.lblEuroLegge.Location = new System.Drawing.Point(32, 655);
            this.lblEuroLegge.Name = "lblEuroLegge";
            this.lblEuroLegge.Text = "€";
            // 
            // lblDalLegge
            // 
            this.lblDalLegge.AutoSize = true;
            this.lblDalLegge.Location = new System.Drawing.Point(182, 655);
            this.lblDalLegge.Name = "lblDalLegge";
            this.lblDalLegge.Text = "dal";
            // 
            // lblAllaDataLegge
            // 
            this.lblAllaDataLegge.AutoSize = true;
            this.lblAllaDataLegge.Location = new System.Drawing.Point(328, 655);
            this.lblAllaDataLegge.Name = "lblAllaDataLegge";
            this.lblAllaDataLegge.Text = "alla data di presentazione della dichiarazione";
            // 
            // chkNessunaAttivita
            // 
            this.chkNessunaAttivita.AutoSize = true;
            this.chkNessunaAttivita.Location = new System.Drawing.Point(10, 690);
            this.chkNessunaAttivita.Name = "chkNessunaAttivita";
            this.chkNessunaAttivita.TabIndex = 18;
            // 
            // ucAnnoICLAV2014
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
            this.Controls.Add(this.chkPrestaAutonomo);
            this.Controls.Add(this.numImponibileAutonomo);
            this.Controls.Add(this.dtpDalAutonomo);
            this.Controls.Add(this.chkPrestaDipendente);
            this.Controls.Add(this.numImponibileDipendente);
            this.Controls.Add(this.dtpDalDipendente);
            this.Controls.Add(this.chkPrestaLegge);
            this.Controls.Add(this.lblPrestaLegge1);
            this.Controls.Add(this.numImponibileLegge);
            this.Controls.Add(this.dtpDalLegge);
            this.Controls.Add(this.lblEuroAutonomo);
            this.Controls.Add(this.lblDalAutonomo);
            this.Controls.Add(this.lblAllaDataAutonomo);
            this.Controls.Add(this.lblEuroDipendente);
            this.Controls.Add(this.lblDalDipendente);
            this.Controls.Add(this.lblAllaDataDipendente);
            this.Controls.Add(this.lblEuroLegge);
            this.Controls.Add(this.lblDalLegge);
            this.Controls.Add(this.lblAllaDataLegge);
            this.Controls.Add(this.chkNessunaAttivita);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucAnnoICLAV2014";
            this.Size = new System.Drawing.Size(994, 720);
            ((System.ComponentModel.ISupportInitialize)(this.numImponibileAutonomo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImponibileDipendente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImponibileLegge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
