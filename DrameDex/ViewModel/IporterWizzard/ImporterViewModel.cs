/*
 * Singleton view model for a wizard that imports the first table of an Excel workbook into Oracle.
 * VyberXls picks the file path. NactiXls reads the table into XlsTabulka and adds a describing
 * EXT_TABULKY, with one EXT_SLOUPCE per column, to the shared entity context so the user can edit
 * them. Import needs both of these. It creates the external table and copies the rows over the
 * service connection, then saves the context and raises ImportExtZdroje. IsBusy is raised during
 * the long steps, and the window refuses to close while it is set.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Krypt;
using DrameDex.Model;
using DrameDex.ServicesDramedex;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace DrameDex.ViewModel.IporterWizzard
{
    public sealed class ImporterViewModel : ViewModelBase
    {
        #region private Fileds & Public Properties
        /// <summary>
        /// Created when the type is first used. In the designer the constructor returns early, so
        /// the commands stay null there.
        /// </summary>
        private static readonly ImporterViewModel _instance = new ImporterViewModel();

        public static ImporterViewModel Instance
        {
            get { return _instance; }
        }
        private string _cestaXls;
        public string CestaXls
        {
            get { return _cestaXls; }
            set
            {
                if (_cestaXls != value)
                {
                    _cestaXls = value;
                    OnPropertyChanged("CestaXls");
                }
            }
        }

        private DataTable _xlsTabulka;
        public DataTable XlsTabulka
        {
            get { return _xlsTabulka; }
            set
            {
                if (_xlsTabulka != value)
                {
                    _xlsTabulka = value;
                    OnPropertyChanged("XlsTabulka");
                }
            }
        }
        private EXT_TABULKY _extTabulka;
        public EXT_TABULKY ExtTabulka
        {
            get { return _extTabulka; }
            set
            {
                if (_extTabulka != value)
                {
                    _extTabulka = value;
                    OnPropertyChanged("ExtTabulka");
                }
            }
        }
        private bool _isBusy;
        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                if (_isBusy != value)
                {
                    _isBusy = value;
                    OnPropertyChanged("IsBusy");
                }
            }
        }

        #endregion
        #region Event Handlers

        public event EventHandler ImportExtZdroje;

        #endregion
        #region Relay Commands

        public RelayCommand VyberXlsCommand { get; private set; }
        public RelayCommand NactiXlsCommand { get; private set; }
        public RelayCommand ImportCommand { get; private set; }
        #endregion
        #region Constructors

        private ImporterViewModel()
        {
            // Pokud v designeru nepouštet kod
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(new DependencyObject())) return;

            VyberXlsCommand = new RelayCommand(() => { VyberXls(); });
            NactiXlsCommand = new RelayCommand(() => { NactiXls(); });
            ImportCommand = new RelayCommand(() => { Import(); });
        }

        #endregion
        #region privateMethods

        /// <summary>
        /// As an async void method, its callers cannot await it or see its exceptions, so every
        /// failure is caught and shown here. If validation errors exist, it throws before IsBusy is
        /// set, yet the finally block still closes the service connection.
        /// </summary>
        internal async void Import()
        {
            try
            {
                // Pokud existují nějak chyby v pravidlech validace pak odejdi
                if (Validace.ValidacniChyby.Count > 0) throw new Exception("Byly zjištěny chyby při validaci.");
                IsBusy = true;
                // vytvoři externi tabulku dle popisného modelu
                if (ExtTabulka == null || XlsTabulka == null) throw new Exception("Nebyla načtena žádná data.");
                // Both service steps run on a pool thread to keep the UI responsive. Table
                // creation must come before the data copy.
                await Task.Run(()=>
                    {
                        Services.VytvoreniExterniTabulky(ExtTabulka, DBContext.Instance.DrameDexConn);
                        Services.ImportXlsToOracle(ExtTabulka, XlsTabulka, DBContext.Instance.DrameDexConn);
                    }
                );
                // Runs only after table creation and the copy have both succeeded. It writes the
                // pending EXT_TABULKY and EXT_SLOUPCE rows, along with any other pending change in
                // the shared context.
                DBContext.Instance.Entity.SaveChanges();
                // The imported table is passed as the event sender, with null event data.
                if (ImportExtZdroje != null) ImportExtZdroje(ExtTabulka, null);
                // Only an imported table stops being pending; after a failure it stays, so the
                // user can correct it and import again, and a new load or closing the window
                // removes it from the context.
                ExtTabulka = null;
                MessageBox.Show("Data byla úspěšně naimportována", "Import Ext zdroje", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception ex)
            {
                string message = string.Format("Nastala chyba při importu tabulky:{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(message, "Import Ext zdroje", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // všechno musím uzavrit !!!
                DBContext.Instance.DrameDexConn.Close();
                IsBusy = false;
            }
        }
        public void VyberXls()
        {
            // The filter is description|pattern pairs. The first pair covers both .xls and .xlsx.
            const string filterString = "Excel Files|*.xls;*.xlsx|All Files (*.*)|*.*";
            CestaXls = SouboryPomocne.VyberSoubor("", filterString);
        }
        public async void NactiXls()
        {
            // File.Exists also returns false for a null or empty path, so this check covers the
            // case where no file has been chosen.
            if(File.Exists(CestaXls) == false)
            {
                string message = "Nebyl naleze vybranný Excelovský soubor.";
                MessageBox.Show(message, "Import Ext zdroje", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            IsBusy = true;
            OleDbConnection importConn = null;

            try
            {
                // odstraň pokud existuje nejaky ExtTabulka!
                if (ExtTabulka != null)
                {
                    // A table from an earlier load is removed from the context first, with its
                    // columns, so only one pending ExtTabulka is ever tracked.
                    DBContext.Instance.Entity.EXT_SLOUPCE.RemoveRange(ExtTabulka.EXT_SLOUPCE);
                    DBContext.Instance.Entity.EXT_TABULKY.Remove(ExtTabulka);
                    ExtTabulka = null;
                }

                // importuj prvni tabulku v dokumentu.
                OleDbConnectionStringBuilder impBuilder = new OleDbConnectionStringBuilder();
                // Uses the ACE OLE DB provider. If that provider is not installed, opening the
                // connection fails and the catch below reports it.
                impBuilder.Provider = "Microsoft.ACE.OLEDB.12.0";
                impBuilder.DataSource = CestaXls;
                impBuilder["Extended Properties"] = "Excel 8.0";
                string impString = impBuilder.ConnectionString;
                importConn = new OleDbConnection();
                importConn.ConnectionString = impString;

                await Task.Run(()=>
                    {
                        importConn.Open();
                    }
                );
                
                // Lists the workbook's tables. Only the first row returned is used. A workbook
                // with no tables makes Rows[0] throw, which the catch reports.
                DataTable mySchemaTable = importConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                string impTableName = mySchemaTable.Rows[0].Field<string>("TABLE_NAME");
                // The brackets quote the table name, which can contain characters such as $ or
                // spaces.
                string getDataScript = string.Format("select * from [{0}]", impTableName);

                OleDbCommand oda = new OleDbCommand(getDataScript, importConn);
                OleDbDataAdapter daexcel = new OleDbDataAdapter(oda);

                // The DataTable is named after the file without its extension.
                // VytvorPopisneObjekty builds the external table name from it, so "prodej.xlsx"
                // gives "EXT_prodej".
                XlsTabulka = new DataTable(Path.GetFileNameWithoutExtension(CestaXls));
                await Task.Run(() =>
                    {
                        daexcel.Fill(XlsTabulka);
                    }
                );
                
                // vytvorit popisne objekty, které jsou navázané s databaze, aby je uživatel mohl opravit.
                VytvorPopisneObjekty(XlsTabulka);
            }
            catch (Exception ex)
            {
                // {0} is the line break, {1} is the file name and {2} is the error text.
                string message = string.Format("Nepodařili se načíst data z Excelovského souboru: {1}.{0}{0}Chyba:{2}", Environment.NewLine, Path.GetFileName(CestaXls), ex.Message);
                MessageBox.Show(message, "Import Ext zdroje", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            // The workbook's connection is closed and the busy flag cleared after both success and
            // failure, since the catch does not return.
            importConn?.Dispose();
            IsBusy = false;
        }

        /// <summary>
        /// Expects any earlier ExtTabulka to have been removed already, which NactiXls does. The
        /// entities are only added to the context. They reach the database at the SaveChanges in
        /// Import.
        /// </summary>
        internal void VytvorPopisneObjekty (DataTable dtImport)
        {
            ExtTabulka = new EXT_TABULKY(){JMENO_ID = "EXT_" + dtImport.TableName, PLATNOST_OD = DateTime.Now};
            DBContext.Instance.Entity.EXT_TABULKY.Add(ExtTabulka);

            foreach (DataColumn sloupec in dtImport.Columns)
            {
                // Each column keeps its DataTable name in both JMENO and dtJmeno. Its Oracle type
                // is derived from the column's .NET type.
                DBContext.Instance.Entity.EXT_SLOUPCE.Add(new EXT_SLOUPCE()
                {
                    JMENO = sloupec.ColumnName,
                    dtJmeno = sloupec.ColumnName,
                    DATA_TYP = Services.OracleColumnTypeFromDC(sloupec.DataType),
                    EXT_TABULKY = ExtTabulka
                });
            }
        }
        #endregion
    }
}
