/*
 * Edits which parameter elements are sorted by, writing the chosen id straight into the
 * PackagingConfig passed to the constructor.
 */
using JaltaRia.Common.Model;
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.Wpf.Extensions.Base;
using System.Collections.Generic;
using System.Text;

namespace JaltaRia.PanelPacker.UI.SortBySettingsUI
{
    public class ElementsSortSettingsViewModel : BindableBase
    {
        private string _elementsSortParameterId;
        private PackagingConfig _config;

        public string ElementsSortParameterId { get => _elementsSortParameterId; set { _elementsSortParameterId = value; _config.ElementsSortParameterId = value; } }

        public List<DisplayModel<GroupingKey>> AvailableElementSorts { get; set; } 

        public ElementsSortSettingsViewModel(PackagingConfig config) 
        {
            _config = config;
            // Needs a non-null config. Assigning through the property also writes the same value
            // back into the config.
            ElementsSortParameterId = config.ElementsSortParameterId;
        }

        internal void SetupElementsSortByParamViewModel(List<DisplayModel<GroupingKey>> availableGroupingKeysVms)
        {
            // Rebuilt on each call. An entry with Id "-1" always comes first, followed by the
            // given keys in their order, so choosing that entry stores "-1" in the config.
            AvailableElementSorts = new List<DisplayModel<GroupingKey>>()
            {
                new DisplayModel<GroupingKey>()
                {
                    Id = "-1",
                    Name = Ac.Mui.Localization.GetString("labelLessStacks"),
                }
            };
            AvailableElementSorts.AddRange(availableGroupingKeysVms);
        }
    }
}
