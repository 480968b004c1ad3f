using System;
using System.Windows.Forms;

namespace zenvoza.Win32
{
    /// <summary>
    /// Los avisos de todas las ventanas: una alerta, o el mensaje de error de una acción que falla.
    /// </summary>
    static class Avisos
    {
        public static void Mensaje(string texto)
        {
            MessageBox.Show(texto, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Ejecutar(Action accion)
        {
            try
            {
                accion();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
