/*
 * Resolves a service of the requested type T through one generic lookup.
 */
namespace MilaTo.Interfaces
{
#pragma warning disable CS1591 // Brak komentarza XML dla widocznego publicznie typu lub składowej
    internal interface IServiceLocator
    {
        T GetService<T>();
    }
#pragma warning restore CS1591 // Brak komentarza XML dla widocznego publicznie typu lub składowej
}
