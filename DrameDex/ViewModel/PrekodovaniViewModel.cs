/*
 * Validates and adds or removes OU_PREKODOVANI rules for one OU_CATEGORY through two commands that
 * the window binds. Vlozit first runs KontrolaNovehoPrekodovani. That method gathers the rules of
 * every category under the same OU_ODVOZ_UKAZ and throws if the new rule clashes with any of them.
 * Only if it passes does Vlozit hand the bound fields to Kategorie.VlozitPrekodovani. Odeber
 * removes a rule passed as the command parameter from the shared DBContext. Errors on either path
 * are caught and shown in a message box instead of being passed on.
 */
using GalaSoft.MvvmLight.CommandWpf;
using DrameDex.Model;
using DrameDex.ServicesDramedex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace DrameDex.ViewModel
{
    public class PrekodovaniViewModel : ViewModelBase
    {
        OU_CATEGORY _kategorie;
        /// <summary>
        /// The category that new rules go into; it is left unset in design mode.
        /// </summary>
        public OU_CATEGORY Kategorie
        {
            get { return _kategorie; }
            set 
            {
                // Bindings are notified only when the value really changes; each property in this
                // class uses the same pattern.
                if (_kategorie != value)
                {
                    _kategorie = value;
                    OnPropertyChanged("Kategorie");
                }
            }
        }

        TypPrekodovani _druhPrekodovani;
        /// <summary>
        /// Chooses which checks KontrolaNovehoPrekodovani applies and which of Od, Do and Status
        /// Vlozit passes on; the others are ignored for that kind.
        /// </summary>
        public TypPrekodovani DruhPrekodovani
        {
            get { return _druhPrekodovani; }
            set 
            {
                if (_druhPrekodovani != value)
                {
                    _druhPrekodovani = value;
                    OnPropertyChanged("DruhPrekodovani");
                }
            }
        }

        decimal _od;
        /// <summary>
        /// Single value for Konstanta and NeRovno, threshold for Greater and Less, and lower end of
        /// an Interval; unused for Status, Null and NeNull.
        /// </summary>
        public decimal Od
        {
            get { return _od; }
            set 
            {
                if (_od != value)
                {
                    _od = value;
                    OnPropertyChanged("Od");
                }
            }
        }

        decimal _do;
        /// <summary>
        /// Upper end of an Interval only; every other kind passes null in its place.
        /// </summary>
        public decimal Do
        {
            get { return _do; }
            set 
            {
                if (_do != value)
                {
                    _do = value;
                    OnPropertyChanged("Do");
                }
            }
        }

        FieldStatus _status;
        /// <summary>
        /// Read only for the Status kind, both in the duplicate check and when inserting.
        /// </summary>
        public FieldStatus Status
        {
            get { return _status; }
            set 
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Takes no parameter and reads the current field values.
        /// </summary>
        public RelayCommand VlozitCommand { get; private set; }
        /// <summary>
        /// Expects the rule to delete as its command parameter.
        /// </summary>
        public RelayCommand<object> OdeberCommand { get; private set; }

        public PrekodovaniViewModel(OU_CATEGORY NoveKategorie)
        {
            // In the designer no category is assigned, but the commands below are still created in
            // either mode.
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                Kategorie = NoveKategorie;
            }

            VlozitCommand = new RelayCommand(() => Vlozit());
            OdeberCommand = new RelayCommand<object>((p) => Odeber(p));
        }

        /// <summary>
        /// A parameter that is not an OU_PREKODOVANI becomes null through the cast and is passed to
        /// Remove as such; any exception is shown as an error message and swallowed.
        /// </summary>
        public void Odeber(object PrekodovaniSmazat)
        {
            try
            {
                OU_PREKODOVANI data = PrekodovaniSmazat as OU_PREKODOVANI;
                DBContext.Instance.Entity.OU_PREKODOVANI.Remove(data);
            }
            catch (Exception ex)
            {
                string message = String.Format("Chyba:{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(message, "Smazat překódování", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
        }

        /// <summary>
        /// Validation runs first, so a clashing rule throws before anything is inserted; that and
        /// an unknown kind both end in the same error message box.
        /// </summary>
        public void Vlozit()
        {
            try
            {
                KontrolaNovehoPrekodovani(DruhPrekodovani);

                switch (DruhPrekodovani)
                {
                    case TypPrekodovani.Konstanta:
                    case TypPrekodovani.Vetsi:
                    case TypPrekodovani.Mensi:
                    case TypPrekodovani.NeRovno:
                        Kategorie.VlozitPrekodovani(DruhPrekodovani, Od, null, null);
                        break;
                    case TypPrekodovani.Interval:
                        Kategorie.VlozitPrekodovani(DruhPrekodovani, Od, Do, null);
                        break;
                    case TypPrekodovani.Status:
                        Kategorie.VlozitPrekodovani(DruhPrekodovani, null, null, Status);
                        break;
                    case TypPrekodovani.Null:
                    case TypPrekodovani.NeNull:
                        Kategorie.VlozitPrekodovani(DruhPrekodovani, null, null, null);
                        break;
                    default:
                        throw new Exception("Neznámí typ překódování");
                        
                }
            }
            catch (Exception ex)
            {
                string message = String.Format("Chyba:{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(message, "Vlozit překódování", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            
            return;
        }

        /// <summary>
        /// Throws with a message describing the clash, or returns normally when the new rule fits
        /// beside all existing ones; the values come from the view model's fields, not from the
        /// parameter.
        /// </summary>
        public void KontrolaNovehoPrekodovani(TypPrekodovani ZpusobPrekodovani)
        {
            // Rules of all categories under the same OU_ODVOZ_UKAZ, this one included, form one
            // pool, so a clash with any category's rule counts.
            var Prekodovani = Kategorie.OU_ODVOZ_UKAZ.OU_CATEGORY.SelectMany(k => k.OU_PREKODOVANI);
            switch (ZpusobPrekodovani)
            {
                case TypPrekodovani.Vetsi:                  
                    // Comparisons with a null OD or DO are false in C#, so rules without those
                    // bounds never block a new Greater rule. Example: existing interval 10..20 and
                    // a new Greater from 15 is rejected since 15 < 20. Two Greater rules always
                    // overlap, whatever their bounds.
                    if (Prekodovani.Any(p => Od < p.OD || Od < p.DO || p.ZPUSOB == TypPrekodovani.Vetsi.ToString()))
                    {
                        throw new Exception("Překódovní obsahuje již dříve definované hodnoty.");
                    }
                    break;
                case TypPrekodovani.Mensi:
                    // Rules without OD, such as Status or Null, take no part in the Less check.
                    // Two Less rules always overlap, whatever their bounds.
                    var MensiPrekodovani = Prekodovani.Where(p => p.OD != null);
                    foreach (OU_PREKODOVANI r in MensiPrekodovani)
                    {
                        // Example: with a stored constant 10, a new Less from 15 is rejected
                        // because 15 > 10, while Less from 5 passes.
                        if (Od > r.OD || r.ZPUSOB == TypPrekodovani.Mensi.ToString())
                        {
                            throw new Exception("Překódovní obsahuje již dříve definované hodnoty.");
                        }
                    }
                    break;
                case TypPrekodovani.Konstanta:
                    // A second Konstanta with the same value is rejected even when it sits in
                    // another category.
                    if (Prekodovani.Any(p => p.OD == Od && p.ZPUSOB == TypPrekodovani.Konstanta.ToString()))
                    {
                        throw new Exception("Překódovní této hodnoty již odvozený ukazatel obsahuje.");

                    }

                    var Lezi = Prekodovani.Where(p => p.DO != null);
                    foreach (OU_PREKODOVANI l in Lezi)
                    {
                        // Interval ends are inclusive: with 10..20 stored, constants 10 and 20 are
                        // both rejected.
                        if (l.OD.Value <= Od && Od <= l.DO.Value)
                        {
                            throw new Exception("Překódovní této hodnoty je již obsaženo v intervalu jiního překódování odvozeného ukazatele.");
                        }
                    }

                    // Greater from 10 covers values above 10, so constant 15 is rejected and
                    // constant 10 is allowed.
                    if (Prekodovani.Where(p => p.ZPUSOB == TypPrekodovani.Vetsi.ToString()).Any(p => Od > p.OD))
                    {
                        throw new Exception("Překódovní obsahuje již dříve definované hodnoty.");
                    }

                    // Less from 10 covers values below it, so constant 5 is rejected.
                    if (Prekodovani.Where(p => p.ZPUSOB == TypPrekodovani.Mensi.ToString()).Any(p => (Od < p.OD)))
                    {
                        throw new Exception("Překódovní obsahuje již dříve definované hodnoty.");
                    }
                    break;
                case TypPrekodovani.Interval:
                    // Equal ends count as empty, so 5..5 is rejected.
                    if (Od >= Do)
                    {
                        throw new Exception("Od musí být menší než Do.");
                    }
                    var MaKonstantu = Prekodovani.Where(p => p.OD != null);
                    foreach (OU_PREKODOVANI c in MaKonstantu)
                    {
                        // Any stored lower bound or single value inside the new range, ends
                        // included, collides: constant 7 blocks a new 5..10.
                        if (Od <= c.OD && c.OD <= Do)
                        {
                            throw new Exception("Interval obsahuje již dříve definované hodnoty.");
                        }
                    }

                    var MaInterval = Prekodovani.Where(p => p.DO != null);
                    foreach (OU_PREKODOVANI c in MaInterval)
                    {
                        // The upper end of an existing interval inside the new range also
                        // collides, and so does a stored interval that wholly contains the new one.
                        if ((Od <= c.DO && c.DO <= Do) || (c.OD <= Od && Do <= c.DO))
                        {
                            throw new Exception("Interval obsahuje již dříve definované hodnoty.");
                        }
                    }

                    // Greater from 8 blocks 5..10 because 10 > 8.
                    if (Prekodovani.Where(p => p.ZPUSOB == TypPrekodovani.Vetsi.ToString()).Any(p => Do > p.OD))
                    {
                        throw new Exception("Překódovní obsahuje již dříve definované hodnoty.");
                    }

                    // Less from 8 blocks 5..10 because 5 < 8.
                    if (Prekodovani.Where(p => p.ZPUSOB == TypPrekodovani.Mensi.ToString()).Any(p => (Od < p.OD)))
                    {
                        throw new Exception("Překódovní obsahuje již dříve definované hodnoty.");
                    }
                    break;
                case TypPrekodovani.Status:
                    // Rules with no STATUS compare as null and never match, so only a rule with
                    // the same status blocks the new one.
                    if (Prekodovani.Any(p => (int?)p.STATUS == (int)Status))
                    {
                        throw new Exception("Status je již obsažena v nějaké z kategorií.");
                    }
                    break;
                case TypPrekodovani.Null:
                    // At most one Null rule may exist across the categories, whatever its value
                    // fields.
                    if (Prekodovani.Any(p => p.ZPUSOB == TypPrekodovani.Null.ToString()))
                    {
                        throw new Exception("Překódování prázdné hodnoty již bylo definováno pro odvozený ukazatel.");
                    }
                    break;
                case TypPrekodovani.NeNull:
                    // Same limit for NeNull, counted apart from Null.
                    if (Prekodovani.Any(p => p.ZPUSOB == TypPrekodovani.NeNull.ToString()))
                    {
                        throw new Exception("Překódování ne prázdné hodnoty již bylo definováno pro odvozený ukazatel.");
                    }
                    break;
                case TypPrekodovani.NeRovno:
                    // Entity references are compared, so this keeps the rules of every category
                    // except Kategorie.
                    var JineKategorie = Prekodovani.Where(c => c.OU_CATEGORY != Kategorie).ToList();
                    if (JineKategorie != null)
                    {
                        // NeRovno may live in one category only: NeRovno 3 in category A blocks
                        // any NeRovno in category B.
                        if (JineKategorie.Any(p => p.ZPUSOB == TypPrekodovani.NeRovno.ToString()))
                        {
                            throw new Exception("Nerovná se lze definovat pouze u jedné kategorii.");
                        }
                    }

                    // Within the allowed category the values must differ: A may add NeRovno 4 but
                    // not a second 3.
                    if (Prekodovani.Any(p => p.OD == Od && p.ZPUSOB == TypPrekodovani.NeRovno.ToString()))
                    {
                        throw new Exception("Překódovní této hodnoty již odvozený ukazatel obsahuje.");
                    }
                    break;
                default:
                    // Reached for an enum value not listed above; Vlozit catches it and shows it
                    // like any other clash.
                    throw new Exception("Neznámí typ překódování");
            }
        }
    }
}
