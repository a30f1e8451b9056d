namespace Dichiarazioni2014.Front_End
{
    partial class ucElencoPeriodiICLAV
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flpPeriodi;
        private System.Windows.Forms.Button btnAggiungi;
        private System.Windows.Forms.Button btnRimuovi;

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
            this.flpPeriodi = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAggiungi = new System.Windows.Forms.Button();
            this.btnRimuovi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // flpPeriodi
            // 
            this.flpPeriodi.AutoScroll = true;
            this.flpPeriodi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpPeriodi.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpPeriodi.Location = new System.Drawing.Point(0, 0);
            this.flpPeriodi.Name = "flpPeriodi";
            this.flpPeriodi.Size = new System.Drawing.Size(465, 100);
            this.flpPeriodi.TabIndex = 0;
            this.flpPeriodi.WrapContents = false;
            // 
            // btnAggiungi
            // 
            this.btnAggiungi.Location = new System.Drawing.Point(475, 0);
            this.btnAggiungi.Name = "btnAggiungi";
            this.btnAggiungi.Size = new System.Drawing.Size(130, 25);
            this.btnAggiungi.TabIndex = 1;
            this.btnAggiungi.Text = "Aggiungi periodo";
            this.btnAggiungi.UseVisualStyleBackColor = true;
            this.btnAggiungi.Click += new System.EventHandler(this.btnAggiungi_Click);
            // 
            // btnRimuovi
            // 
            this.btnRimuovi.Location = new System.Drawing.Point(475, 31);
            this.btnRimuovi.Name = "btnRimuovi";
            this.btnRimuovi.Size = new System.Drawing.Size(130, 25);
            this.btnRimuovi.TabIndex = 2;
            this.btnRimuovi.Text = "Rimuovi periodo";
            this.btnRimuovi.UseVisualStyleBackColor = true;
            this.btnRimuovi.Click += new System.EventHandler(this.btnRimuovi_Click);
            // 
            // ucElencoPeriodiICLAV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpPeriodi);
            this.Controls.Add(this.btnAggiungi);
            this.Controls.Add(this.btnRimuovi);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucElencoPeriodiICLAV";
            this.Size = new System.Drawing.Size(610, 100);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
