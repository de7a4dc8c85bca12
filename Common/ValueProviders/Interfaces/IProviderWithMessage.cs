/*
 * Extends the parameterless provider with a readable and writable string Message.
 */
namespace JaltaRia.Common.ValueProviders.Interfaces
{
    public interface IProviderWithMessage<T>: IProvider<T>
    {
        public string Message { get; set; }
    }
}
