namespace AnalisisInformacion
{
    partial class frmObtenerRangoDatos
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
            Infragistics.Win.ValueListItem itemEnero = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemFebrero = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemMarzo = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemAbril = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemMayo = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemJunio = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemJulio = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemAgosto = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemSeptiembre = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemOctubre = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemNoviembre = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem itemDiciembre = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearanceImagen = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmObtenerRangoDatos));
            Infragistics.Win.Appearance appearanceSeleccionarTodos = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAnioDesde = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtAnioHasta = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.txtAnioAnalisis = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmdSeleccion_Meses = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.chkSeleccionarTodos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnioDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnioHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnioAnalisis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSeleccion_Meses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeleccionarTodos)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(25, 67);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(90, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Desde el año:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(25, 94);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(90, 21);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Hasta el año:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(25, 25);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(352, 33);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Favor elija el rango de años para obtener el resumen de información para las estadisticas de Ventas y Utilidades.";
            // 
            // txtAnioDesde
            // 
            this.txtAnioDesde.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnioDesde.Location = new System.Drawing.Point(116, 58);
            this.txtAnioDesde.Name = "txtAnioDesde";
            this.txtAnioDesde.NullText = "(Ingrese un año)";
            this.txtAnioDesde.Size = new System.Drawing.Size(138, 28);
            this.txtAnioDesde.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.txtAnioDesde.SpinIncrement = 1;
            this.txtAnioDesde.TabIndex = 3;
            // 
            // txtAnioHasta
            // 
            this.txtAnioHasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnioHasta.Location = new System.Drawing.Point(116, 87);
            this.txtAnioHasta.Name = "txtAnioHasta";
            this.txtAnioHasta.NullText = "(Ingrese un año)";
            this.txtAnioHasta.Size = new System.Drawing.Size(138, 28);
            this.txtAnioHasta.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.txtAnioHasta.SpinIncrement = 1;
            this.txtAnioHasta.TabIndex = 4;
            // 
            // cmdCancelar
            // 
            appearanceCancelar.Image = global::AnalisisInformacion.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearanceCancelar;
            this.cmdCancelar.Location = new System.Drawing.Point(453, 263);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(121, 40);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAceptar
            // 
            appearanceAceptar.Image = global::AnalisisInformacion.Properties.Resources.accept;
            this.cmdAceptar.Appearance = appearanceAceptar;
            this.cmdAceptar.Location = new System.Drawing.Point(326, 263);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(121, 40);
            this.cmdAceptar.TabIndex = 6;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // txtAnioAnalisis
            // 
            this.txtAnioAnalisis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnioAnalisis.Location = new System.Drawing.Point(116, 67);
            this.txtAnioAnalisis.Name = "txtAnioAnalisis";
            this.txtAnioAnalisis.NullText = "(Ingrese un año)";
            this.txtAnioAnalisis.Size = new System.Drawing.Size(138, 28);
            this.txtAnioAnalisis.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.txtAnioAnalisis.SpinIncrement = 1;
            this.txtAnioAnalisis.TabIndex = 8;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(25, 74);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(113, 30);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Año de muestra:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(25, 33);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(352, 33);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Elija el año que desea sacar de muestra para sacar información de Ventas, Utilidades y Promedios de Inventario.";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.cmdSeleccion_Meses);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.txtAnioDesde);
            this.ultraGroupBox1.Controls.Add(this.txtAnioHasta);
            this.ultraGroupBox1.Controls.Add(this.chkSeleccionarTodos);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Location = new System.Drawing.Point(78, 7);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(496, 128);
            this.ultraGroupBox1.TabIndex = 10;
            this.ultraGroupBox1.Text = "Comparación anual de Ventas vrs Utilidades";
            // 
            // cmdSeleccion_Meses
            // 
            this.cmdSeleccion_Meses.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cmdSeleccion_Meses.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            itemEnero.CheckState = System.Windows.Forms.CheckState.Checked;
            itemEnero.DataValue = 1;
            itemEnero.DisplayText = "Enero";
            itemFebrero.CheckState = System.Windows.Forms.CheckState.Checked;
            itemFebrero.DataValue = 2;
            itemFebrero.DisplayText = "Febrero";
            itemMarzo.CheckState = System.Windows.Forms.CheckState.Checked;
            itemMarzo.DataValue = 3;
            itemMarzo.DisplayText = "Marzo";
            itemAbril.CheckState = System.Windows.Forms.CheckState.Checked;
            itemAbril.DataValue = 4;
            itemAbril.DisplayText = "Abril";
            itemMayo.CheckState = System.Windows.Forms.CheckState.Checked;
            itemMayo.DataValue = 5;
            itemMayo.DisplayText = "Mayo";
            itemJunio.CheckState = System.Windows.Forms.CheckState.Checked;
            itemJunio.DataValue = 6;
            itemJunio.DisplayText = "Junio";
            itemJulio.CheckState = System.Windows.Forms.CheckState.Checked;
            itemJulio.DataValue = 7;
            itemJulio.DisplayText = "Julio";
            itemAgosto.CheckState = System.Windows.Forms.CheckState.Checked;
            itemAgosto.DataValue = 8;
            itemAgosto.DisplayText = "Agosto";
            itemSeptiembre.CheckState = System.Windows.Forms.CheckState.Checked;
            itemSeptiembre.DataValue = 9;
            itemSeptiembre.DisplayText = "Septiembre";
            itemOctubre.CheckState = System.Windows.Forms.CheckState.Checked;
            itemOctubre.DataValue = 10;
            itemOctubre.DisplayText = "Octubre";
            itemNoviembre.CheckState = System.Windows.Forms.CheckState.Checked;
            itemNoviembre.DataValue = 11;
            itemNoviembre.DisplayText = "Noviembre";
            itemDiciembre.CheckState = System.Windows.Forms.CheckState.Checked;
            itemDiciembre.DataValue = 12;
            itemDiciembre.DisplayText = "Diciembre";
            this.cmdSeleccion_Meses.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            itemEnero,
            itemFebrero,
            itemMarzo,
            itemAbril,
            itemMayo,
            itemJunio,
            itemJulio,
            itemAgosto,
            itemSeptiembre,
            itemOctubre,
            itemNoviembre,
            itemDiciembre});
            this.cmdSeleccion_Meses.Location = new System.Drawing.Point(272, 93);
            this.cmdSeleccion_Meses.Name = "cmdSeleccion_Meses";
            this.cmdSeleccion_Meses.Size = new System.Drawing.Size(202, 21);
            this.cmdSeleccion_Meses.TabIndex = 6;
            this.cmdSeleccion_Meses.Text = "Enero, Febrero, Marzo, Abril, Mayo, Junio, Julio, Agosto, Septiembre, Octubre, Noviembre, Diciembre";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(272, 62);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(202, 21);
            this.ultraLabel6.TabIndex = 7;
            this.ultraLabel6.Text = "Seleciciones los Meses a Evaluar";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.txtAnioAnalisis);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Location = new System.Drawing.Point(78, 141);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(496, 110);
            this.ultraGroupBox2.TabIndex = 11;
            this.ultraGroupBox2.Text = "Comparación de Ventas vrs Utilidades vrs Inventarios para un año especifico.";
            // 
            // ultraPictureBox1
            // 
            appearanceImagen.BackColor = System.Drawing.Color.White;
            appearanceImagen.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearanceImagen.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithGlassTop50;
            this.ultraPictureBox1.Appearance = appearanceImagen;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(5, 7);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(67, 244);
            this.ultraPictureBox1.TabIndex = 12;
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // chkSeleccionarTodos
            // 
            appearanceSeleccionarTodos.FontData.BoldAsString = "False";
            appearanceSeleccionarTodos.ForeColor = System.Drawing.Color.Blue;
            this.chkSeleccionarTodos.Appearance = appearanceSeleccionarTodos;
            this.chkSeleccionarTodos.Checked = true;
            this.chkSeleccionarTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSeleccionarTodos.Location = new System.Drawing.Point(274, 76);
            this.chkSeleccionarTodos.Name = "chkSeleccionarTodos";
            this.chkSeleccionarTodos.Size = new System.Drawing.Size(200, 20);
            this.chkSeleccionarTodos.TabIndex = 8;
            this.chkSeleccionarTodos.Text = "Seleccionar Todos";
            this.chkSeleccionarTodos.CheckedChanged += new System.EventHandler(this.chkSeleccionarTodos_CheckedChanged);
            // 
            // frmObtenerRangoDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 315);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(596, 339);
            this.Name = "frmObtenerRangoDatos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Obtener Rango de Fechas para obtener el origen de datos.";
            this.Load += new System.EventHandler(this.frmObtenerRangoDatos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAnioDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnioHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnioAnalisis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSeleccion_Meses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeleccionarTodos)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtAnioDesde;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtAnioHasta;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtAnioAnalisis;
        private System.Windows.Forms.ErrorProvider ErrorProvider;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cmdSeleccion_Meses;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSeleccionarTodos;
    }
}
