namespace AnalisisInformacion
{
    partial class frmSeleccionOrigenTiempo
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
            Infragistics.Win.Appearance appearanceCancelar = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceAceptar = new Infragistics.Win.Appearance();
            this.lblAnio = new Infragistics.Win.Misc.UltraLabel();
            this.lblFecha = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAnio = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dtFechaSeleccionada = new System.Windows.Forms.DateTimePicker();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnio)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAnio
            // 
            this.lblAnio.Location = new System.Drawing.Point(20, 25);
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.Size = new System.Drawing.Size(130, 21);
            this.lblAnio.TabIndex = 0;
            this.lblAnio.Text = "Año de los datos:";
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(20, 25);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(130, 21);
            this.lblFecha.TabIndex = 1;
            this.lblFecha.Text = "Fecha de los datos:";
            // 
            // cmbAnio
            // 
            this.cmbAnio.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbAnio.Location = new System.Drawing.Point(156, 22);
            this.cmbAnio.Name = "cmbAnio";
            this.cmbAnio.Size = new System.Drawing.Size(150, 21);
            this.cmbAnio.TabIndex = 2;
            // 
            // dtFechaSeleccionada
            // 
            this.dtFechaSeleccionada.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFechaSeleccionada.Location = new System.Drawing.Point(156, 22);
            this.dtFechaSeleccionada.Name = "dtFechaSeleccionada";
            this.dtFechaSeleccionada.Size = new System.Drawing.Size(150, 20);
            this.dtFechaSeleccionada.TabIndex = 3;
            // 
            // cmdCancelar
            // 
            appearanceCancelar.Image = global::AnalisisInformacion.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearanceCancelar;
            this.cmdCancelar.Location = new System.Drawing.Point(196, 64);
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
            this.cmdAceptar.Location = new System.Drawing.Point(80, 64);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(110, 36);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // frmSeleccionOrigenTiempo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 114);
            this.Controls.Add(this.lblAnio);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.cmbAnio);
            this.Controls.Add(this.dtFechaSeleccionada);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSeleccionOrigenTiempo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seleccione el origen de los datos";
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnio)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraLabel lblAnio;
        private Infragistics.Win.Misc.UltraLabel lblFecha;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAnio;
        public System.Windows.Forms.DateTimePicker dtFechaSeleccionada;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
    }
}
