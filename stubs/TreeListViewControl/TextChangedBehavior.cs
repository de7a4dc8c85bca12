// Stand-in for the tree list view library's text-changed behaviour
// (TreeListViewControl.TreeListViewCustom.TextChangedBehavior): the project only makes one, in its
// preloader, so this is a plain class.
namespace TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}
