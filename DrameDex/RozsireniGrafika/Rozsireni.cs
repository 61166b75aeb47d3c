/*
 * Opens detail documents in an AvalonDock layout without duplicates. Each method first searches
 * every LayoutDocument for one already showing the same entity and activates it if found.
 * Otherwise it builds a new window, wraps it in a LayoutDocument, adds it to the first document
 * pane and activates it. OtevriOUOkno shows an OU_ODVOZ_UKAZ and keeps the tab title and the
 * window's enabled state bound to live data. ZobrazCapiMetaData looks up the metadata record
 * matching a column's field name and shows it.
 */
using DrameDex.Model;
using DrameDex.ViewModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Xceed.Wpf.AvalonDock;
using Xceed.Wpf.AvalonDock.Layout;

namespace DrameDex.RozsireniGrafika
{
    public static class Rozsireni
    {
        internal static void OtevriOUOkno(OU_ODVOZ_UKAZ OdvozUkaz, DockingManager DockMan)
        {
            var AktivniDocumenty = DockMan.Layout.Descendents().OfType<LayoutDocument>().ToList();

            // Matching compares view-model OdvozUkaz with the argument using ==, so a different
            // object for the same record opens a second tab.
            LayoutContent laycon = AktivniDocumenty.FirstOrDefault(p => p.Content.GetType() == typeof(OdvozUkazDetailsWindow)
                && ((p.Content as OdvozUkazDetailsWindow).DataContext as OdvozUkazDetailsViewModel).OdvozUkaz == OdvozUkaz);

            if (laycon == null) //otevřu moje nové okno
            {
                OdvozUkazDetailsWindow detailsWindow = new OdvozUkazDetailsWindow(OdvozUkaz);

                LayoutDocument laydoc = new LayoutDocument
                {
                    Content = detailsWindow
                };
                //Title bindovat
                BindingOperations.SetBinding(laydoc, LayoutContent.TitleProperty, new Binding() { Source = detailsWindow.DataContext, Path = new PropertyPath("OdvozUkaz.NAZEV") });

                //MainWindow dolu bindovat IsEnabled
                MainWindow oknoAp = (MainWindow)Application.Current.MainWindow;

                // IsBusy is read from the main window's DataContext and inverted, so the details
                // window is disabled exactly while that flag is true. The cast above requires the
                // main window to be a MainWindow.
                Binding bind = new Binding("IsBusy");
                bind.Source = oknoAp.DataContext;
                bind.Converter = new InverseBooleanConverter();

                detailsWindow.SetBinding(FrameworkElement.IsEnabledProperty, bind);
                

                // New documents always go to the first document pane found. With no pane, laydocpa
                // is null and Add throws.
                var laydocpa = DockMan.Layout.Descendents().OfType<LayoutDocumentPane>().FirstOrDefault();
                laydocpa.Children.Add(laydoc);
                laydoc.IsActive = true;
            }
            else
            {
                laycon.IsActive = true;
            }
        }

        internal static void ZobrazCapiMetaData(BDBC_SLOUPCE Sloupec, DockingManager DockMan)
        {
            // A null column does nothing.
            if(Sloupec!=null)
            {
                var UlohaObdobi =  Sloupec.BDBCPRIRAZENE_FIELDY.BDBCTABULKY.ULOHA_OBDOBI;
                
                string variable = Sloupec.BDBCPRIRAZENE_FIELDY.NAZEV_FIELDU;
                // VARIABLE is matched case-insensitively. Rows with a null VARIABLE never match,
                // because ?. yields null.
                var metaData = Sloupec.BDBCPRIRAZENE_FIELDY.BDBCTABULKY.ULOHA_OBDOBI.BDBC_POPISY.Where(p => p.VARIABLE?.ToUpper() == variable.ToUpper()).FirstOrDefault();
                
                // When no record matches, an error box is shown and no document opens.
                if(metaData==null)
                {
                    MessageBox.Show("Meta datanebyla nalezena.","Meta data", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                var AktivniDocumenty = DockMan.Layout.Descendents().OfType<LayoutDocument>().ToList();

                // An existing tab is reused only if it holds the same metadata object found above.
                LayoutContent laycon = AktivniDocumenty.FirstOrDefault(p => p.Content.GetType() == typeof(MetaDataWindow)
          && ((p.Content as MetaDataWindow).DataContext as MetaDataViewModel).MetaData  == metaData);

                
                if (laycon == null) //otevřu moje nové okno
                {
                    MetaDataWindow metaDataWindow = new MetaDataWindow();
                    
                    (metaDataWindow.DataContext as MetaDataViewModel).MetaData = metaData;

                    LayoutDocument laydoc = new LayoutDocument
                    {
                        Content = metaDataWindow,
                    };

                    // The title is set once from the column name and does not follow later
                    // changes, unlike the bound title in OtevriOUOkno.
                    laydoc.Title = Sloupec.JMENO;

                    var laydocpa = DockMan.Layout.Descendents().OfType<LayoutDocumentPane>().FirstOrDefault();
                    laydocpa.Children.Add(laydoc);
                    laydoc.IsActive = true;
                }
                else
                {
                    laycon.IsActive = true;
                }


                
            }
        }
    }
}
