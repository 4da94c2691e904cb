/*
 * Shows modal message boxes with a fixed caption and icon for each kind (error, information,
 * Yes/No question), each blocking until the user closes it.
 */
using System;
using System.Windows.Forms;

namespace Core.Clases.CajaDialogo
{
    /// <summary>
    /// Cuadros de dialogo modales de la aplicacion: errores, avisos y preguntas Si/No.
    /// </summary>
    public static class CajaDialogo
    {
        public static void Error(string pMensaje)
        {
            MessageBox.Show(pMensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Error(string pMensaje, Exception pExcepcion)
        {
            // A null exception shows only the message; otherwise the exception's Message is
            // appended on a new line below it.
            Error(pExcepcion == null ? pMensaje : pMensaje + Environment.NewLine + pExcepcion.Message);
        }

        public static void Information(string pMensaje)
        {
            MessageBox.Show(pMensaje, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Question(string pMensaje)
        {
            return MessageBox.Show(pMensaje, "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
