// Stand-in for the help window library's item (HelpWindow.ToolTipModlessWindow.HelpItem): the
// project only makes one, in its preloader, so this is a plain class.
namespace HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
