/*
 * Shows a fixed-size dialog with one expert's contact details: name, workshop and address in
 * labels, and phone numbers in a read-only grid. The constructor looks up the contact record
 * through DatosContactoExperto on the connection it is given. Only when a record is found does it
 * fill the labels and then load the phones into the typed dataset table that the grid is bound to.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Clases;
using Core.Clases.CajaDialogo;

namespace AnalisisInformacion.EstadisticasExpertosSemana
{
    public class frmDatosExperto : Form
    {
        private PgSqlConnection psConnection;

        private int ClienteExclusivoID;
        private IContainer components;
        private Label lblNombre;
        private Label lblTaller;
        private Label lblDireccion;
        private UltraGrid grTelefonos;
        private UltraPictureBox ultraPictureBox1;
        private dsDatosExpertosSemana dsDatosExpertosSemana2;

        public frmDatosExperto(PgSqlConnection pConnection, int Clienteid)
        {
            InitializeComponent();
            psConnection = pConnection;
            ClienteExclusivoID = Clienteid;

            DatosContactoExperto datosContacto = new DatosContactoExperto(psConnection);
            // When no record is found, the labels stay blank and the phone grid is never filled.
            if (datosContacto.RecuperarRegistro(Clienteid))
            {
                lblNombre.Text = datosContacto.NombreExperto;
                lblTaller.Text = datosContacto.NombreTaller;
                lblDireccion.Text = datosContacto.DireccionTaller;
                CargarDetalleTelefonos(Clienteid);
            }
        }

        public void CargarDetalleTelefonos(int pExpertoID)
        {
            try
            {
                // Fill appends rows to the table, so clearing it first keeps repeated calls from
                // stacking duplicate phone rows.
                dsDatosExpertosSemana2.telefonos.Clear();
                var NuevoComando = new PgSqlCommand("select * from analisis_informacion.ft_carga_telefonos_cliente_experto (:p_cliente);", psConnection);
                NuevoComando.Parameters.Add("p_cliente", PgSqlType.Int).Value = pExpertoID;
                var Adaptador = new PgSqlDataAdapter(NuevoComando);
                Adaptador.Fill(dsDatosExpertosSemana2.telefonos);
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed instead of thrown, so the grid stays empty when
                // the failure comes after the clear.
                CajaDialogo.Error("¡No se pudo recuperar los telefonos del experto!", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grid columns use Disabled activation, so phone cells can't be edited, and the phone
        /// column appears first because its VisiblePosition is 0.
        /// </summary>
        private void InitializeComponent()
        {
            UltraGridBand ultraGridBand1 = new UltraGridBand("telefonos", -1);
            UltraGridColumn column1 = new UltraGridColumn("tipo");
            UltraGridColumn column2 = new UltraGridColumn("telefono");
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmDatosExperto));
            this.lblNombre = new Label();
            this.lblTaller = new Label();
            this.lblDireccion = new Label();
            this.grTelefonos = new UltraGrid();
            this.dsDatosExpertosSemana2 = new dsDatosExpertosSemana();
            this.ultraPictureBox1 = new UltraPictureBox();
            ((ISupportInitialize)this.grTelefonos).BeginInit();
            ((ISupportInitialize)this.dsDatosExpertosSemana2).BeginInit();
            this.SuspendLayout();
            this.lblNombre.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblNombre.Location = new Point(125, 9);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new Size(282, 23);
            this.lblNombre.TabIndex = 24;
            this.lblTaller.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTaller.Location = new Point(125, 34);
            this.lblTaller.Name = "lblTaller";
            this.lblTaller.Size = new Size(282, 21);
            this.lblTaller.TabIndex = 25;
            this.lblDireccion.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDireccion.Location = new Point(125, 55);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new Size(282, 58);
            this.lblDireccion.TabIndex = 26;
            this.grTelefonos.DataMember = "telefonos";
            this.grTelefonos.DataSource = this.dsDatosExpertosSemana2;
            column1.CellActivation = Activation.Disabled;
            column1.Header.VisiblePosition = 1;
            column1.Width = 114;
            column2.CellActivation = Activation.Disabled;
            column2.Header.VisiblePosition = 0;
            column2.Width = 175;
            ultraGridBand1.Columns.AddRange(new object[2]
            {
                column1,
                column2
            });
            this.grTelefonos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grTelefonos.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.grTelefonos.Dock = DockStyle.Bottom;
            this.grTelefonos.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grTelefonos.Location = new Point(0, 116);
            this.grTelefonos.Name = "grTelefonos";
            this.grTelefonos.Size = new Size(417, 152);
            this.grTelefonos.TabIndex = 27;
            this.grTelefonos.Text = "Telefonos";
            this.dsDatosExpertosSemana2.DataSetName = "dsDatosExpertosSemana";
            this.dsDatosExpertosSemana2.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.ultraPictureBox1.BorderShadowColor = Color.Empty;
            this.ultraPictureBox1.Image = (object)componentResourceManager.GetObject("ultraPictureBox1.Image");
            this.ultraPictureBox1.Location = new Point(10, 9);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new Size(107, 101);
            this.ultraPictureBox1.TabIndex = 28;
            this.dsDatosExpertosSemana2.DataSetName = "dsDatosExpertosSemana";
            this.dsDatosExpertosSemana2.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(417, 268);
            this.Controls.Add((Control)this.ultraPictureBox1);
            this.Controls.Add((Control)this.grTelefonos);
            this.Controls.Add((Control)this.lblDireccion);
            this.Controls.Add((Control)this.lblTaller);
            this.Controls.Add((Control)this.lblNombre);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(433, 306);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(433, 306);
            this.Name = "frmDatosExperto";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Datos de Contacto";
            ((ISupportInitialize)this.grTelefonos).EndInit();
            ((ISupportInitialize)this.dsDatosExpertosSemana2).EndInit();
            this.ResumeLayout(false);
        }
    }
}
