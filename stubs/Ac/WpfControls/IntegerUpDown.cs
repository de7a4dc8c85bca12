// Stand-in for the maker's integer up-down control (Ac.WpfControls.IntegerUpDown): the project only
// makes one, in its preloader, so this is a plain class.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
