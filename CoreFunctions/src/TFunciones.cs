using System;
using System.Drawing;

namespace CoreFunctions.Validation
{
    /// <summary>
    /// Text and image helpers used by the forms.
    /// </summary>
    public class TFunciones
    {
        /// <summary>
        /// Removes the leading and trailing spaces.
        /// </summary>
        public string fnFormatearTexto(string sTexto)
        {
            return sTexto.Trim();
        }

        /// <summary>
        /// True when the text converts to a double, so Convert.ToDouble on it does not throw.
        /// </summary>
        public bool fnEsNumero(string sTexto)
        {
            double dValor;
            return double.TryParse(sTexto, out dValor);
        }

        public string fnReemplazar(string sTexto, char cBuscar, string sReemplazo)
        {
            return sTexto.Replace(cBuscar.ToString(), sReemplazo);
        }

        /// <summary>
        /// Loads the image file and shrinks it, keeping its proportions, so that its longer side
        /// is at most iTamanio pixels. The file is not left locked.
        /// </summary>
        public Image fnRedimensionar(string sArchivo, int iTamanio)
        {
            using (Image imgOriginal = Image.FromFile(sArchivo))
            {
                double dEscala = Math.Min(1.0, (double)iTamanio / Math.Max(imgOriginal.Width, imgOriginal.Height));
                return new Bitmap(imgOriginal, (int)(imgOriginal.Width * dEscala), (int)(imgOriginal.Height * dEscala));
            }
        }
    }
}
