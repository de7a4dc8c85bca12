/*
 * Holds one packing configuration as parts with plain get and set accessors, any of which may be
 * null. ManageConfig fills the parts that editors read without checking, and
 * SetAllPackageDimensionsParameters relinks the saved dimension keys to live key providers. Both
 * methods walk the same AllStackSettings list, so a stack setting that is added to this class must
 * also be added to that list to be covered.
 */
using System.Collections.Generic;
using JaltaRia.Common.Filtering.Model;
using JaltaRia.Common.Grouping;
using JaltaRia.PanelPacker.Models.Interfaces;

namespace JaltaRia.PanelPacker.Persistance
{
    /// <summary>
    /// One saved packing configuration.
    /// </summary>
    public class PackagingConfig
    {
        public PackageType Package { get; set; }
        public string ElementsSortParameterId { get; set; }
        public PackageSpacing Spacing { get; set; }
        public PackageSecondaryRowSpacing SecondarySpacing { get; set; }
        public PackagingRules PackagingRules { get; set; }
        public CommonExportRules CommonExportRules { get; set; }
        public AdditionalExportRules AdditionalExportRules { get; set; }
        public GroupingSettings GroupBy { get; set; }
        public PackagingPlacementSettings PackagingPlacement { get; set; }
        public WallsStackConfig WallsStackConfig { get; set; }
        public StackSettings FloorsStackSettings { get; set; }
        public StackSettings RoofsStackSettings { get; set; }
        public StackSettings PartsStackSettings { get; set; }
        public StackSettings StructuralFramingStackSetting { get; set; }
        public FilterRules WallsFilterRules { get; set; }
        public FilterRules FloorsFilterRules { get; set; }
        public FilterRules RoofsFilterRules { get; set; }
        public FilterRules PartsFilterRules { get; set; }
        public FilterRules StructuralFramingFilterRules { get; set; }

        /// <summary>
        /// Built anew on each read, so it sees settings that were replaced since. Entries may be
        /// null, and the walls entry is null whenever WallsStackConfig is.
        /// </summary>
        private IEnumerable<StackSettings> AllStackSettings => new[] { WallsStackConfig?.ExternalWallsSetting, FloorsStackSettings, RoofsStackSettings, PartsStackSettings, StructuralFramingStackSetting };

        /// <summary>
        /// Fills the parts that the editors read without a null check, so that a new or older
        /// configuration binds.
        /// </summary>
        public void ManageConfig()
        {
            // WallsStackConfig is filled first, because the next line reads through it.
            WallsStackConfig ??= new WallsStackConfig();
            WallsStackConfig.ExternalWallsSetting ??= new StackSettings();
            FloorsStackSettings ??= new StackSettings();
            RoofsStackSettings ??= new StackSettings();
            PartsStackSettings ??= new StackSettings();
            // StructuralFramingStackSetting is not filled above, so its entry can still be null
            // and is skipped by the ?. call.
            foreach (var settings in AllStackSettings)
            {
                settings?.ManageSettings();
            }

            // PhaseSettings is filled after its parent for the same reason as the walls settings.
            PackagingPlacement ??= new PackagingPlacementSettings();
            PackagingPlacement.PhaseSettings ??= new PlacementPhaseSettings();
        }

        /// <summary>
        /// Links each saved dimension parameter to the key provider whose Guid matches, and
        /// refreshes its name from it. One with no matching provider keeps its name.
        /// </summary>
        public void SetAllPackageDimensionsParameters(List<IKeyProvider<IPanelAssembly>> keyProviders)
        {
            foreach (var settings in AllStackSettings)
            {
                // A null settings entry yields an empty array, so the inner loop is skipped
                // instead of throwing.
                foreach (var key in settings?.DimensionsParameters ?? new GroupingKey[0])
                {
                    // Guids are compared as strings with ordinal equality, and the first matching
                    // provider wins. A null key or a null provider list gives no match. For
                    // example, a key whose KeyGuid equals a provider's Guid takes that provider
                    // and its Name.
                    var keyProvider = keyProviders?.Find(x => key != null && key.KeyGuid == x.Guid);
                    if (keyProvider != null)
                    {
                        // The provider's name replaces the saved one, so a key whose parameter has
                        // since been renamed shows the current name.
                        key.KeyName = keyProvider.Name;
                        key.KeyProvider = keyProvider;
                    }
                }
            }
        }
    }
}
