/*
 * Code-behind for the main window that opens, activates and closes AvalonDock document tabs for
 * tables (OU_TAB) and derived indicators (OU_ODVOZ_UKAZ), and shows or hides the validation-error
 * pane. Open and close requests come either from MainViewModel events wired in the constructor or
 * from grid and button handlers in the window. Both kinds of request end in the same helpers. Each
 * helper finds an existing tab by scanning the layout for a LayoutDocument whose view model holds
 * the matching model object. So the docking manager's layout is the only record of which tabs are
 * open.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Xceed.Wpf.AvalonDock.Layout;
using DrameDex.Model;
using DrameDex.RozsireniGrafika;
using System.Collections.Generic;
using DrameDex.ViewModel.PomocnaOkna;
using BolapanControl.ItemsFilter;
using DrameDex.ServicesDramedex;
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Threading;
using System.Windows.Data;

namespace DrameDex.ViewModel
{
    public partial class MainWindow : Window
    {

        public MainWindow()
        {
            InitializeComponent();

            // The handlers are attached after InitializeComponent, so the DataContext must already
            // be a MainViewModel by then; otherwise this line throws a NullReferenceException.
            MainViewModel mainViewModel = this.DataContext as MainViewModel;
            mainViewModel.OtvritNoveOkno += vm_OtvritNoveOkno;
            mainViewModel.ZavritOkno += vm_ZavritOkno;
        }

        /// <summary>
        /// The sender says what to close: an indicator closes its own tab, a table closes its tab
        /// and its indicators' tabs, and null closes every document tab.
        /// </summary>
        private void vm_ZavritOkno(object sender, EventArgs e)
        {
            try
            {
                if (sender is OU_ODVOZ_UKAZ)
                {
                    ZavriOUOkno((OU_ODVOZ_UKAZ)sender);
                }

                if (sender is OU_TAB)
                {
                    ZavriTabulkaOkno((OU_TAB)sender);
                    foreach (OU_ODVOZ_UKAZ item in ((OU_TAB)sender).OU_ODVOZ_UKAZ)
                    {
                        ZavriOUOkno(item);
                    }
                }

                if(sender == null)
                {
                    ZavriVsechnaDocOkna();
                }
            }
            catch(Exception ex)
            {
                string sZprava = string.Format("Chyba nelze zavřít okno:{0}{1}", Environment.NewLine,ex.Message);
                // Only the original message is kept, wrapped in a new exception for the view
                // model's caller; unlike the open path, close failures are not shown here.
                throw new Exception(sZprava);
            }
        }

        /// <summary>
        /// Open failures are reported to the user in a message box rather than passed back to the
        /// view model.
        /// </summary>
        private void vm_OtvritNoveOkno(object sender, EventArgs e)
        {
            try
            {
                OtevriOknoPodleSendra(sender);
            }
            catch(Exception ex)
            {
                string sZprava = string.Format("Nelze otevřít nové okno.{0}Chyba:{0}{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(sZprava, "Otevření okna", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// The checks are independent ifs, so a sender of any other type opens nothing.
        /// </summary>
        public void OtevriOknoPodleSendra(object sender)
        {
            if (sender is OU_ODVOZ_UKAZ)
            {
                Rozsireni.OtevriOUOkno((OU_ODVOZ_UKAZ)sender, dmMyDockingManager);
            }

            if (sender is OU_TAB)
            {
                OtevriTabulkaOkno((OU_TAB)sender);
            }

            // The error collection itself is the signal; its contents are not read here, only the
            // error pane is shown.
            if(sender is ObservableRangeCollection<ValidacniChyba>)
            {
                OtevriChybyOkno();
            }
        }

        private void dgOdvozUkaz_MouseDobleClick(object sender, RoutedEventArgs e)
        {
            try
            {
                OU_ODVOZ_UKAZ OdvozUkaz = (sender as DataGridRow).Item as OU_ODVOZ_UKAZ;
                Rozsireni.OtevriOUOkno(OdvozUkaz, dmMyDockingManager);
            }
            catch(Exception ex)
            {
                string sZprava = string.Format("Nelze otevřít odvozený ukazatel.{0}Chyba:{0}{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(sZprava, "Odvozený ukazatel", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }




        #region laTab
        public void ZavriTabulkaOkno(OU_TAB OUTab)
        {
            // The GetType check runs before the casts, so the casts cannot yield null. Views are
            // matched to the table with ==, and only the first matching tab is closed.
            LayoutContent loContent = dmMyDockingManager.Layout.Descendents().OfType<LayoutDocument>().FirstOrDefault(p => p.Content.GetType() == typeof(TabulkaDetailsWindow)
                                                                                                                        && ((p.Content as TabulkaDetailsWindow).DataContext as TabulkaDetailsViewModel)
                                                                                                                            .Tabulka == OUTab);
            if (loContent != null)
            {
                loContent.Close();
            }

            // Tabs of the table's derived indicators are closed as well, so none stays open after
            // its table's tab is gone.
            foreach(OU_ODVOZ_UKAZ item in OUTab.OU_ODVOZ_UKAZ)
            {
                ZavriOUOkno(item);
            }
        }
        #endregion

        #region laOU
        public void ZavriOUOkno(OU_ODVOZ_UKAZ OdvozUkaz)
        {
            LayoutContent loContent = dmMyDockingManager.Layout.Descendents().OfType<LayoutDocument>().FirstOrDefault(p => p.Content.GetType() == typeof(OdvozUkazDetailsWindow)
                                                                                                                        && ((p.Content as OdvozUkazDetailsWindow).DataContext as OdvozUkazDetailsViewModel)
                                                                                                                            .OdvozUkaz == OdvozUkaz);
            if(loContent != null)
            {
                loContent.Close();
            }
        }
        #endregion

        #region Zavření všech oken
        public void ZavriVsechnaDocOkna()
        {
            // The documents are copied into a list first, so the loop does not enumerate the
            // layout tree while Close removes documents from it.
            List<LayoutDocument> docOkna = dmMyDockingManager.Layout.Descendents().OfType<LayoutDocument>().ToList();
            
            if(docOkna != null)
            {
                foreach(LayoutDocument doc in docOkna)
                {
                    doc.Close();
                }
            }
        }
        #endregion

        #region Okno Tabulky
        /// <summary>
        /// At most one tab is kept per table. An existing tab is brought forward; otherwise a new
        /// one is built.
        /// </summary>
        public void OtevriTabulkaOkno(OU_TAB OUTab)
        {
            IEnumerable<LayoutDocument> documenty = dmMyDockingManager.Layout.Descendents().OfType<LayoutDocument>();
            LayoutContent loContent = documenty.FirstOrDefault(p => p.Content.GetType() == typeof(TabulkaDetailsWindow)
                                                                                                                       && ((p.Content as TabulkaDetailsWindow).DataContext as TabulkaDetailsViewModel)
                                                                                                                           .Tabulka == OUTab);
            if (loContent == null)
            {
                TabulkaDetailsWindow loTabulkaDet = new TabulkaDetailsWindow(OUTab);
                LayoutDocument laTab = new LayoutDocument() { Content = loTabulkaDet };
                // The tab title is bound to the table's JMENO through the new view model. A change
                // to the name then updates the tab header without reopening it.
                Binding title = new Binding() { Source = loTabulkaDet.DataContext, Path = new PropertyPath("Tabulka.JMENO") };
                BindingOperations.SetBinding(laTab, LayoutDocument.TitleProperty, title);

                // The table view is disabled while the main view model reports IsBusy = true,
                // because the converter inverts the flag.
                Binding binding = new Binding("IsBusy");
                binding.Source = this.DataContext;
                binding.Converter = new InverseBooleanConverter();

                BindingOperations.SetBinding(loTabulkaDet, IsEnabledProperty, binding);

                // New tabs go into the first document pane found. If the layout has none, pane is
                // null and Add throws, which the calling handlers show in a message box.
                LayoutDocumentPane pane = dmMyDockingManager.Layout.Descendents().OfType<LayoutDocumentPane>().FirstOrDefault();
                pane.Children.Add(laTab);
                laTab.IsActive = true;
            }
            else
            {
                // An already open tab is activated instead of being duplicated.
                loContent.IsActive = true;
            }
        }
        #endregion

        #region Okno chyb
        public void OtevriChybyOkno()
        {
            laChyby.IsVisible = true;
        }

        /// <summary>
        /// Closing is cancelled and the pane is only hidden, so it stays in the layout and
        /// OtevriChybyOkno can show it again by setting IsVisible.
        /// </summary>
        private void laChyby_Closing(object sender, CancelEventArgs e)
        {
            laChyby.IsVisible = false;
            e.Cancel = true;
        }
        #endregion

        /// <summary>
        /// At startup the error pane is collapsed to auto-hide, given a dock height of 150
        /// device-independent pixels and hidden until errors are requested.
        /// </summary>
        private void dmMyDockingManager_Loaded(object sender, RoutedEventArgs e)
        {
            laChyby.ToggleAutoHide();
            LayoutAnchorablePane laChybyOkno = laChyby.Parent as LayoutAnchorablePane;
            laChybyOkno.DockHeight = new GridLength(150);
            laChyby.IsVisible = false;
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OtevriChybyOkno();
            }
            catch (Exception ex)
            {
                string sZprava = string.Format("Nelze otevřít okno s chybami.{0}Chyba:{0}{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(sZprava, "Validační chyby", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void bDefiniceTabulky_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OU_TAB tabulka = cbTabulky.SelectedItem as OU_TAB;
                OtevriTabulkaOkno(tabulka);
            }
            catch(Exception ex)
            {
                string sZprava = string.Format("Nelze otevřít okno s definicí tabulky.{0}Chyba:{0}{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(sZprava, "Okno tabulky", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Adds the clicked button's data item as a source to the selected indicator tab. If no
        /// indicator tab is selected, nothing happens.
        /// </summary>
        private void bPriradZdroj_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                IEnumerable<LayoutDocument> documenty = dmMyDockingManager.Layout.Descendents().OfType<LayoutDocument>();
                // IsSelected is tracked per pane, so with several document panes more than one
                // indicator tab can be selected at once.
                IEnumerable<LayoutDocument> odvozUkazOkna = documenty.Where(p => p.Content.GetType() == typeof(OdvozUkazDetailsWindow)
                                                                                            && p.IsSelected == true);

                LayoutContent loContent = odvozUkazOkna.FirstOrDefault();

                // Example: two panes, each showing a selected indicator tab, give a count of 2.
                // The user then picks the target indicator in a dialog.
                if(odvozUkazOkna.Count() > 1)
                {
                    List<OU_ODVOZ_UKAZ> oVyber = odvozUkazOkna.Select(o => ((o.Content as OdvozUkazDetailsWindow).DataContext as OdvozUkazDetailsViewModel).OdvozUkaz).ToList();

                    VyberOUWindow vyberOuOkno = new VyberOUWindow(oVyber);
                    bool? odpoved = vyberOuOkno.ShowDialog();
                    if (odpoved != true)
                    {
                        // Cancelling the dialog aborts the assignment through the catch below,
                        // which reports it in a message box.
                        throw new OperationCanceledException("Přiřazení zrušeno.");
                    }
                    OU_ODVOZ_UKAZ vybranyOU = vyberOuOkno.dgAktivniOU.SelectedItem as OU_ODVOZ_UKAZ;
                    // The chosen indicator is mapped back to its tab. If the dialog returned no
                    // selection, loContent becomes null and no source is added.
                    loContent = odvozUkazOkna.FirstOrDefault(o => ((o.Content as OdvozUkazDetailsWindow).DataContext as OdvozUkazDetailsViewModel).OdvozUkaz == vybranyOU);
                }
                
                if (loContent != null)
                {
                    OdvozUkazDetailsViewModel OUVM = (loContent.Content as OdvozUkazDetailsWindow).DataContext as OdvozUkazDetailsViewModel;
                    OUVM.PridejZdroj((sender as Button).DataContext);
                    
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(string.Format("Zdroj nelze přiřadit. Chyba: {0}", ex.Message), "Přiřaď zdroj", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// The same handler serves rows of two kinds: a BDBC_SLOUPCE row shows its metadata and an
        /// OU_ODVOZ_UKAZ row opens the indicator tab. A row of any other type does nothing.
        /// </summary>
        private void dgZdrojeVyber_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                BDBC_SLOUPCE mVykazSloupce = (sender as DataGridRow).Item as BDBC_SLOUPCE;
                if (mVykazSloupce != null)
                {
                    Rozsireni.ZobrazCapiMetaData(mVykazSloupce, dmMyDockingManager);
                }

                OU_ODVOZ_UKAZ oVyberOU = (sender as DataGridRow).Item as OU_ODVOZ_UKAZ;
                if (oVyberOU != null)
                {
                    Rozsireni.OtevriOUOkno(oVyberOU, dmMyDockingManager);
                }
            }
            catch(Exception ex)
            {
                string sZprava = string.Format("Nelze otevřít detail zdroje.{0}Chyba:{0}{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(sZprava, "Vyběr zdroje", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
