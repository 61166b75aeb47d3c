/*
 * Data class made of plain scalar values plus a BDBC_CATEGORY collection and a single
 * ULOHA_OBDOBI. The collection starts empty, so categories can be added at once. The nullable
 * decimal and DateTime members stay null until they are set.
 */
using System;

namespace DrameDex.Model
{
    public class BDBC_POPISY
    {
        public BDBC_POPISY()
        {
            this.BDBC_CATEGORY = new System.Collections.ObjectModel.ObservableCollection<BDBC_CATEGORY>();
        }

        public string VARIABLE { get; set; }
        public decimal ID_OBDOBI { get; set; }
        public decimal ID { get; set; }
        public string CAPIDOTFILE { get; set; }
        public string BLBLAISEBLOCK { get; set; }
        public string BLDATATYPE { get; set; }
        public string BLDISPLAYDATATYPE { get; set; }
        public decimal BLBMIFILEORDER { get; set; }
        public string IDQNNAIREQORDERQORDERMOTHER { get; set; }
        public decimal IDQUESTIONNAIRE { get; set; }
        public decimal QTYPE { get; set; }
        /// <summary>
        /// These three Boolean flags are false in a new instance.
        /// </summary>
        public Boolean ALLOWDK { get; set; }
        public Boolean ALLOWNA { get; set; }
        public Boolean ALLOWEMPTY { get; set; }
        public string CLASSNAME { get; set; }
        public string CODEBOOK { get; set; }
        public Nullable<decimal> DECIMALS { get; set; }
        public string LABEL { get; set; }
        /// <summary>
        /// These bounds and the date bounds that follow are nullable, so a missing value stays null
        /// and is never confused with zero or DateTime.MinValue.
        /// </summary>
        public Nullable<decimal> LOWERBOUND { get; set; }
        public Nullable<DateTime> LOWERDATEBOUND { get; set; }
        /// <summary>
        /// NUMBERX is a string here but a decimal in BDBC_CATEGORY, so copying a value between the
        /// two needs a conversion.
        /// </summary>
        public string NUMBERX { get; set; }
        public Nullable<decimal> NUMORDER { get; set; }
        public string PREFIX { get; set; }
        public Nullable<decimal> STRINGLENGTH { get; set; }
        public Nullable<decimal> UPPERBOUND { get; set; }
        public Nullable<DateTime> UPPERDATEBOUND { get; set; }
        public string VAR { get; set; }
        public string DEFINITION { get; set; }
        public string CAPIWORDING { get; set; }
        public string FILTER { get; set; }
        public string NOTE { get; set; }
        public string WORDING { get; set; }
        public string COMMENTS { get; set; }

        public virtual System.Collections.ObjectModel.ObservableCollection<BDBC_CATEGORY> BDBC_CATEGORY { get; set; }
        public virtual ULOHA_OBDOBI ULOHA_OBDOBI { get; set; }
    }

}
