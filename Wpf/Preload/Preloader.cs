/*
 * Constructing and discarding one instance of each listed type makes that type and its assembly
 * load when Load runs.
 */
namespace JaltaRia.Wpf.Preload;

public static class Preloader
{
  public static void Load()
  {
    // Each result is discarded at once, so only the side effects of construction matter.
    _ = new Extensions.WpfStylesPreload();
    _ = new Styles.WpfStylesPreload();
    _ = new Controls.Preload();
    _ = new Common.Preload();
    _ = new Ac.WpfControls.IntegerUpDown();
    _ = new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
    _ = new HelpWindow.ToolTipModlessWindow.HelpItem();
    _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
  }
}
