namespace Dichiarazioni2014.Front_End
{
    partial class ucDatiDecreto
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
            this.lblLuogoDecreto = new System.Windows.Forms.Label();
            this.txtLuogoDecreto = new System.Windows.Forms.TextBox();
            this.lblSezioneDecreto = new System.Windows.Forms.Label();
            this.txtSezioneDecreto = new System.Windows.Forms.TextBox();
            this.lblNumeroDecreto = new System.Windows.Forms.Label();
            this.txtNumeroDecreto = new System.Windows.Forms.TextBox();
            this.lblDataDecreto = new System.Windows.Forms.Label();
            this.dtpDataDecreto = new System.Windows.Forms.DateTimePicker();
            this.chkDecorrenzaDal = new System.Windows.Forms.CheckBox();
            this.dtpDecorrenzaDal = new System.Windows.Forms.DateTimePicker();
            this.chkDecorrenzaAl = new System.Windows.Forms.CheckBox();
            this.dtpDecorrenzaAl = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // lblLuogoDecreto
            // 
            this.lblLuogoDecreto.AutoSize = true;
            this.lblLuogoDecreto.Location = new System.Drawing.Point(3, 6);
            this.lblLuogoDecreto.Name = "lblLuogoDecreto";
            this.lblLuogoDecreto.TabIndex = 0;
            this.lblLuogoDecreto.Text = "Tribunale di";
            // 
            // txtLuogoDecreto
            // 
            this.txtLuogoDecreto.Location = new System.Drawing.Point(90, 3);
            this.txtLuogoDecreto.Name = "txtLuogoDecreto";
            this.txtLuogoDecreto.Size = new System.Drawing.Size(170, 21);
            this.txtLuogoDecreto.TabIndex = 1;
            // 
            // lblSezioneDecreto
            // 
            this.lblSezioneDecreto.AutoSize = true;
            this.lblSezioneDecreto.Location = new System.Drawing.Point(270, 6);
            this.lblSezioneDecreto.Name = "lblSezioneDecreto";
            this.lblSezioneDecreto.TabIndex = 2;
            this.lblSezioneDecreto.Text = "Sezione";
            // 
            // txtSezioneDecreto
            // 
            this.txtSezioneDecreto.Location = new System.Drawing.Point(330, 3);
            this.txtSezioneDecreto.Name = "txtSezioneDecreto";
            this.txtSezioneDecreto.Size = new System.Drawing.Size(60, 21);
            this.txtSezioneDecreto.TabIndex = 3;
            // 
            // lblNumeroDecreto
            // 
            this.lblNumeroDecreto.AutoSize = true;
            this.lblNumeroDecreto.Location = new System.Drawing.Point(400, 6);
            this.lblNumeroDecreto.Name = "lblNumeroDecreto";
            this.lblNumeroDecreto.TabIndex = 4;
            this.lblNumeroDecreto.Text = "N.";
            // 
            // txtNumeroDecreto
            // 
            this.txtNumeroDecreto.Location = new System.Drawing.Point(425, 3);
            this.txtNumeroDecreto.Name = "txtNumeroDecreto";
            this.txtNumeroDecreto.Size = new System.Drawing.Size(90, 21);
            this.txtNumeroDecreto.TabIndex = 5;
            // 
            // lblDataDecreto
            // 
            this.lblDataDecreto.AutoSize = true;
            this.lblDataDecreto.Location = new System.Drawing.Point(525, 6);
            this.lblDataDecreto.Name = "lblDataDecreto";
            this.lblDataDecreto.TabIndex = 6;
            this.lblDataDecreto.Text = "del";
            // 
            // dtpDataDecreto
            // 
            this.dtpDataDecreto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDecreto.Location = new System.Drawing.Point(555, 3);
            this.dtpDataDecreto.Name = "dtpDataDecreto";
            this.dtpDataDecreto.Size = new System.Drawing.Size(100, 21);
            this.dtpDataDecreto.TabIndex = 7;
            // 
            // chkDecorrenzaDal
            // 
            this.chkDecorrenzaDal.AutoSize = true;
            this.chkDecorrenzaDal.Location = new System.Drawing.Point(3, 29);
            this.chkDecorrenzaDal.Name = "chkDecorrenzaDal";
            this.chkDecorrenzaDal.TabIndex = 8;
            this.chkDecorrenzaDal.Text = "Con decorrenza dal";
            this.chkDecorrenzaDal.CheckedChanged += new System.EventHandler(this.chkDecorrenza_CheckedChanged);
            // 
            // dtpDecorrenzaDal
            // 
            this.dtpDecorrenzaDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDecorrenzaDal.Location = new System.Drawing.Point(150, 27);
            this.dtpDecorrenzaDal.Name = "dtpDecorrenzaDal";
            this.dtpDecorrenzaDal.Size = new System.Drawing.Size(100, 21);
            this.dtpDecorrenzaDal.TabIndex = 9;
            // 
            // chkDecorrenzaAl
            // 
            this.chkDecorrenzaAl.AutoSize = true;
            this.chkDecorrenzaAl.Location = new System.Drawing.Point(270, 29);
            this.chkDecorrenzaAl.Name = "chkDecorrenzaAl";
            this.chkDecorrenzaAl.TabIndex = 10;
            this.chkDecorrenzaAl.Text = "al";
            this.chkDecorrenzaAl.CheckedChanged += new System.EventHandler(this.chkDecorrenza_CheckedChanged);
            // 
            // dtpDecorrenzaAl
            // 
            this.dtpDecorrenzaAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDecorrenzaAl.Location = new System.Drawing.Point(315, 27);
            this.dtpDecorrenzaAl.Name = "dtpDecorrenzaAl";
            this.dtpDecorrenzaAl.Size = new System.Drawing.Size(100, 21);
            this.dtpDecorrenzaAl.TabIndex = 11;
            // 
            // ucDatiDecreto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblLuogoDecreto);
            this.Controls.Add(this.txtLuogoDecreto);
            this.Controls.Add(this.lblSezioneDecreto);
            this.Controls.Add(this.txtSezioneDecreto);
            this.Controls.Add(this.lblNumeroDecreto);
            this.Controls.Add(this.txtNumeroDecreto);
            this.Controls.Add(this.lblDataDecreto);
            this.Controls.Add(this.dtpDataDecreto);
            this.Controls.Add(this.chkDecorrenzaDal);
            this.Controls.Add(this.dtpDecorrenzaDal);
            this.Controls.Add(this.chkDecorrenzaAl);
            this.Controls.Add(this.dtpDecorrenzaAl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Name = "ucDatiDecreto";
            this.Size = new System.Drawing.Size(854, 50);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLuogoDecreto;
        private System.Windows.Forms.TextBox txtLuogoDecreto;
        private System.Windows.Forms.Label lblSezioneDecreto;
        private System.Windows.Forms.TextBox txtSezioneDecreto;
        private System.Windows.Forms.Label lblNumeroDecreto;
        private System.Windows.Forms.TextBox txtNumeroDecreto;
        private System.Windows.Forms.Label lblDataDecreto;
        private System.Windows.Forms.DateTimePicker dtpDataDecreto;
        private System.Windows.Forms.CheckBox chkDecorrenzaDal;
        private System.Windows.Forms.DateTimePicker dtpDecorrenzaDal;
        private System.Windows.Forms.CheckBox chkDecorrenzaAl;
        private System.Windows.Forms.DateTimePicker dtpDecorrenzaAl;
    }
}
