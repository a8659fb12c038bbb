namespace Dalrazo.B2B.ViewModels
{
    /// <summary>
    /// Has the same members as AlmacenFiltroViewModel but no shared base type, so a change to one
    /// does not reach the other.
    /// </summary>
    public class VentasFiltroViewModel
    {
        public string empGrupoCod { get; set; }
        public string empCod { get; set; }
        public string tipVC { get; set; }
        public int? codClienteSeleccionado { get; set; }        
        public string nombreClienteSeleccionado { get; set; }
        /// <summary>
        /// Null parts become empty, so a name "X" with a null code gives "X ()".
        /// </summary>
        public string FullCliente { get { return nombreClienteSeleccionado + " (" + codClienteSeleccionado + ")"; } }
        public string razonSocialCliente { get; set; }
        public string agenciaTransporte { get; set; }
        public int? codAgente { get; set; }
        public string filtroAgente { get; set; }
        public string codArticulo { get; set; }
        public string descripArticulo { get; set; }
        public string suReferencia { get; set; }
        public string suDescripcion { get; set; }
        //El nombre es histSN (Historico Si No) pero tiene 3 o mas valores posibles
        //Lo utilizamos como valor de la columna en la que basar el filtro de los datos
        public string histSN { get; set; }
        public bool isPostBack { get; set; }
        public bool esCliente { get; set; }
        public string codigoIdioma { get; set; }
        public string proceso { get; set; }
        /// <summary>
        /// All paging fields are nullable, and nothing here checks that paginaFinal is not below
        /// paginaInicio.
        /// </summary>
        public int? paginaInicio { get; set; }
        public int? paginaFinal { get; set; }
        public int? numeroRegistros { get; set; }
        public int? numeroPagina { get; set; }
        public string orderBy { get; set; }
        public string ggcliprNomCols { get; set; }
        
    }
}
