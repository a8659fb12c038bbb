/*
 * Holds nullable paging values and DateTime bounds for a filter; unlike the string dates in the
 * other filters these are typed, and null means unset.
 */
using System;

namespace Dalrazo.B2B.ViewModels
{
    public class AccesosFiltroViewModel
    {
        public int? paginaInicio { get; set; }
        public int? paginaFinal { get; set; }
        public int? numeroRegistros { get; set; }
        public int? numeroPagina { get; set; }
        public DateTime? fechaDesde { get; set; }
        public DateTime? fechaHasta { get; set; }
    }
}
