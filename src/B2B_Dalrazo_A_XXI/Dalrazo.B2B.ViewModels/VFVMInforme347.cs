using System.Collections.Generic;
using System.Web.Mvc;

namespace Dalrazo.B2B.ViewModels
{
    public class VFVMInforme347 : VentasFiltroViewModel
    {
        public string cfivalibro_cod { get; set; }
        /// <summary>
        /// Nullable, so when no year is chosen the value binds as null.
        /// </summary>
        public int? anio { get; set; }
        //    V O L U N T A R I O
        //Indica si se desea un reporte de resultados de un Trimestre o de un Anual
        public string opc_trim_anual { get; set; }
        public IEnumerable<SelectListItem> comboAnios { get; set; }
        public IEnumerable<SelectListItem> comboTrimAnual { get; set; }
    }
}
