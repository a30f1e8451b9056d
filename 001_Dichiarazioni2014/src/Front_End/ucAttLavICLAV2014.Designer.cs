namespace Dichiarazioni2014.Front_End
{
    partial class ucAttLavICLAV2014
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblEuro;
        private System.Windows.Forms.NumericUpDown numImporto;
        private System.Windows.Forms.Label lblDal;
        private System.Windows.Forms.DateTimePicker dtpDal;
        private System.Windows.Forms.Label lblAl;
        private System.Windows.Forms.DateTimePicker dtpAl;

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
            this.lblEuro = new System.Windows.Forms.Label();
            this.numImporto = new System.Windows.Forms.NumericUpDown();
            this.lblDal = new System.Windows.Forms.Label();
            this.dtpDal = new System.Windows.Forms.DateTimePicker();
            this.lblAl = new System.Windows.Forms.Label();
            this.dtpAl = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.numImporto)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEuro
            // 
            this.lblEuro.AutoSize = true;
            this.lblEuro.Location = new System.Drawing.Point(3, 7);
            this.lblEuro.Name = "lblEuro";
            this.lblEuro.Size = new System.Drawing.Size(15, 13);
            this.lblEuro.TabIndex = 0;
            this.lblEuro.Text = "€";
            // 
            // numImporto
            // 
            this.numImporto.DecimalPlaces = 2;
            this.numImporto.Location = new System.Drawing.Point(22, 4);
            this.numImporto.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numImporto.Name = "numImporto";
            this.numImporto.Size = new System.Drawing.Size(120, 21);
            this.numImporto.TabIndex = 1;
            this.numImporto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numImporto.ThousandsSeparator = true;
            this.numImporto.ValueChanged += new System.EventHandler(this.Valore_Changed);
            // 
            // lblDal
            // 
            this.lblDal.AutoSize = true;
            this.lblDal.Location = new System.Drawing.Point(155, 7);
            this.lblDal.Name = "lblDal";
            this.lblDal.Size = new System.Drawing.Size(24, 13);
            this.lblDal.TabIndex = 2;
            this.lblDal.Text = "dal";
            // 
            // dtpDal
            // 
            this.dtpDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDal.Location = new System.Drawing.Point(185, 4);
            this.dtpDal.Name = "dtpDal";
            this.dtpDal.Size = new System.Drawing.Size(105, 21);
            this.dtpDal.TabIndex = 3;
            this.dtpDal.ValueChanged += new System.EventHandler(this.Valore_Changed);
            // 
            // lblAl
            // 
            this.lblAl.AutoSize = true;
            this.lblAl.Location = new System.Drawing.Point(300, 7);
            this.lblAl.Name = "lblAl";
            this.lblAl.Size = new System.Drawing.Size(17, 13);
            this.lblAl.TabIndex = 4;
            this.lblAl.Text = "al";
            // 
            // dtpAl
            // 
            this.dtpAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAl.Location = new System.Drawing.Point(323, 4);
            this.dtpAl.Name = "dtpAl";
            this.dtpAl.Size = new System.Drawing.Size(105, 21);
            this.dtpAl.TabIndex = 5;
            this.dtpAl.ValueChanged += new System.EventHandler(this.Valore_Changed);
            // 
            // ucAttLavICLAV2014
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.lblEuro);
            this.Controls.Add(this.numImporto);
            this.Controls.Add(this.lblDal);
            this.Controls.Add(this.dtpDal);
            this.Controls.Add(this.lblAl);
            this.Controls.Add(this.dtpAl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.Name = "ucAttLavICLAV2014";
            this.Size = new System.Drawing.Size(440, 29);
            ((System.ComponentModel.ISupportInitialize)(this.numImporto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
