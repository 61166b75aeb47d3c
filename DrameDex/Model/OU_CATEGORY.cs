using DrameDex.ServicesDramedex;
using System.ComponentModel;
using System.Linq;

namespace DrameDex.Model
{
    /// <summary>
    /// Category value of a derived indicator, with its recoding rules; validates unique values and
    /// a non-empty description.
    /// </summary>
    public class OU_CATEGORY : IDataErrorInfo
    {
        public OU_CATEGORY()
        {
            this.OU_PREKODOVANI = new System.Collections.ObjectModel.ObservableCollection<OU_PREKODOVANI>();
        }
        public decimal ID { get; set; }
        public decimal HODNOTA { get; set; }
        public string POPIS { get; set; }
        public decimal ID_ODVOZ_UKAZ { get; set; }
        public string POPIS_EU { get; set; }

        public virtual System.Collections.ObjectModel.ObservableCollection<OU_PREKODOVANI> OU_PREKODOVANI { get; set; }
        public virtual OU_ODVOZ_UKAZ OU_ODVOZ_UKAZ { get; set; }

        /// <summary>
        /// Adds a recoding rule to this category. A null status is stored as null; otherwise the
        /// enum is stored as its byte value, and the method as the enum name.
        /// </summary>
        public void VlozitPrekodovani(TypPrekodovani Prekodovani, decimal? Od, decimal? Do, FieldStatus? Status)
        {
            var ou = new OU_PREKODOVANI()
            {
                OD = Od,
                DO = Do,
                STATUS = Status == null ? default(byte?) : (byte)Status,
                OU_CATEGORY = this,
                ZPUSOB = Prekodovani.ToString()
            };
            // Only added to the context; nothing is saved here.
            DBContext.Instance.Entity.OU_PREKODOVANI.Add(ou);
        }

        /// <summary>
        /// Attaches this category to the given indicator with value 0 and queues it for insert; a
        /// second category added with value 0 will fail the uniqueness check.
        /// </summary>
        public void VlozitNouvouCategory(OU_ODVOZ_UKAZ OdvozenyUkazatel)
        {
            OU_ODVOZ_UKAZ = OdvozenyUkazatel;
            HODNOTA = 0;
            DBContext.Instance.Entity.OU_CATEGORY.Add(this);

        }

        string IDataErrorInfo.Error { get { return null; } }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                //Tato metoda je volána, pouze pokud není OU_ODVOZ_UKAZ prázdný - výjimka viz VlozitNouvouCategory
                if (OU_ODVOZ_UKAZ == null)
                    return null;

                //Pro každé vyvolání IDataErrorInfo na dané property vytvoří nový seznam validačních  chyb
                System.Collections.Generic.List<ValidacniChyba> listValidace = new System.Collections.Generic.List<ValidacniChyba>();

                //Zvalidují se vyvolané chyby
                switch (columnName)
                {
                    case nameof(HODNOTA):
                        //Pokud jsou nějaké prvky v OU_CATEGORY, které mají stejnou hodnotu a nejsou self
                        if (OU_ODVOZ_UKAZ.OU_CATEGORY.Any(c => c.HODNOTA == HODNOTA && c != this))
                            listValidace.Add(new ValidacniChyba("Hodnota musí být jedinečná.", nameof(OU_CATEGORY), this, columnName, OU_ODVOZ_UKAZ));
                        break;
                    case nameof(POPIS):
                        if (string.IsNullOrEmpty(POPIS))
                            listValidace.Add(new ValidacniChyba("Pole nesmí být prázdné.", nameof(OU_CATEGORY), this, columnName, OU_ODVOZ_UKAZ));
                        break;
                }
                //Projde se znovu kolekce validačních chyb ve Validace a najdou se chyby, které patří vyvolanému objektu a jeho property
                //a ty se odeberou
                var vsechnyChybyProVyvolanouProperty = Validace.ValidacniChyby.Where(v => v.Objekt == this && v.ChybnaProperty == columnName).ToList();
                Validace.ValidacniChyby.RemoveRange(vsechnyChybyProVyvolanouProperty);
                Validace.ValidacniChyby.AddRange(listValidace);
                //nakonec se vrátí první nalezená chyba
                return listValidace.Count > 0 ? listValidace[0].Chyba : null;
            }
        }
    }
}
