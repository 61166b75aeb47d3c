/*
 * One parameter row of an indicator's function; ZmenaFunkce fills TYP_PARAM from ParamFceEnum
 * names and HODNOTA from its dialog.
 */
namespace DrameDex.Model
{
    public class OU_PARAM_FCE
    {
        public decimal ID_ODVOZ_UKAZ { get; set; }
        public string TYP_PARAM { get; set; }
        public string HODNOTA { get; set; }

        public virtual OU_ODVOZ_UKAZ OU_ODVOZ_UKAZ { get; set; }
    }
}
