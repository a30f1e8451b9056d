namespace Dichiarazioni2014.Front_End
{
    partial class ucInfoCorso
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
            this.btnAggiungi = new System.Windows.Forms.Button();
            this.pnlCorsi = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // btnAggiungi
            // 
            this.btnAggiungi.Location = new System.Drawing.Point(3, 3);
            this.btnAggiungi.Name = "btnAggiungi";
            this.btnAggiungi.Size = new System.Drawing.Size(140, 23);
            this.btnAggiungi.TabIndex = 0;
            this.btnAggiungi.Text = "Aggiungi corso";
            this.btnAggiungi.Click += new System.EventHandler(this.btnAggiungi_Click);
            // 
            // pnlCorsi
            // 
            this.pnlCorsi.AutoSize = true;
            this.pnlCorsi.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlCorsi.Location = new System.Drawing.Point(0, 30);
            this.pnlCorsi.Name = "pnlCorsi";
            this.pnlCorsi.Size = new System.Drawing.Size(1016, 10);
            this.pnlCorsi.TabIndex = 1;
            this.pnlCorsi.WrapContents = false;
            // 
            // ucInfoCorso
            // 
            this.AutoSize = true;
            this.Controls.Add(this.btnAggiungi);
            this.Controls.Add(this.pnlCorsi);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucInfoCorso";
            this.Size = new System.Drawing.Size(1016, 40);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnAggiungi;
        private System.Windows.Forms.FlowLayoutPanel pnlCorsi;
    }
}
