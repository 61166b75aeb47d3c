using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Krypt
{
    /// <summary>
    /// Čte text zašifrovaný AES (CBC, PKCS7) klíčem a IV z nastavení, např. servisní připojení
    /// ServiceCS2.csdb.
    /// </summary>
    public class VerejnaSifra : IDisposable
    {
        private readonly Aes _aes = Aes.Create();

        /// <summary>
        /// Načte a dešifruje soubor; text je v UTF-8.
        /// </summary>
        public string NactiSifrovanyText(string Cesta, byte[] Key, byte[] IV)
        {
            using (ICryptoTransform desifrator = _aes.CreateDecryptor(Key, IV))
            using (FileStream soubor = File.OpenRead(Cesta))
            using (CryptoStream cs = new CryptoStream(soubor, desifrator, CryptoStreamMode.Read))
            using (StreamReader ctecka = new StreamReader(cs, Encoding.UTF8))
            {
                return ctecka.ReadToEnd();
            }
        }

        public void Dispose()
        {
            _aes.Dispose();
        }
    }
}
