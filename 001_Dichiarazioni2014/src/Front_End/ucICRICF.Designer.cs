namespace Dichiarazioni2014.Front_End
{
    partial class ucICRICF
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabRappresentanti = new System.Windows.Forms.TabPage();
            this.ucRappresentanteLegale = new Dichiarazioni2014.Front_End.ucRappresentanteLegale();
            this.tabRicoveri = new System.Windows.Forms.TabPage();
            this.tabFrequenza = new System.Windows.Forms.TabPage();
            this.pnlFrequenza = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlScuolaObbligo = new System.Windows.Forms.Panel();
            this.lblTitoloScuola = new System.Windows.Forms.Label();
            this.rbIstruzioneObbligatoriaSi = new System.Windows.Forms.RadioButton();
            this.rbIstruzioneObbligatoriaNo = new System.Windows.Forms.RadioButton();
            this.pnlFrequenzaScuola = new System.Windows.Forms.Panel();
            this.rbFrequentaScuolaObbligo = new System.Windows.Forms.RadioButton();
            this.rbInterrottaFrequenza = new System.Windows.Forms.RadioButton();
            this.dtDataInterruzione = new System.Windows.Forms.DateTimePicker();
            this.pnlCambioIstituto = new System.Windows.Forms.Panel();
            this.lblCambioIstituto = new System.Windows.Forms.Label();
            this.rbCambioIstitutoSi = new System.Windows.Forms.RadioButton();
            this.rbCambioIstitutoNo = new System.Windows.Forms.RadioButton();
            this.ucIstituto = new Dichiarazioni2014.Front_End.ucStrutturaDidattica();
            this.pnlCentri = new System.Windows.Forms.Panel();
            this.lblTitoloCentri = new System.Windows.Forms.Label();
            this.rbFrequentaCorsi = new System.Windows.Forms.RadioButton();
            this.dtDataInizioCorsi = new System.Windows.Forms.DateTimePicker();
            this.rbNonFrequentaCorsi = new System.Windows.Forms.RadioButton();
            this.ucInfoCorsi = new Dichiarazioni2014.Front_End.ucInfoCorso();
            this.tabControl.SuspendLayout();
            this.tabRappresentanti.SuspendLayout();
            this.tabFrequenza.SuspendLayout();
            this.pnlFrequenza.SuspendLayout();
            this.pnlScuolaObbligo.SuspendLayout();
            this.pnlFrequenzaScuola.SuspendLayout();
            this.pnlCambioIstituto.SuspendLayout();
            this.pnlCentri.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabRappresentanti);
            this.tabControl.Controls.Add(this.tabRicoveri);
            this.tabControl.Controls.Add(this.tabFrequenza);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(1040, 640);
            this.tabControl.TabIndex = 0;
            // 
            // tabRappresentanti
            // 
            this.tabRappresentanti.Controls.Add(this.ucRappresentanteLegale);
            this.tabRappresentanti.Name = "tabRappresentanti";
            this.tabRappresentanti.Text = "Rappresentanti legali";
            // 
            // ucRappresentanteLegale
            // 
            this.ucRappresentanteLegale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRappresentanteLegale.Name = "ucRappresentanteLegale";
            // 
            // tabRicoveri
            // 
            this.tabRicoveri.Name = "tabRicoveri";
            this.tabRicoveri.Text = "Ricoveri";
            // 
            // tabFrequenza
            // 
            this.tabFrequenza.Controls.Add(this.pnlFrequenza);
            this.tabFrequenza.Name = "tabFrequenza";
            this.tabFrequenza.Text = "Frequenza";
            // 
            // pnlFrequenza
            // 
            this.pnlFrequenza.AutoScroll = true;
            this.pnlFrequenza.Controls.Add(this.pnlScuolaObbligo);
            this.pnlFrequenza.Controls.Add(this.pnlCentri);
            this.pnlFrequenza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFrequenza.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlFrequenza.Name = "pnlFrequenza";
            this.pnlFrequenza.WrapContents = false;
            // 
            // pnlScuolaObbligo
            // 
            this.pnlScuolaObbligo.Controls.Add(this.lblTitoloScuola);
            this.pnlScuolaObbligo.Controls.Add(this.rbIstruzioneObbligatoriaSi);
            this.pnlScuolaObbligo.Controls.Add(this.rbIstruzioneObbligatoriaNo);
            this.pnlScuolaObbligo.Controls.Add(this.pnlFrequenzaScuola);
            this.pnlScuolaObbligo.Controls.Add(this.pnlCambioIstituto);
            this.pnlScuolaObbligo.Controls.Add(this.ucIstituto);
            this.pnlScuolaObbligo.Name = "pnlScuolaObbligo";
            this.pnlScuolaObbligo.Size = new System.Drawing.Size(1010, 425);
            this.pnlScuolaObbligo.TabIndex = 0;
            // 
            // lblTitoloScuola
            // 
            this.lblTitoloScuola.AutoSize = true;
            this.lblTitoloScuola.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitoloScuola.Location = new System.Drawing.Point(3, 3);
            this.lblTitoloScuola.Name = "lblTitoloScuola";
            this.lblTitoloScuola.Text = "Scuola dell'obbligo (minori di età compresa tra i 5/6 anni e i 15/16 anni)";
            // 
            // rbIstruzioneObbligatoriaSi
            // 
            this.rbIstruzioneObbligatoriaSi.AutoSize = true;
            this.rbIstruzioneObbligatoriaSi.Location = new System.Drawing.Point(20, 25);
            this.rbIstruzioneObbligatoriaSi.Name = "rbIstruzioneObbligatoriaSi";
            this.rbIstruzioneObbligatoriaSi.TabIndex = 0;
            this.rbIstruzioneObbligatoriaSi.Text = "Frequenta la scuola dell'obbligo (valida per tutta la durata dell'obbligo, senza rinnovo annuale)";
            this.rbIstruzioneObbligatoriaSi.CheckedChanged += new System.EventHandler(this.Scelta_CheckedChanged);
            // 
            // rbIstruzioneObbligatoriaNo
            // 
            this.rbIstruzioneObbligatoriaNo.AutoSize = true;
            this.rbIstruzioneObbligatoriaNo.Location = new System.Drawing.Point(20, 48);
            this.rbIstruzioneObbligatoriaNo.Name = "rbIstruzioneObbligatoriaNo";
            this.rbIstruzioneObbligatoriaNo.TabIndex = 1;
            this.rbIstruzioneObbligatoriaNo.Text = "Dichiarazione di frequenza o di interruzione della scuola dell'obbligo:";
            this.rbIstruzioneObbligatoriaNo.CheckedChanged += new System.EventHandler(this.Scelta_CheckedChanged);
            // 
            // pnlFrequenzaScuola
            // 
            this.pnlFrequenzaScuola.Controls.Add(this.rbFrequentaScuolaObbligo);
            this.pnlFrequenzaScuola.Controls.Add(this.rbInterrottaFrequenza);
            this.pnlFrequenzaScuola.Controls.Add(this.dtDataInterruzione);
            this.pnlFrequenzaScuola.Location = new System.Drawing.Point(40, 70);
            this.pnlFrequenzaScuola.Name = "pnlFrequenzaScuola";
            this.pnlFrequenzaScuola.Size = new System.Drawing.Size(700, 50);
            this.pnlFrequenzaScuola.TabIndex = 2;
            // 
            // rbFrequentaScuolaObbligo
            // 
            this.rbFrequentaScuolaObbligo.AutoSize = true;
            this.rbFrequentaScuolaObbligo.Location = new System.Drawing.Point(0, 2);
            this.rbFrequentaScuolaObbligo.Name = "rbFrequentaScuolaObbligo";
            this.rbFrequentaScuolaObbligo.TabIndex = 0;
            this.rbFrequentaScuolaObbligo.Text = "Frequenta la scuola dell'obbligo";
            this.rbFrequentaScuolaObbligo.CheckedChanged += new System.EventHandler(this.Scelta_CheckedChanged);
            // 
            // rbInterrottaFrequenza
            // 
            this.rbInterrottaFrequenza.AutoSize = true;
            this.rbInterrottaFrequenza.Location = new System.Drawing.Point(0, 26);
            this.rbInterrottaFrequenza.Name = "rbInterrottaFrequenza";
            this.rbInterrottaFrequenza.TabIndex = 1;
            this.rbInterrottaFrequenza.Text = "Ha interrotto/cessato la frequenza dal";
            this.rbInterrottaFrequenza.CheckedChanged += new System.EventHandler(this.Scelta_CheckedChanged);
            // 
            // dtDataInterruzione
            // 
            this.dtDataInterruzione.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataInterruzione.Location = new System.Drawing.Point(290, 24);
            this.dtDataInterruzione.Name = "dtDataInterruzione";
            this.dtDataInterruzione.Size = new System.Drawing.Size(100, 21);
            this.dtDataInterruzione.TabIndex = 2;
            // 
            // pnlCambioIstituto
            // 
            this.pnlCambioIstituto.Controls.Add(this.lblCambioIstituto);
            this.pnlCambioIstituto.Controls.Add(this.rbCambioIstitutoSi);
            this.pnlCambioIstituto.Controls.Add(this.rbCambioIstitutoNo);
            this.pnlCambioIstituto.Location = new System.Drawing.Point(0, 124);
            this.pnlCambioIstituto.Name = "pnlCambioIstituto";
            this.pnlCambioIstituto.Size = new System.Drawing.Size(700, 26);
            this.pnlCambioIstituto.TabIndex = 3;
            // 
            // lblCambioIstituto
            // 
            this.lblCambioIstituto.AutoSize = true;
            this.lblCambioIstituto.Location = new System.Drawing.Point(3, 5);
            this.lblCambioIstituto.Name = "lblCambioIstituto";
            this.lblCambioIstituto.Text = "Ha cambiato istituto rispetto all'anno scolastico precedente?";
            // 
            // rbCambioIstitutoSi
            // 
            this.rbCambioIstitutoSi.AutoSize = true;
            this.rbCambioIstitutoSi.Location = new System.Drawing.Point(430, 3);
            this.rbCambioIstitutoSi.Name = "rbCambioIstitutoSi";
            this.rbCambioIstitutoSi.TabIndex = 0;
            this.rbCambioIstitutoSi.Text = "Sì";
            this.rbCambioIstitutoSi.CheckedChanged += new System.EventHandler(this.Scelta_CheckedChanged);
            // 
            // rbCambioIstitutoNo
            // 
            this.rbCambioIstitutoNo.AutoSize = true;
            this.rbCambioIstitutoNo.Location = new System.Drawing.Point(540, 3);
            this.rbCambioIstitutoNo.Name = "rbCambioIstitutoNo";
            this.rbCambioIstitutoNo.TabIndex = 1;
            this.rbCambioIstitutoNo.Text = "No";
            this.rbCambioIstitutoNo.CheckedChanged += new System.EventHandler(this.Scelta_CheckedChanged);
            // 
            // ucIstituto
            // 
            this.ucIstituto.Location = new System.Drawing.Point(0, 152);
            this.ucIstituto.MostraTipoStruttura = false;
            this.ucIstituto.Name = "ucIstituto";
            this.ucIstituto.TabIndex = 4;
            this.ucIstituto.Titolo = "Istituto frequentato nell'anno scolastico in corso";
            // 
            // pnlCentri
            // 
            this.pnlCentri.AutoSize = true;
            this.pnlCentri.Controls.Add(this.lblTitoloCentri);
            this.pnlCentri.Controls.Add(this.rbFrequentaCorsi);
            this.pnlCentri.Controls.Add(this.dtDataInizioCorsi);
            this.pnlCentri.Controls.Add(this.rbNonFrequentaCorsi);
            this.pnlCentri.Controls.Add(this.ucInfoCorsi);
            this.pnlCentri.Name = "pnlCentri";
            this.pnlCentri.TabIndex = 1;
            // 
            // lblTitoloCentri
            // 
            this.lblTitoloCentri.AutoSize = true;
            this.lblTitoloCentri.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitoloCentri.Location = new System.Drawing.Point(3, 3);
            this.lblTitoloCentri.Name = "lblTitoloCentri";
            this.lblTitoloCentri.Text = "Centri di formazione o addestramento, di trattamento terapeutico o di riabilitazione";
            // 
            // rbFrequentaCorsi
            // 
            this.rbFrequentaCorsi.AutoSize = true;
            this.rbFrequentaCorsi.Location = new System.Drawing.Point(20, 25);
            this.rbFrequentaCorsi.Name = "rbFrequentaCorsi";
            this.rbFrequentaCorsi.TabIndex = 0;
            this.rbFrequentaCorsi.Text = "Frequenta/ha frequentato centri dal";
            this.rbFrequentaCorsi.CheckedChanged += new System.EventHandler(this.Scelta_CheckedChanged);
            // 
            // dtDataInizioCorsi
            // 
            this.dtDataInizioCorsi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataInizioCorsi.Location = new System.Drawing.Point(300, 23);
            this.dtDataInizioCorsi.Name = "dtDataInizioCorsi";
            this.dtDataInizioCorsi.Size = new System.Drawing.Size(100, 21);
            this.dtDataInizioCorsi.TabIndex = 1;
            // 
            // rbNonFrequentaCorsi
            // 
            this.rbNonFrequentaCorsi.AutoSize = true;
            this.rbNonFrequentaCorsi.Location = new System.Drawing.Point(20, 48);
            this.rbNonFrequentaCorsi.Name = "rbNonFrequentaCorsi";
            this.rbNonFrequentaCorsi.TabIndex = 2;
            this.rbNonFrequentaCorsi.Text = "Non frequenta centri";
            this.rbNonFrequentaCorsi.CheckedChanged += new System.EventHandler(this.Scelta_CheckedChanged);
            // 
            // ucInfoCorsi
            // 
            this.ucInfoCorsi.Location = new System.Drawing.Point(0, 72);
            this.ucInfoCorsi.Name = "ucInfoCorsi";
            this.ucInfoCorsi.TabIndex = 3;
            // 
            // ucICRICF
            // 
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucICRICF";
            this.Size = new System.Drawing.Size(1040, 640);
            this.pnlCentri.ResumeLayout(false);
            this.pnlCentri.PerformLayout();
            this.pnlCambioIstituto.ResumeLayout(false);
            this.pnlCambioIstituto.PerformLayout();
            this.pnlFrequenzaScuola.ResumeLayout(false);
            this.pnlFrequenzaScuola.PerformLayout();
            this.pnlScuolaObbligo.ResumeLayout(false);
            this.pnlScuolaObbligo.PerformLayout();
            this.pnlFrequenza.ResumeLayout(false);
            this.pnlFrequenza.PerformLayout();
            this.tabFrequenza.ResumeLayout(false);
            this.tabRappresentanti.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabRappresentanti;
        private ucRappresentanteLegale ucRappresentanteLegale;
        private System.Windows.Forms.TabPage tabRicoveri;
        private System.Windows.Forms.TabPage tabFrequenza;
        private System.Windows.Forms.FlowLayoutPanel pnlFrequenza;
        private System.Windows.Forms.Panel pnlScuolaObbligo;
        private System.Windows.Forms.Label lblTitoloScuola;
        private System.Windows.Forms.RadioButton rbIstruzioneObbligatoriaSi;
        private System.Windows.Forms.RadioButton rbIstruzioneObbligatoriaNo;
        private System.Windows.Forms.Panel pnlFrequenzaScuola;
        private System.Windows.Forms.RadioButton rbFrequentaScuolaObbligo;
        private System.Windows.Forms.RadioButton rbInterrottaFrequenza;
        private System.Windows.Forms.DateTimePicker dtDataInterruzione;
        private System.Windows.Forms.Panel pnlCambioIstituto;
        private System.Windows.Forms.Label lblCambioIstituto;
        private System.Windows.Forms.RadioButton rbCambioIstitutoSi;
        private System.Windows.Forms.RadioButton rbCambioIstitutoNo;
        private ucStrutturaDidattica ucIstituto;
        private System.Windows.Forms.Panel pnlCentri;
        private System.Windows.Forms.Label lblTitoloCentri;
        private System.Windows.Forms.RadioButton rbFrequentaCorsi;
        private System.Windows.Forms.DateTimePicker dtDataInizioCorsi;
        private System.Windows.Forms.RadioButton rbNonFrequentaCorsi;
        private ucInfoCorso ucInfoCorsi;
    }
}
