namespace AnalisisInformacion
{
    partial class frmSeleccionFechaHora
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearanceCancelar = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceAceptar = new Infragistics.Win.Appearance();
            this.lblDesde = new Infragistics.Win.Misc.UltraLabel();
            this.lblHasta = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDesde = new System.Windows.Forms.DateTimePicker();
            this.cmbHasta = new System.Windows.Forms.DateTimePicker();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(20, 25);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(100, 21);
            this.lblDesde.TabIndex = 0;
            this.lblDesde.Text = "Desde:";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(20, 55);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(100, 21);
            this.lblHasta.TabIndex = 2;
            this.lblHasta.Text = "Hasta:";
            // 
            // cmbDesde
            // 
            this.cmbDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmbDesde.Location = new System.Drawing.Point(126, 22);
            this.cmbDesde.Name = "cmbDesde";
            this.cmbDesde.Size = new System.Drawing.Size(150, 20);
            this.cmbDesde.TabIndex = 1;
            // 
            // cmbHasta
            // 
            this.cmbHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmbHasta.Location = new System.Drawing.Point(126, 52);
            this.cmbHasta.Name = "cmbHasta";
            this.cmbHasta.Size = new System.Drawing.Size(150, 20);
            this.cmbHasta.TabIndex = 3;
            // 
            // cmdCancelar
            // 
            appearanceCancelar.Image = global::AnalisisInformacion.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearanceCancelar;
            this.cmdCancelar.Location = new System.Drawing.Point(186, 92);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(110, 36);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAceptar
            // 
            appearanceAceptar.Image = global::AnalisisInformacion.Properties.Resources.accept;
            this.cmdAceptar.Appearance = appearanceAceptar;
            this.cmdAceptar.Location = new System.Drawing.Point(70, 92);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(110, 36);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // frmSeleccionFechaHora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 142);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.cmbDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.cmbHasta);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSeleccionFechaHora";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seleccione el rango de fechas de los datos";
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraLabel lblDesde;
        private Infragistics.Win.Misc.UltraLabel lblHasta;
        public System.Windows.Forms.DateTimePicker cmbDesde;
        public System.Windows.Forms.DateTimePicker cmbHasta;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private System.Windows.Forms.ErrorProvider ErrorProvider;
    }
}
