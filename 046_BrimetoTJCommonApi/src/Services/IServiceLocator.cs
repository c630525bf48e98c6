/*
 * Resolves a service instance by its type parameter.
 */
namespace Brimeto.TJ.CommonApi.Services
{
    public interface IServiceLocator
    {
        T GetService<T>();
    }
}
