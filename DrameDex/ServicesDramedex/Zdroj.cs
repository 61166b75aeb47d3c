/*
 * Wraps any of several Entity Framework entity types in one view-model object with a shared set of
 * display fields. The constructor finds the entity's real type with ObjectContext.GetObjectType
 * and copies name, table name, Id and description from it. The entity itself stays in
 * PuvodniZdroj. Only Zobraz raises change notifications for binding.
 */
using DrameDex.Model;
using System;
using System.Windows;
using DrameDex.ViewModel;

namespace DrameDex.ServicesDramedex
{
    public class Zdroj: ViewModelBase
    {
        private System.Windows.Visibility _zobraz;

        public string Nazev { get; set; }
        public string JmenoTabulky { get; set; }

        public System.Windows.Visibility Zobraz
        {
            get { return _zobraz; }
            // PropertyChanged fires only when the value really differs, so assigning the same
            // Visibility again does not refresh bound UI.
            set { if (_zobraz != value) { _zobraz = value; OnPropertyChanged("Zobraz"); } }
        }
        public decimal Id { get; set; }
        /// <summary>
        /// Filled only for OU_ODVOZ_UKAZ sources, as is Generace; for every other type both stay
        /// null.
        /// </summary>
        public int ? PoradiVypoctu { get; set; }
        public int? Generace { get; set; }
        public string Popis { get; set; }

        /// <summary>
        /// Holds the object exactly as passed in, possibly a lazy-loading proxy, so callers can
        /// still reach the full entity.
        /// </summary>
        public object PuvodniZdroj { get; set; }


        public Zdroj(object zakladniZdroj)
        {
            this.PuvodniZdroj = zakladniZdroj;

            // GetObjectType maps an EF proxy subclass back to its entity type; comparing GetType()
            // directly with typeof would miss proxies. A null argument throws here, and the
            // navigation chain below must be non-null.
            if (System.Data.Entity.Core.Objects.ObjectContext.GetObjectType(this.PuvodniZdroj.GetType()) == typeof(DrameDex.Model.BDBC_SLOUPCE))
            {
                this.Nazev = (this.PuvodniZdroj as DrameDex.Model.BDBC_SLOUPCE).JMENO;
                this.JmenoTabulky = (this.PuvodniZdroj as DrameDex.Model.BDBC_SLOUPCE).BDBCPRIRAZENE_FIELDY.BDBCTABULKY.JMENO;
                this.Id = (this.PuvodniZdroj as DrameDex.Model.BDBC_SLOUPCE).ID;
                this.Popis = (this.PuvodniZdroj as DrameDex.Model.BDBC_SLOUPCE).POPIS;
            }
            else if (System.Data.Entity.Core.Objects.ObjectContext.GetObjectType(this.PuvodniZdroj.GetType()) == typeof(DrameDex.Model.OU_ODVOZ_UKAZ))
            {
                this.Nazev = (this.PuvodniZdroj as DrameDex.Model.OU_ODVOZ_UKAZ).NAZEV;
                // When OU_TAB is null, JmenoTabulky stays null.
                if ((this.PuvodniZdroj as DrameDex.Model.OU_ODVOZ_UKAZ).OU_TAB != null)
                {
                    this.JmenoTabulky = (this.PuvodniZdroj as DrameDex.Model.OU_ODVOZ_UKAZ).OU_TAB.JMENO;
                }

                this.Id = (this.PuvodniZdroj as DrameDex.Model.OU_ODVOZ_UKAZ).ID;
                this.PoradiVypoctu = (this.PuvodniZdroj as DrameDex.Model.OU_ODVOZ_UKAZ).PORADI_VYPOCTU;
                this.Generace = (this.PuvodniZdroj as DrameDex.Model.OU_ODVOZ_UKAZ).GENERACE;
                this.Popis = (this.PuvodniZdroj as DrameDex.Model.OU_ODVOZ_UKAZ).POPIS;
            }
            else if (System.Data.Entity.Core.Objects.ObjectContext.GetObjectType(this.PuvodniZdroj.GetType()) == typeof(DrameDex.Model.BDBC_PRIMARNI_KLICE))
            {
                this.Nazev = (this.PuvodniZdroj as DrameDex.Model.BDBC_PRIMARNI_KLICE).JMENO;
                this.Id = (this.PuvodniZdroj as DrameDex.Model.BDBC_PRIMARNI_KLICE).ID;
                this.JmenoTabulky = (this.PuvodniZdroj as DrameDex.Model.BDBC_PRIMARNI_KLICE).BDBCTABULKY.JMENO;
            }
            else if (System.Data.Entity.Core.Objects.ObjectContext.GetObjectType(this.PuvodniZdroj.GetType()) == typeof(DrameDex.Model.CISEL_SEZNAM))
            {
                throw new NotImplementedException("Není implementováno.");
            }
            else if (System.Data.Entity.Core.Objects.ObjectContext.GetObjectType(this.PuvodniZdroj.GetType()) == typeof(DrameDex.Model.EXT_SLOUPCE))
            {
                this.Nazev = (this.PuvodniZdroj as DrameDex.Model.EXT_SLOUPCE).JMENO;
                this.Id = (this.PuvodniZdroj as DrameDex.Model.EXT_SLOUPCE).ID;
                // The table name comes from EXT_TABULKY.JMENO_ID, not from a JMENO property.
                this.JmenoTabulky = (this.PuvodniZdroj as DrameDex.Model.EXT_SLOUPCE).EXT_TABULKY.JMENO_ID;
                this.Popis = (this.PuvodniZdroj as DrameDex.Model.EXT_SLOUPCE).POPIS;
            }
            else
            {
                // Any entity type not handled above is rejected with an exception.
                throw new Exception("Neznámý datový typ.");
            }

        }
    }
}
