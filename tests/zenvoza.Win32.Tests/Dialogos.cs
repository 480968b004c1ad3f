using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace zenvoza.Win32.Tests
{
    /// <summary>
    /// Cierra desde un temporizador cada ventana modal (MessageBox o ShowDialog) que abre una acción
    /// y devuelve sus textos: el mensaje de un MessageBox, el título de otra ventana. alAbrir recibe
    /// antes cada ventana que no es un MessageBox.
    /// </summary>
    static class Dialogos
    {
        public static List<string> Cerrar(Action accion, DialogResult respuesta = DialogResult.Yes, Action<Form> alAbrir = null)
        {
            var textos = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    var mensaje = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    textos.Add(mensaje != null ? (string)mensaje.GetValue(f) : f.Text);
                    if (mensaje == null && alAbrir != null)
                        alAbrir(f);
                    f.DialogResult = respuesta;
                    f.Close();
                }
                timer.Start();
            };
            timer.Start();
            try { accion(); }
            finally { timer.Dispose(); }
            return textos;
        }

        public static T Control<T>(Form f, string nombre) where T : Control
        {
            return (T)f.Controls.Find(nombre, true).Single();
        }
    }
}
