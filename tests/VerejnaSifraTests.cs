/*
 * Encrypts a connection string with AES into a temporary file, checks that
 * VerejnaSifra.NactiSifrovanyText returns it under the same key and IV, and that another key
 * throws.
 */
using Krypt;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace DrameDex.Tests
{
    public class VerejnaSifraTests
    {
        [Fact]
        public void NactiSifrovanyTextPrectePripojeniAOdmitneJinyKlic()
        {
            // UTF-16 takes two bytes per character: 16 characters give a 32-byte AES key and 8
            // give a 16-byte IV.
            byte[] key = Encoding.Unicode.GetBytes("klicDrameDex0001");
            byte[] iv = Encoding.Unicode.GetBytes("ivDrame1");
            const string pripojeni = "User Id=servis;Password=tajné;Data Source=APOLO";
            string soubor = Path.GetTempFileName();
            try
            {
                using (Aes aes = Aes.Create())
                {
                    byte[] data = Encoding.UTF8.GetBytes(pripojeni);
                    // The default Aes settings apply, CBC mode with PKCS7 padding, so the reader
                    // must use them too.
                    File.WriteAllBytes(soubor, aes.CreateEncryptor(key, iv).TransformFinalBlock(data, 0, data.Length));
                }

                using (var vs = new VerejnaSifra())
                {
                    Assert.Equal(pripojeni, vs.NactiSifrovanyText(soubor, key, iv));
                    byte[] jinyKey = Encoding.Unicode.GetBytes("jinyKlicDrameDex");
                    Assert.ThrowsAny<CryptographicException>(() => vs.NactiSifrovanyText(soubor, jinyKey, iv));
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the temporary file is always removed.
                File.Delete(soubor);
            }
        }
    }
}
