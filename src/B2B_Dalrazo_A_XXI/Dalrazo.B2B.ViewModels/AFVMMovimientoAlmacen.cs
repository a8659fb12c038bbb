/*
 * Extends AlmacenFiltroViewModel with the fechaDesde and fechaHasta bounds, kept as strings, plus
 * the esDistribuidor and verInfoSensible flags.
 */
namespace Dalrazo.B2B.ViewModels
{
    public class AFVMMovimientoAlmacen : AlmacenFiltroViewModel
    {
        public string fechaDesde { get; set; }
        public string fechaHasta { get; set; }
        public bool esDistribuidor { get; set; }
        public bool verInfoSensible { get; set; }
    }
}
