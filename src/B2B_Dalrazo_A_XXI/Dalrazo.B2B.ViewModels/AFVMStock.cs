/*
 * Extends AlmacenFiltroViewModel with two boolean filters, the esDistribuidor flag and three
 * string fields (clasiPeso, tarifaCUC, tarifas) held as raw text.
 */
namespace Dalrazo.B2B.ViewModels
{
    public class AFVMStock : AlmacenFiltroViewModel
    {
        public bool soloConDocumento { get; set; }
        public bool soloConEstructuras { get; set; }
        public bool esDistribuidor { get; set; }
        public string clasiPeso { get; set; }
        public string tarifaCUC { get; set; }
        public string tarifas { get; set; }
    }
}
