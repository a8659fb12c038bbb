/*
 * Builds a fixed invoice search form, binds it to VFVMFacturas through MVC's DefaultModelBinder,
 * and prints the bound fields to the console.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.Mvc;

namespace Dalrazo.B2B.ViewModels.Example
{
    // Hace la parte del portal: enlaza un formulario de busqueda de facturas con DefaultModelBinder.
    public class Program
    {
        public static void Main()
        {
            // The binder looks values up by property name, so a misspelt key leaves its property
            // at its default.
            var formulario = new NameValueCollection
            {
                { "selectedTipoDocumento", "FAC" }, { "fechaDesde", "01/01/2026" }, { "fechaHasta", "31/03/2026" },
                { "codCliente", "430" }, { "nombreCliente", "Ferreteria Sol" }, { "soloImpagadas", "true" }, { "orderBy", "fecha desc" }
            };
            // The metadata tells the binder which type to create, and the invariant culture fixes
            // how number and date strings are parsed on any machine.
            var contexto = new ModelBindingContext
            {
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, typeof(VFVMFacturas)),
                ValueProvider = new NameValueCollectionValueProvider(formulario, CultureInfo.InvariantCulture)
            };
            // BindModel returns object, hence the cast.
            var filtro = (VFVMFacturas)new DefaultModelBinder().BindModel(new ControllerContext(), contexto);

            Console.WriteLine("Tipo de documento: " + filtro.selectedTipoDocumento);
            Console.WriteLine("Fechas: " + filtro.fechaDesde + " - " + filtro.fechaHasta);
            // The tests expect "Ferreteria Sol (430)" for this name and code.
            Console.WriteLine("Cliente: " + filtro.FullCliente);
            Console.WriteLine("Solo impagadas: " + filtro.soloImpagadas);
            Console.WriteLine("Orden: " + filtro.orderBy);
        }
    }
}
