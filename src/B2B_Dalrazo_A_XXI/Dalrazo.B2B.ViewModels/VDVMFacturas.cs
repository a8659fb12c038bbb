/*
 * Adds no members; it is DetalleViewModel<T> under a distinct type name.
 */
namespace Dalrazo.B2B.ViewModels
{
    public class VDVMFacturas<T> : DetalleViewModel<T>
    {
    }
}
