/*
 * Entity for one key column of an OU_TAB, given by JMENO and PORADI; VlozNovyPK fills a new
 * instance and adds it to the shared context.
 */
namespace DrameDex.Model
{
    public class OU_PRIMARNI_KLICE
    {
        public decimal ID_TAB { get; set; }
        public string JMENO { get; set; }
        public int PORADI { get; set; }

        public virtual OU_TAB OU_TAB { get; set; }

        /// <summary>
        /// Sets JMENO, PORADI and the OU_TAB link but not ID_TAB, then adds this instance to the
        /// context's OU_PRIMARNI_KLICE set.
        /// </summary>
        public void VlozNovyPK(string Jmeno, int Poradi, OU_TAB Tabulka)
        {
            this.JMENO = Jmeno;
            this.PORADI = Poradi;
            this.OU_TAB = Tabulka;

            DrameDex.ServicesDramedex.DBContext.Instance.Entity.OU_PRIMARNI_KLICE.Add(this);
        }
    }
}
