namespace AnalisisInformacion
{
    partial class frmElegirElementos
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
            Infragistics.Win.Appearance appearanceAceptar = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCancelar = new Infragistics.Win.Appearance();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTree1
            // 
            this.ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree1.Location = new System.Drawing.Point(0, 0);
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.ultraTree1.Size = new System.Drawing.Size(304, 381);
            this.ultraTree1.TabIndex = 0;
            this.ultraTree1.AfterCheck += new Infragistics.Win.UltraWinTree.NodeEventHandler(this.ultraTree1_AfterCheck);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdAceptar);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdCancelar);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 381);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(304, 40);
            this.ultraPanel1.TabIndex = 1;
            // 
            // cmdAceptar
            // 
            appearanceAceptar.Image = global::AnalisisInformacion.Properties.Resources.accept;
            this.cmdAceptar.Appearance = appearanceAceptar;
            this.cmdAceptar.Location = new System.Drawing.Point(106, 7);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(94, 27);
            this.cmdAceptar.TabIndex = 0;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            appearanceCancelar.Image = global::AnalisisInformacion.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearanceCancelar;
            this.cmdCancelar.Location = new System.Drawing.Point(206, 7);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(94, 27);
            this.cmdCancelar.TabIndex = 1;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmElegirElementos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 421);
            this.Controls.Add(this.ultraTree1);
            this.Controls.Add(this.ultraPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "frmElegirElementos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Elegir elementos";
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
    }
}
