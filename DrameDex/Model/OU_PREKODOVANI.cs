/*
 * Entity tied to an OU_CATEGORY through ID_CATEGORY, with nullable OD and DO values; StatusText
 * exposes the raw STATUS byte as a FieldStatus.
 */
using DrameDex.ServicesDramedex;

namespace DrameDex.Model
{
    public class OU_PREKODOVANI
    {
        public decimal ID { get; set; }
        public decimal ID_CATEGORY { get; set; }
        public decimal? OD { get; set; }
        public decimal? DO { get; set; }
        public byte? STATUS { get; set; }
        public string ZPUSOB { get; set; }

        public virtual OU_CATEGORY OU_CATEGORY { get; set; }

        public FieldStatus? StatusText
        {
            get
            {
                // A null STATUS stays null. Any other byte is cast without a check, so a value
                // with no named FieldStatus member still comes through as its number.
                return STATUS != null ? (FieldStatus?)STATUS : null;
            }
        }
    }

}
