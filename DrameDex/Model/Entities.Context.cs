/*
 * Entity Framework 6 context for a database-first model, with one DbSet per mapped table, through
 * which entities are queried and added.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace DrameDex.Model
{
    public class Entities : DbContext
    {
        /// <summary>
        /// The "name=" form requires a connection string called Entities in the application config;
        /// EF throws if it is missing.
        /// </summary>
        public Entities()
            : base("name=Entities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF calls this only when it would build the model from code conventions; throwing
            // stops that, so the context works only with a connection string that carries the EDMX
            // mapping metadata.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<BDBCPRIRAZENE_FIELDY> BDBCPRIRAZENE_FIELDY { get; set; }
        public virtual DbSet<ULOHA_OBDOBI> ULOHA_OBDOBI { get; set; }
        public virtual DbSet<BDBC_SLUC> BDBC_SLUC { get; set; }
        public virtual DbSet<OU_TYP> OU_TYP { get; set; }
        public virtual DbSet<ULOHA_METOD_OBDOBI> ULOHA_METOD_OBDOBI { get; set; }
        public virtual DbSet<OU_FUNKCE> OU_FUNKCE { get; set; }
        public virtual DbSet<BDBC_SLOUPCE> BDBC_SLOUPCE { get; set; }
        public virtual DbSet<BDBC_CATEGORY> BDBC_CATEGORY { get; set; }
        public virtual DbSet<BDBC_POPISY> BDBC_POPISY { get; set; }
        public virtual DbSet<ULOHA> ULOHA { get; set; }
        public virtual DbSet<BDBC_PRIMARNI_KLICE> BDBC_PRIMARNI_KLICE { get; set; }
        public virtual DbSet<CISEL_SEZNAM> CISEL_SEZNAM { get; set; }
        public virtual DbSet<OU_PRIMARNI_KLICE> OU_PRIMARNI_KLICE { get; set; }
        public virtual DbSet<ULOHA_METOD> ULOHA_METOD { get; set; }
        public virtual DbSet<OU_PREKODOVANI> OU_PREKODOVANI { get; set; }
        public virtual DbSet<BDBCTABULKY> BDBCTABULKY { get; set; }
        public virtual DbSet<OU_CATEGORY> OU_CATEGORY { get; set; }
        public virtual DbSet<OU_TAB> OU_TAB { get; set; }
        public virtual DbSet<EXT_TABULKY> EXT_TABULKY { get; set; }
        public virtual DbSet<EXT_SLOUPCE> EXT_SLOUPCE { get; set; }
        public virtual DbSet<OU_ODVOZ_UKAZ> OU_ODVOZ_UKAZ { get; set; }
        public virtual DbSet<OU_TEMATA> OU_TEMATA { get; set; }
        public virtual DbSet<OU_PARAM_FCE> OU_PARAM_FCE { get; set; }
        public virtual DbSet<CISEL_HODNOTY> CISEL_HODNOTY { get; set; }
    }
}
