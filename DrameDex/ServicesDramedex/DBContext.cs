/*
 * Holds one shared Entity Framework context and a separate Oracle service connection, both built
 * once when the static singleton is first touched. The service connection string is decrypted from
 * a file next to the executable. The entity context gets its own connection string only when
 * PripojitKdb is called with a user name and password. A listener on the context's object state
 * manager drops validation errors for any entity that leaves the context. RejectChanges walks the
 * tracked entries to discard pending adds, edits and deletes.
 */
using Krypt;
using DrameDex.Model;
using DrameDex.Properties;
using Oracle.ManagedDataAccess.Client;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace DrameDex.ServicesDramedex
{
    public sealed class DBContext
    {
        // Singleton pattern
        private DBContext()
        {
            Entity = new DrameDex.Model.Entities();
            // DbContext exposes no state-manager event, so the handler is attached to the
            // ObjectContext behind it, once, for the lifetime of the single context.
            var ct = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)Entity).ObjectContext;
            var objsm = ct.ObjectStateManager;
            objsm.ObjectStateManagerChanged += this.objsm_ObjectStateManagerChanged;

            // This runs during type initialisation, so an exception from the service connection
            // reaches the first caller of DBContext as a TypeInitializationException.
            DrameDexConn = VytvorServisniPripojeni();
        }
        private static readonly DBContext _instance = new DBContext();
        public static DBContext Instance { get { return _instance; } }

        public Entities Entity { get; set; }

        /// <summary>
        /// Servisní připojení načtené ze šifrovaného souboru
        /// </summary>
        public OracleConnection DrameDexConn { get; set; }

        #region Private methods

        /// <summary>
        /// Points the entity context's connection at the fixed data source with the given
        /// credentials and opens it, with a 30 second connect timeout. Returns false after showing
        /// the error instead of throwing, so the caller only has to check the result.
        /// </summary>
        internal bool PripojitKdb(string Pass, string PrihlasJm)
        {
            try
            {
                OracleConnectionStringBuilder dbBuilder = new OracleConnectionStringBuilder("DATA SOURCE=APOLO;PERSIST SECURITY INFO=True");
                dbBuilder.UserID = PrihlasJm;
                dbBuilder.Password = Pass;
                dbBuilder.ConnectionTimeout = 30;

                Instance.Entity.Database.Connection.ConnectionString = dbBuilder.ToString();
                Instance.Entity.Database.Connection.Open();
                return true;
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                // Only one level of inner exception is unwrapped; deeper causes are not shown.
                if (ex.InnerException != null) message = ex.InnerException.Message;
                MessageBox.Show(message, "Chyba Přihlášení do DB", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
        }

        /// <summary>
        /// Only Remove actions are handled: when an entity leaves the context, every entry in
        /// Validace.ValidacniChyby whose Objekt is that entity is removed. Add actions change
        /// nothing. Errors here are shown, not rethrown.
        /// </summary>
        private void objsm_ObjectStateManagerChanged(object sender, CollectionChangeEventArgs e)
        {
            try
            {
                // kontrola chyb
                if (e.Action == CollectionChangeAction.Remove)
                {
                    // The matches are copied to a list before RemoveRange, so the error collection
                    // is not changed while it is being enumerated.
                    var chyby = Validace.ValidacniChyby.Where(v => v.Objekt == e.Element)
                                        .ToList();
                    Validace.ValidacniChyby.RemoveRange(chyby);

                }

            }
            catch (Exception ex)
            {
                string message = string.Format("Chyba při odebrání entity z listu chyb.{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(message, "DB Context", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Decrypts the connection string and wraps it in a connection that is not opened. Any
        /// failure, such as a missing file or bad key settings, is rethrown with the original
        /// exception as its inner exception.
        /// </summary>
        private OracleConnection VytvorServisniPripojeni()
        {
            try
            {
                // klíč pro šifru (Z CONFIGu 16*UNICODE)
                byte[] key = Encoding.Unicode.GetBytes(Settings.Default.key);
                // Key and IV are the UTF-16 bytes of the settings strings, two bytes per
                // character.
                byte[] iv = Encoding.Unicode.GetBytes(Settings.Default.iv);

                // počáteční připojení k DW
                VerejnaSifra vs = new VerejnaSifra();
                // The encrypted file is looked up in the application base directory, not the
                // current working directory.
                string decryptedCs = vs.NactiSifrovanyText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceCS2.csdb"), key, iv);
                vs.Dispose();

                // ve stringu je ulozeno heslo.
                OracleConnection oraconn = new OracleConnection(decryptedCs);
                decryptedCs = null; // smažu heslo z paměti             
                return oraconn;
            }
            catch (Exception ex)
            {
                throw new Exception("Chyba načtení servisního připojení", ex);
            }
        }

        /// <summary>
        /// Entries in the Unchanged or Detached state are left as they are.
        /// </summary>
        public void RejectChanges()
        {
            foreach (System.Data.Entity.Infrastructure.DbEntityEntry entry in Instance.Entity.ChangeTracker.Entries())
            {
                switch (entry.State)
                {
                    case System.Data.Entity.EntityState.Added:
                        // Detaching a pending insert drops it from the context, so SaveChanges
                        // will not write it.
                        entry.State = System.Data.Entity.EntityState.Detached;
                        break;
                    case System.Data.Entity.EntityState.Modified:
                    case System.Data.Entity.EntityState.Deleted:
                        // Deleted entries are first moved to Modified and then to Unchanged, so a
                        // later SaveChanges issues neither an update nor a delete for them.
                        entry.State = System.Data.Entity.EntityState.Modified; // Revert changes made to deleted entity.
                        entry.State = System.Data.Entity.EntityState.Unchanged;
                        break;
                }
            }
        }

        #endregion

    }
}
