namespace Dichiarazioni2014.Front_End
{
    partial class ucElencoPeriodi
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnAggiungi;
        private System.Windows.Forms.Button btnRimuovi;
        private System.Windows.Forms.Panel panPeriodi;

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
            this.btnAggiungi = new System.Windows.Forms.Button();
            this.btnRimuovi = new System.Windows.Forms.Button();
            this.panPeriodi = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnAggiungi
            // 
            this.btnAggiungi.Location = new System.Drawing.Point(3, 3);
            this.btnAggiungi.Name = "btnAggiungi";
            this.btnAggiungi.Size = new System.Drawing.Size(140, 23);
            this.btnAggiungi.TabIndex = 0;
            this.btnAggiungi.Text = "Aggiungi periodo";
            this.btnAggiungi.UseVisualStyleBackColor = true;
            this.btnAggiungi.Click += new System.EventHandler(this.btnAggiungi_Click);
            // 
            // btnRimuovi
            // 
            this.btnRimuovi.Location = new System.Drawing.Point(150, 3);
            this.btnRimuovi.Name = "btnRimuovi";
            this.btnRimuovi.Size = new System.Drawing.Size(140, 23);
            this.btnRimuovi.TabIndex = 1;
            this.btnRimuovi.Text = "Rimuovi selezionati";
            this.btnRimuovi.UseVisualStyleBackColor = true;
            this.btnRimuovi.Click += new System.EventHandler(this.btnRimuovi_Click);
            // 
            // panPeriodi
            // 
            this.panPeriodi.AutoScroll = true;
            this.panPeriodi.Location = new System.Drawing.Point(3, 30);
            this.panPeriodi.Name = "panPeriodi";
            this.panPeriodi.Size = new System.Drawing.Size(320, 160);
            this.panPeriodi.TabIndex = 2;
            // 
            // ucElencoPeriodi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAggiungi);
            this.Controls.Add(this.btnRimuovi);
            this.Controls.Add(this.panPeriodi);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucElencoPeriodi";
            this.Size = new System.Drawing.Size(330, 195);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
