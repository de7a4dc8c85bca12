/*
 * Wraps a packaging rules object for binding and makes an empty one when given null. The toggle
 * writes straight into that object and notifies on every set, even when the value is unchanged.
 */
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.Wpf.Extensions.Base;

namespace JaltaRia.PanelPacker.UI.StackPackagingUI
{
    /// <summary>
    /// Edits the packaging rules it was given, or new ones.
    /// </summary>
    public class PackegingSettingsViewModel : ViewModelBase
    {
        public PackegingSettingsViewModel(PackagingRules rules)
        {
            Rules = rules ?? new PackagingRules();
        }

        public PackagingRules Rules { get; }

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
