namespace AnalisisInformacion
{
    partial class frmRangoFecha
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
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAnioDesde = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtAnioHasta = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtAnioDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnioHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(20, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(290, 33);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Favor elija el rango de años para obtener el origen de datos.";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(20, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Desde el año:";
            // 
            // txtAnioDesde
            // 
            this.txtAnioDesde.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnioDesde.Location = new System.Drawing.Point(116, 50);
            this.txtAnioDesde.Name = "txtAnioDesde";
            this.txtAnioDesde.NullText = "(Ingrese un año)";
            this.txtAnioDesde.Size = new System.Drawing.Size(138, 28);
            this.txtAnioDesde.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.txtAnioDesde.SpinIncrement = 1;
            this.txtAnioDesde.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(20, 90);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Hasta el año:";
            // 
            // txtAnioHasta
            // 
            this.txtAnioHasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnioHasta.Location = new System.Drawing.Point(116, 84);
            this.txtAnioHasta.Name = "txtAnioHasta";
            this.txtAnioHasta.NullText = "(Ingrese un año)";
            this.txtAnioHasta.Size = new System.Drawing.Size(138, 28);
            this.txtAnioHasta.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.txtAnioHasta.SpinIncrement = 1;
            this.txtAnioHasta.TabIndex = 4;
            // 
            // cmdAceptar
            // 
            appearanceAceptar.Image = global::AnalisisInformacion.Properties.Resources.accept;
            this.cmdAceptar.Appearance = appearanceAceptar;
            this.cmdAceptar.Location = new System.Drawing.Point(62, 128);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(121, 40);
            this.cmdAceptar.TabIndex = 5;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            appearanceCancelar.Image = global::AnalisisInformacion.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearanceCancelar;
            this.cmdCancelar.Location = new System.Drawing.Point(189, 128);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(121, 40);
            this.cmdCancelar.TabIndex = 6;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // frmRangoFecha
            // 
            this.AcceptButton = this.cmdAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 180);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.txtAnioHasta);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtAnioDesde);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRangoFecha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Obtener Rango de Años para obtener el origen de datos.";
            ((System.ComponentModel.ISupportInitialize)(this.txtAnioDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnioHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtAnioDesde;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtAnioHasta;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private System.Windows.Forms.ErrorProvider ErrorProvider;
    }
}
