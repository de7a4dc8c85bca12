/*
 * Lets a view pick, from one list of display entries, which key gives each of a panel's length,
 * height and width. Each getter finds the entry whose key guid matches the stored key. Each setter
 * copies the picked entry's guid, name and provider into the stored key object itself, so the
 * caller's objects change in place and the fields are never reassigned.
 */
using System.Collections.Generic;
using System.Linq;
using JaltaRia.Common.Model;
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.Wpf.Extensions.Base;

namespace JaltaRia.PanelPacker.UI.StackPackagingUI
{
    /// <summary>
    /// Picks the keys that give a panel's length, height and width. Each pick is written into the
    /// saved key that the editor was given.
    /// </summary>
    public class ElementDimensionsByParamViewModel : ViewModelBase
    {
        /// <summary>
        /// These are the caller's own key objects and are mutated, not replaced; they must not be
        /// null, since Find reads their guid.
        /// </summary>
        private GroupingKey _length;
        private GroupingKey _height;
        private GroupingKey _width;

        public ElementDimensionsByParamViewModel(List<DisplayModel<GroupingKey>> availableKeys, GroupingKey length, GroupingKey height, GroupingKey width)
        {
            AvailableKeys = availableKeys;
            _length = length;
            _height = height;
            _width = width;
        }

        public List<DisplayModel<GroupingKey>> AvailableKeys { get; }

        public DisplayModel<GroupingKey> Length { get => Find(_length); set { Assign(_length, value); OnPropertyChanged(); } }
        public DisplayModel<GroupingKey> Height { get => Find(_height); set { Assign(_height, value); OnPropertyChanged(); } }
        public DisplayModel<GroupingKey> Width { get => Find(_width); set { Assign(_width, value); OnPropertyChanged(); } }

        private DisplayModel<GroupingKey> Find(GroupingKey key)
        {
            // Matches on KeyGuid alone: a key whose guid is in no entry shows no pick (null), and
            // when two entries share a guid the first is shown.
            return AvailableKeys.FirstOrDefault(x => x.Value.KeyGuid == key.KeyGuid);
        }

        private static void Assign(GroupingKey key, DisplayModel<GroupingKey> picked)
        {
            // A null pick clears all three fields of the key.
            key.KeyGuid = picked?.Value.KeyGuid;
            key.KeyName = picked?.Value.KeyName;
            key.KeyProvider = picked?.Value.KeyProvider;
        }
    }
}
