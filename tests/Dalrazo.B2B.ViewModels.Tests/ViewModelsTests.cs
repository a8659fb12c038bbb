/*
 * Checks that each portal view model binds from posted form values the way MVC 5's
 * DefaultModelBinder binds them in the portal. Every test builds a NameValueCollection, passes it
 * through Enlazar with the target type, and asserts on the bound properties. The assertions cover
 * numbers, booleans, dates, the FullCliente text in the form "name (code)", and nested, generic
 * and dictionary members. Values are parsed with the invariant culture.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.Mvc;
using Xunit;

namespace Dalrazo.B2B.ViewModels.Tests
{
    public class ViewModelsTests
    {
        /// <summary>
        /// Minimal document type used as the generic argument of VDVMFacturas, so nested binding of
        /// detalleDocumento can be checked through its single numero property.
        /// </summary>
        public class FacturaPrueba
        {
            public int numero { get; set; }
        }

        // Enlaza un formulario enviado como lo hace el portal: DefaultModelBinder de MVC 5.
        private static T Enlazar<T>(NameValueCollection formulario)
        {
            // No ModelName is set, so top-level keys are read without a prefix and nested members
            // use dotted keys such as "filtroViewModel.numeroPagina".
            var contexto = new ModelBindingContext
            {
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, typeof(T)),
                ValueProvider = new NameValueCollectionValueProvider(formulario, CultureInfo.InvariantCulture)
            };
            // An empty ControllerContext is enough because all input comes from the value
            // provider; BindModel returns object, hence the cast to T.
            return (T)new DefaultModelBinder().BindModel(new ControllerContext(), contexto);
        }

        [Fact]
        public void FiltroDeFacturasEnlazaElFormulario()
        {
            var formulario = new NameValueCollection
            {
                { "numeroDocumento", "1234" }, { "codCliente", "430" }, { "nombreCliente", "Ferreteria Sol" },
                { "soloImpagadas", "true" }, { "orderBy", "fecha desc" }
            };

            // The same form binds to two types; each type reads the keys that match its own
            // properties.
            var facturas = Enlazar<VFVMFacturas>(formulario);
            var busqueda = Enlazar<VFVMBusquedaFacturas>(formulario);

            Assert.Equal(1234, facturas.numeroDocumento);
            Assert.True(facturas.soloImpagadas);
            Assert.Equal("fecha desc", facturas.orderBy);
            // Worked example: nombreCliente "Ferreteria Sol" and codCliente "430" give "Ferreteria
            // Sol (430)".
            Assert.Equal("Ferreteria Sol (430)", facturas.FullCliente);
            Assert.True(busqueda.soloImpagadas);
            Assert.Equal("fecha desc", busqueda.orderBy);
        }

        [Fact]
        public void FullClienteSinCodigoDejaLosParentesisVacios()
        {
            // The binder turns an empty posted string into null by default, so codCliente is null
            // and FullCliente renders empty parentheses.
            var filtro = Enlazar<FiltroViewModel>(new NameValueCollection { { "codCliente", "" }, { "nombreCliente", "Sin codigo" } });

            Assert.Null(filtro.codCliente);
            Assert.Equal("Sin codigo ()", filtro.FullCliente);
        }

        [Fact]
        public void DetalleDeFacturaLlevaDocumentoCabeceraYFiltro()
        {
            // Indexed keys "parametrosReport[0].Key" and "parametrosReport[0].Value" are how
            // DefaultModelBinder fills a dictionary. Entry 0 becomes the pair idioma to es, which
            // is read back by key below.
            var detalle = Enlazar<VDVMFacturas<FacturaPrueba>>(new NameValueCollection
            {
                { "detalleDocumento.numero", "77" }, { "EstadoDocumento", "Pendiente" }, { "filtroViewModel.numeroPagina", "3" },
                { "parametrosReport[0].Key", "idioma" }, { "parametrosReport[0].Value", "es" }
            });

            Assert.Equal(77, detalle.detalleDocumento.numero);
            Assert.Equal("Pendiente", detalle.EstadoDocumento);
            Assert.Equal(3, detalle.filtroViewModel.numeroPagina);
            Assert.Equal("es", detalle.parametrosReport["idioma"]);
        }

        [Fact]
        public void FiltroDeVentasEInforme347EnlazanElFormulario()
        {
            // The client pair arrives as codClienteSeleccionado and nombreClienteSeleccionado, yet
            // FullCliente still yields "Ferreteria Sol (430)".
            var informe = Enlazar<VFVMInforme347>(new NameValueCollection
            {
                { "codClienteSeleccionado", "430" }, { "nombreClienteSeleccionado", "Ferreteria Sol" },
                { "histSN", "H" }, { "anio", "2025" }, { "opc_trim_anual", "T2" }, { "cfivalibro_cod", "V" }
            });

            Assert.Equal("H", informe.histSN);
            Assert.Equal("Ferreteria Sol (430)", informe.FullCliente);
            Assert.Equal(2025, informe.anio);
            Assert.Equal("T2", informe.opc_trim_anual);
            Assert.Equal("V", informe.cfivalibro_cod);
        }

        [Fact]
        public void FiltrosDeAlmacenEnlazanElFormulario()
        {
            // One form feeds three warehouse filters, each taking only the keys it has.
            var formulario = new NameValueCollection
            {
                { "codigoAlmacen", "ALM1" }, { "codClienteSeleccionado", "430" }, { "nombreClienteSeleccionado", "Ferreteria Sol" },
                { "soloConDocumento", "true" }, { "soloStockMinimo", "true" }, { "fechaDesde", "01/01/2026" }
            };

            var stock = Enlazar<AFVMStock>(formulario);
            var rotura = Enlazar<AFVMRoturaStock>(formulario);
            var movimiento = Enlazar<AFVMMovimientoAlmacen>(formulario);

            Assert.Equal("ALM1", stock.codigoAlmacen);
            Assert.Equal("Ferreteria Sol (430)", stock.FullCliente);
            Assert.True(stock.soloConDocumento);
            Assert.True(rotura.soloStockMinimo);
            // fechaDesde is compared as the raw string "01/01/2026".
            Assert.Equal("01/01/2026", movimiento.fechaDesde);
        }

        [Fact]
        public void FiltroDeMantenimientoDeUsuariosEnlazaElFormulario()
        {
            // The posted "12" for codAgente is converted to the integer 12.
            var filtro = Enlazar<MantUsuariosFiltroViewModel>(new NameValueCollection
            {
                { "codCliente", "430" }, { "nombreCliente", "Ferreteria Sol" }, { "codAgente", "12" },
                { "selectedIdioma", "en" }, { "selectedRolUsuario", "ADMIN" }
            });

            Assert.Equal(12, filtro.codAgente);
            Assert.Equal("en", filtro.selectedIdioma);
            Assert.Equal("ADMIN", filtro.selectedRolUsuario);
            Assert.Equal("Ferreteria Sol (430)", filtro.FullCliente);
        }

        [Fact]
        public void FiltroDeAccesosEnlazaFechasYPaginas()
        {
            // "2026-01-01" parses to 1 January 2026 under the invariant culture, while the empty
            // fechaHasta binds as null.
            var filtro = Enlazar<AccesosFiltroViewModel>(new NameValueCollection
            {
                { "fechaDesde", "2026-01-01" }, { "fechaHasta", "" }, { "paginaFinal", "20" }
            });

            Assert.Equal(new DateTime(2026, 1, 1), filtro.fechaDesde);
            Assert.Null(filtro.fechaHasta);
            Assert.Equal(20, filtro.paginaFinal);
        }
    }
}
