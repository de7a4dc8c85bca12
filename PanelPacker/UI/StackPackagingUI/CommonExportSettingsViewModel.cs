using JaltaRia.PanelPacker.Persistance;
using JaltaRia.Wpf.Extensions.Base;

namespace JaltaRia.PanelPacker.UI.StackPackagingUI
{
    /// <summary>
    /// Edits the common export rules it was given, or new ones.
    /// </summary>
    public class CommonExportSettingsViewModel : ViewModelBase
    {
        public CommonExportSettingsViewModel(CommonExportRules rules)
        {
            Rules = rules ?? new CommonExportRules();
        }

        public CommonExportRules Rules { get; }

        public bool JoinTrucks
        {
            get => Rules.JoinTrucks;
            set
            {
                Rules.JoinTrucks = value;
                OnPropertyChanged();
            }
        }
    }
}
