/*
 * Extends AlmacenFiltroViewModel with three boolean flags, each false unless set.
 */
namespace Dalrazo.B2B.ViewModels
{
    public class AFVMRoturaStock : AlmacenFiltroViewModel
    {
        public bool esDistribuidor { get; set; }
        public bool soloMiAlmacen { get; set; }
        public bool soloStockMinimo { get; set; }
    }
}
