/*
 * Data class for one entry in the BDBC_CATEGORY collection of a BDBC_POPISY, which it can reach
 * again through its BDBC_POPISY property.
 */
namespace DrameDex.Model
{
    public class BDBC_CATEGORY
    {
        public decimal ID { get; set; }
        public decimal ID_POPIS { get; set; }
        public decimal ORDERX { get; set; }
        public string TEXT { get; set; }
        public string FILTER { get; set; }
        public bool ISEXCLUSIVE { get; set; }
        public decimal NUMBERX { get; set; }
        public bool REQUIRESCOMMENT { get; set; }
        public string COMMENTS { get; set; }
    
        public virtual BDBC_POPISY BDBC_POPISY { get; set; }

        /// <summary>
        /// Sets nothing, so every property keeps its default value.
        /// </summary>
        public BDBC_CATEGORY()
        {
        }
    }
}
