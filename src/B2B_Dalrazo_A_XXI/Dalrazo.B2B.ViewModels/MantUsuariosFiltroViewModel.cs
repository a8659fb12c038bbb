/*
 * Groups filter fields: company keys, a customer or agent selection, language and role dropdowns
 * with their selected values, paging, and the esCliente and esAgente flags beside the
 * claseOcultoCliente and claseOcultoAgente strings.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace Dalrazo.B2B.ViewModels
{
    public class MantUsuariosFiltroViewModel
    {
        public string empGrupoCod { get; set; }
        public string empCod { get; set; }
        public string tipVC { get; set; }
        public int? codCliente { get; set; }
        public string nombreCliente { get; set; }
        public int? codAgente { get; set; }
        public string nombreAgente { get; set; }        
        public string selectedIdioma { get; set; }
        public IEnumerable<SelectListItem> comboIdiomas { get; set; }
        public string filtroAgente { get; set; }
        /// <summary>
        /// nombreCliente "Norte" with codCliente null gives "Norte ()", and a null name with code 7
        /// gives " (7)".
        /// </summary>
        public string FullCliente { get { return nombreCliente + " (" + codCliente + ")"; } }
        public int? paginaInicio { get; set; }
        public int? paginaFinal { get; set; }
        public int? numeroRegistros { get; set; }
        public int? numeroPagina { get; set; }
        public bool esCliente { get; set; }
        public bool esAgente { get; set; }
        public string claseOcultoCliente { get; set; }
        public string claseOcultoAgente { get; set; }
        public string selectedRolUsuario { get; set; }
        public IEnumerable<SelectListItem> comboRolesUsuario { get; set; }
    }
}
