using System;
using Microsoft.Win32;

namespace CoreFunctions.Globals
{
    /// <summary>
    /// Program settings kept in the user's registry (HKEY_CURRENT_USER\Software\SistemaActivosFijos;
    /// Mono keeps it in a file under the user's home). A value that is absent reads as the
    /// default the caller passes.
    /// </summary>
    public class TConfiguracion
    {
        private const string CONST_CLAVE_REGISTRO = @"Software\SistemaActivosFijos";

        public bool fnSetStringValue(string sKey, string sValue)
        {
            return fnSetValue(sKey, sValue);
        }

        public bool fnSetIntegerValue(string sKey, int iValue)
        {
            return fnSetValue(sKey, iValue);
        }

        public bool fnSetBooleanValue(string sKey, bool bValue)
        {
            return fnSetValue(sKey, bValue.ToString());
        }

        public string fnGetStringValue(string sKey, string sDefault)
        {
            return fnGetValue(sKey, sDefault).ToString();
        }

        public int fnGetIntegerValue(string sKey, int iDefault)
        {
            return Convert.ToInt32(fnGetValue(sKey, iDefault));
        }

        public bool fnGetBooleanValue(string sKey, bool bDefault)
        {
            return Convert.ToBoolean(fnGetValue(sKey, bDefault));
        }

        /// <summary>
        /// Returns false when the value could not be written.
        /// </summary>
        private bool fnSetValue(string sKey, object oValue)
        {
            try
            {
                using (RegistryKey rkClave = Registry.CurrentUser.CreateSubKey(CONST_CLAVE_REGISTRO))
                {
                    rkClave.SetValue(sKey, oValue);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private object fnGetValue(string sKey, object oDefault)
        {
            using (RegistryKey rkClave = Registry.CurrentUser.OpenSubKey(CONST_CLAVE_REGISTRO))
            {
                return (rkClave == null ? oDefault : rkClave.GetValue(sKey, oDefault));
            }
        }
    }
}
