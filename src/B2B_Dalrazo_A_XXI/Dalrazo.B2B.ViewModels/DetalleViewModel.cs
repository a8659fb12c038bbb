/*
 * Generic holder for one document's detail: T is the document itself, filtroViewModel carries a
 * FiltroViewModel alongside it, and the remaining header, payment and address values are plain
 * strings, so any formatting must happen before they are assigned.
 */
using System.Collections.Generic;

namespace Dalrazo.B2B.ViewModels
{
    public class DetalleViewModel<T>
    {
        public FiltroViewModel filtroViewModel { get; set; }                
        public T detalleDocumento { get; set; }
        public string EstadoDocumento { get; set; }
        public string FechaDocumento { get; set; }
        public string TipoEfecto { get; set; }
        public string FechaVencimiento { get; set; }
        public string Portes { get; set; }
        public string Atte { get; set; }
        public string FormaPago { get; set; }
        public string AgenciaTransporte { get; set; }
        public string Domiciliacion { get; set; }
        public string SimboloMoneda { get; set; }
        public string NombreDireccion { get; set; }
        public string Direccion { get; set; }
        public string CodPostal { get; set; }
        public string Poblacion { get; set; }
        public string Provincia { get; set; }
        public string Pais { get; set; }
        public string Telefono { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// The dictionary starts null, so a caller must create it before adding entries.
        /// </summary>
        public Dictionary<string, string> parametrosReport { get; set; }
    }
}
