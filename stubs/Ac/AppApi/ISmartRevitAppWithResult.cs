// Stand-in for the maker's application API (Ac.AppApi): the commands implement this interface,
// and the project calls none of its members.
namespace Ac.AppApi.Controllers.Interfaces
{
    public interface ISmartRevitAppWithResult
    {
    }
}
