namespace Dichiarazioni2014.Front_End
{
    partial class ucPeriodo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkSeleziona;
        private System.Windows.Forms.Label lblDal;
        private System.Windows.Forms.DateTimePicker dtpDataDal;
        private System.Windows.Forms.Label lblAl;
        private System.Windows.Forms.DateTimePicker dtpDataAl;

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
            this.chkSeleziona = new System.Windows.Forms.CheckBox();
            this.lblDal = new System.Windows.Forms.Label();
            this.dtpDataDal = new System.Windows.Forms.DateTimePicker();
            this.lblAl = new System.Windows.Forms.Label();
            this.dtpDataAl = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // chkSeleziona
            // 
            this.chkSeleziona.AutoSize = true;
            this.chkSeleziona.Location = new System.Drawing.Point(5, 6);
            this.chkSeleziona.Name = "chkSeleziona";
            this.chkSeleziona.Size = new System.Drawing.Size(15, 14);
            this.chkSeleziona.TabIndex = 0;
            this.chkSeleziona.UseVisualStyleBackColor = true;
            this.chkSeleziona.CheckedChanged += new System.EventHandler(this.chkSeleziona_CheckedChanged);
            // 
            // lblDal
            // 
            this.lblDal.AutoSize = true;
            this.lblDal.Location = new System.Drawing.Point(28, 6);
            this.lblDal.Name = "lblDal";
            this.lblDal.Size = new System.Drawing.Size(25, 13);
            this.lblDal.TabIndex = 1;
            this.lblDal.Text = "dal";
            // 
            // dtpDataDal
            // 
            this.dtpDataDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDal.Location = new System.Drawing.Point(58, 3);
            this.dtpDataDal.Name = "dtpDataDal";
            this.dtpDataDal.Size = new System.Drawing.Size(100, 21);
            this.dtpDataDal.TabIndex = 2;
            this.dtpDataDal.ValueChanged += new System.EventHandler(this.dtpData_ValueChanged);
            // 
            // lblAl
            // 
            this.lblAl.AutoSize = true;
            this.lblAl.Location = new System.Drawing.Point(168, 6);
            this.lblAl.Name = "lblAl";
            this.lblAl.Size = new System.Drawing.Size(17, 13);
            this.lblAl.TabIndex = 3;
            this.lblAl.Text = "al";
            // 
            // dtpDataAl
            // 
            this.dtpDataAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataAl.Location = new System.Drawing.Point(190, 3);
            this.dtpDataAl.Name = "dtpDataAl";
            this.dtpDataAl.Size = new System.Drawing.Size(100, 21);
            this.dtpDataAl.TabIndex = 4;
            this.dtpDataAl.ValueChanged += new System.EventHandler(this.dtpData_ValueChanged);
            // 
            // ucPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.chkSeleziona);
            this.Controls.Add(this.lblDal);
            this.Controls.Add(this.dtpDataDal);
            this.Controls.Add(this.lblAl);
            this.Controls.Add(this.dtpDataAl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucPeriodo";
            this.Size = new System.Drawing.Size(300, 27);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
