/*
 * Extends the inherited filter model with a boolean flag and an ordering string.
 */
using System.Web;

namespace Dalrazo.B2B.ViewModels
{
    public class VFVMBusquedaFacturas : FiltroViewModel
    {
        public bool soloImpagadas { get; set; }
        public string orderBy { get; set; }
    }
}
