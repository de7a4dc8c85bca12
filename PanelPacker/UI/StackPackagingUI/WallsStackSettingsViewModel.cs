using System;
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.Wpf.Extensions.Base;

namespace JaltaRia.PanelPacker.UI.StackPackagingUI
{
    /// <summary>
    /// Edits how the walls' panels are stacked: the external walls' settings.
    /// </summary>
    public class WallsStackSettingsViewModel : ViewModelBase
    {
        public WallsStackSettingsViewModel(WallsStackConfig config, Action onOrientationChanged)
        {
            ExternalWallsStackSettingsVM = new StackSettingsViewModel(config?.ExternalWallsSetting, onOrientationChanged);
        }

        public StackSettingsViewModel ExternalWallsStackSettingsVM { get; }
    }
}
