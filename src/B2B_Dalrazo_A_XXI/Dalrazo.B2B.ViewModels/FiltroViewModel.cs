/*
 * Carries the criteria, paging values and view state for a document search form, plus the fields
 * for repeating a document. Dates and several codes are strings, while document and customer
 * numbers are nullable ints, so an empty criterion is null rather than zero. The combo properties
 * hold System.Web.Mvc dropdown options, and the chosen values sit in the matching selected*
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Dalrazo.B2B.ViewModels
{
    public class FiltroViewModel
    {
        public string selectedTipoDocumento { get; set; }        
        public string selectedEstado { get; set; }        
        /// <summary>
        /// String and string are the same type, so both bounds stay unparsed and unvalidated here.
        /// </summary>
        public String fechaDesde { get; set; }        
        public string fechaHasta { get; set; }        
        public int? numeroDocumento { get; set; }        
        public string referencia { get; set; }        
        public int? codCliente { get; set; }        
        public string nombreCliente { get; set; }        
        public int? codAgente { get; set; }        
        public string codArticulo { get; set; }        
        public string descripArticulo { get; set; }
        public string histSN { get; set; }           
        public string filtroAgente { get; set; }           
        public int? paginaInicio { get; set; }
        public int? paginaFinal { get; set; }
        public int? numeroRegistros { get; set; }
        public int? numeroPagina { get; set; }
        public bool esCliente { get; set; }
        public bool vueltaDetalle { get; set; }
        public Dictionary<string, string> parametrosReport { get; set; }
        
        //FORMULARIO CUANDO SE QUIERE REPETIR EL DOCUMENTO
        public string selectedTipoDocumentoOrigen { get; set; }
        public string empGrupoCod { get; set; }
        public string empCod { get; set; }
        public string tipVC { get; set; }
        public int? numeroDocumentoOrigen { get; set; }
        public string codClienteSession { get; set; }
        public string nombreClienteSession { get; set; }
        public string razonSocialCliente{ get; set; }
        public string agenciaTransporte { get; set; }
        public string pathB2BAMCSADocs { get; set; }
        
        public string rutaBaseFTPUpload { get; set; }        
        public string pathServFileDocs { get; set; }
        
        public string claseOculto { get; set; }
        public bool isPostBack { get; set; }
        /// <summary>
        /// The option lists start null until assigned.
        /// </summary>
        public IEnumerable<SelectListItem> comboTipoDocumento { get; set; }
        public IEnumerable<SelectListItem> comboEstado { get; set; }        
        public IEnumerable<SelectListItem> comboTipoDocumentoOrigen { get; set; }

        /// <summary>
        /// For example, nombreCliente "Norte" and codCliente 12 give "Norte (12)"; a null
        /// codCliente gives "Norte ()" because a null int? concatenates as an empty string.
        /// </summary>
        public string FullCliente{ get { return nombreCliente + " (" + codCliente + ")"; } }

        public string codigoIdioma { get; set; }
        public string proceso { get; set; }
    }
}
