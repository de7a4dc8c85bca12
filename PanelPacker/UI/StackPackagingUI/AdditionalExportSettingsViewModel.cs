/*
 * Edits an AdditionalExportRules object through a view: JoinTrucks reads and writes straight
 * through to the held rules and raises a change notice, and rules given as null are replaced by
 * new ones.
 */
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.Wpf.Extensions.Base;

namespace JaltaRia.PanelPacker.UI.StackPackagingUI
{
    /// <summary>
    /// Edits the additional export rules it was given, or new ones.
    /// </summary>
    public class AdditionalExportSettingsViewModel : ViewModelBase
    {
        public AdditionalExportSettingsViewModel(AdditionalExportRules rules)
        {
            // Null becomes fresh rules, so Rules and JoinTrucks never meet null.
            Rules = rules ?? new AdditionalExportRules();
        }

        public AdditionalExportRules Rules { get; }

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
