using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal de la aplicacion.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
