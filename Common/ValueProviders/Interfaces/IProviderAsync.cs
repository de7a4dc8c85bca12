/*
 * Asynchronous form of the parameterless provider: Provide returns a Task yielding T.
 */
using System.Threading.Tasks;
using System.Windows;

namespace JaltaRia.Common.ValueProviders.Interfaces
{
    public interface IProviderAsync<T>
    {
        public Task<T> Provide();
    }
}
