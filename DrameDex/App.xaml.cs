/*
 * Runs at application start. It loops a login dialog, prefilled with the Windows user name, until
 * DBContext.Instance.PripojitKdb accepts the password and name, then shows the main window.
 * Cancelling the dialog shuts the application down. So does any exception, after showing the
 * exception's inner message (or its own) and, on a new line, the next inner message if present.
 */
using DrameDex.ServicesDramedex;
using DrameDex.ViewModel;
using System;
using System.Windows;

namespace DrameDex
{
    /// <summary>
    /// Start: přihlášení do DB, pak hlavní okno.
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            string prihlasJm = Environment.UserName;
            try
            {
                // Neúspěšné přihlášení ukáže chybu v PripojitKdb a ptá se znovu; Zrušit ukončí program.
                while (true)
                {
                    PrihlaseniWindow prihlaseni = new PrihlaseniWindow(prihlasJm);
                    if (prihlaseni.ShowDialog() != true)
                    {
                        Shutdown();
                        return;
                    }
                    // The typed name is kept so that a repeated dialog shows it instead of the
                    // Windows user name.
                    prihlasJm = prihlaseni.tbPrihlasJm.Text;
                    if (DBContext.Instance.PripojitKdb(prihlaseni.pbHeslo.Password, prihlasJm)) break;
                }
            }
            catch (Exception ex)
            {
                // Např. chybějící ServiceCS2.csdb: DBContext nelze vytvořit.
                Exception chyba = ex.InnerException ?? ex;
                MessageBox.Show(chyba.Message + Environment.NewLine + chyba.InnerException?.Message, "DrameDex", MessageBoxButton.OK, MessageBoxImage.Error);
                Shutdown();
                return;
            }

            MainWindow = new MainWindow();
            // From here on, closing the main window ends the application even if other windows are
            // still open.
            ShutdownMode = ShutdownMode.OnMainWindowClose;
            MainWindow.Show();
        }
    }
}
