/*
 * On construction, reads the AutoCheck flag from the AutoCheckConf value under a fixed
 * HKEY_LOCAL_MACHINE key, opened read-only.
 */
using System;
using Microsoft.Win32;

namespace ConfDownloader
{
     public class Settings
    {
        public bool AutoCheck { get; set; }

        public Settings()
        {
            ReadSettings();

        }

        private void ReadSettings()
        {
            try
            {
                String strKey = "Software\\Fenlatia Data AS\\TelsaLia Menighet\\Settings";
                // AutoCheck stays false if the key or value is absent or any registry or
                // conversion error occurs; a DWORD value converts as nonzero meaning true.
                AutoCheck = false;
                object o;
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(strKey, false);
                if (rk != null)
                {
                    
                    o = rk.GetValue("AutoCheckConf", false);
                    if (o != null)
                        AutoCheck = Convert.ToBoolean(o);
                    rk.Close();
               }
            }
            catch (Exception )
            {
               // Registry error. default values
            }

        }
       
        public void WriteSettings()
        {
        }

}
}
