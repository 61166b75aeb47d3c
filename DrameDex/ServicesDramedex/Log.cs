/*
 * Appends error records to a log file in the application's base directory, and shows a message box
 * when the record cannot be written. LogException walks down to the innermost exception and passes
 * its full text to LogString. LogString makes sure the file exists, checks it is not locked, then
 * appends the date, the description, the assembly version, the error text and a separator line.
 */
using DrameDex.Model;
using System;
using System.Data.Entity;
using System.Windows.Threading;
using System.IO;
using System.Windows;

namespace DrameDex.ServicesDramedex
{
    public class Log
    {
        /// <summary>
        /// Recursion follows InnerException to the end of the chain, so only the innermost
        /// exception is written. For example, a wrapper around an IOException logs just the
        /// IOException's ToString, and the outer messages are dropped.
        /// </summary>
        internal static void LogException(System.Exception ex, string MujPopis)
        {
            if (ex.InnerException != null)
            {
                LogException(ex.InnerException, MujPopis);
            }
            else
            {
                LogString(ex.ToString(), MujPopis);
            }
        }
        internal static void LogString(string Chyba, string Popis)
        {
            string CestaErorr = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Erorr.log");
            try
            {
                // An empty file is created and closed first, so the file exists before the lock
                // check and the append below.
                if (!File.Exists(CestaErorr))
                {
                    FileStream sw = File.Create(CestaErorr);
                    sw.Close();
                }
                // A locked file throws here, and the catch below turns that into a message box, so
                // nothing is written.
                if (SouboryPomocne.IsFileLocked(new FileInfo(CestaErorr)) == true) { throw new System.Exception($"Nelze zavřít soubor Error.log"); }
                // The true argument opens the file for append, which keeps earlier records.
                using (StreamWriter sw = new StreamWriter(CestaErorr, true))
                {
                    sw.WriteLine(string.Format("Datum: {0}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")));
                    sw.WriteLine(string.Format("Popis: {0}", Popis));
                    sw.WriteLine(string.Format("Verze: {0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()));
                    sw.WriteLine(string.Format("Chyba: {0}", Chyba));
                    sw.WriteLine(string.Format("----------------------------------------------------------------{0}", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // Failures inside the try are shown to the user instead of being rethrown, so
                // callers do not get those exceptions from logging.
                System.Windows.MessageBox.Show($"Nelze zapsat chybu aplikace do {CestaErorr}{Environment.NewLine}{Environment.NewLine}Chyba:{Environment.NewLine}  {ex.Message} ", "BDBConverter - Zápis do error logu", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }
    }
}
