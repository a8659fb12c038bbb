/*
 * Extends FiltroViewModel with the soloImpagadas flag, default false, and an orderBy string.
 */
namespace Dalrazo.B2B.ViewModels
{
    public class VFVMFacturas : FiltroViewModel
    {
        public bool soloImpagadas { get; set; }
        public string orderBy { get; set; }
    }
}
