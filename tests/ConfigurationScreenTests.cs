using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JaltaRia.Common.Filtering.Model;
using JaltaRia.ElementExtentions;
using JaltaRia.PanelPacker.Commands;
using JaltaRia.PanelPacker.Dto;
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.PanelPacker.UI.PackageConfigUI;
using Xunit;

namespace JaltaRia.Tests
{
    /// <summary>
    /// The configuration screen's view model over a document with panel assemblies, structural
    /// framing and phases, as the configuration command makes it.
    /// </summary>
    public class ConfigurationScreenTests
    {
        /// <summary>
        /// Static, so every test in the run shares this GUID; it tags Assembly Length, and the
        /// saved filters, grouping keys and sort ids below use it to be matched back to that
        /// parameter.
        /// </summary>
        private static readonly Guid LengthGuid = Guid.NewGuid();
        /// <summary>
        /// Order matters: parameter i gets value size + i and guids[i], and several tests expect
        /// filters and keys listed in this order.
        /// </summary>
        private static readonly string[] DimensionNames = { "Assembly Length", "Assembly Height", "Assembly Width", "Assembly Depth" };

        private readonly DocumentContainer _docH;
        private readonly Phase _existing;

        public ConfigurationScreenTests()
        {
            var uiDoc = TestModel.UiDoc();
            var doc = uiDoc.Document;
            // Built once, outside the loop, so both assemblies carry the same GUID for each
            // dimension; the tests expect four dimension keys, not one set per assembly.
            var guids = new[] { LengthGuid, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid() };
            foreach (double size in new[] { 3.0, 4.5 })
            {
                var assembly = new Element { Name = "Panel", Category = new Category(BuiltInCategory.OST_Assemblies, "Assemblies") };
                for (int i = 0; i < DimensionNames.Length; i++)
                {
                    // For size 3.0 the values are 3.0, 4.0, 5.0 and 6.0; for 4.5 they are 4.5,
                    // 5.5, 6.5 and 7.5, so Assembly Length holds exactly 3.0 and 4.5.
                    assembly.AddParameter(new Parameter(DimensionNames[i], StorageType.Double, size + i) { IsShared = true, GUID = guids[i] });
                }
                // Not shared and without a GUID; the tests expect it as the fifth filter and the
                // last grouping key, but not among the dimension keys.
                assembly.AddParameter(new Parameter("Assembly Name", StorageType.String, "Panel"));
                TestModel.Add(doc, assembly);
            }
            // The only structural framing element, so its one parameter is the only framing filter
            // the tests expect.
            TestModel.Beam(doc, new XYZ(0, 0, 0), new XYZ(5, 0, 0)).AddParameter(new Parameter("Structural Material", StorageType.String, "Timber"));
            // Kept so the placement test can save this phase's UniqueId as the chosen phase.
            _existing = TestModel.Add(doc, new Phase { Name = "Existing" });
            TestModel.Add(doc, new Phase { Name = "New Construction" });
            _docH = new DocumentContainer(uiDoc);
        }

        /// <summary>
        /// The view model works on the config object it is given, so tests read that same object
        /// afterwards to see what was written.
        /// </summary>
        private ConfigurationMainViewModel Bind(PackagingConfig config)
        {
            var viewModel = new ConfigurationMainViewModel(_docH);
            viewModel.BindActiveConfig(config);
            return viewModel;
        }

        [Fact]
        public void ConfigurationCommandStaysBehindTheLicenceAndANewConfigBinds()
        {
            string message = "";
            // With this setup the command is expected to return Cancelled.
            Assert.Equal(Result.Cancelled, new cConfiguration().Execute(new ExternalCommandData(new UIApplication(_docH.UiDoc)), ref message, new ElementSet()));

            var config = new PackagingConfig();
            var viewModel = Bind(config);
            Assert.Same(config, viewModel.CurrentConfig);
            Assert.NotNull(config.WallsStackConfig.ExternalWallsSetting.ParamLength);
            Assert.Null(viewModel.WallsFilteringVM.Filter1.SelectedFilter);
        }

        [Fact]
        public void FiltersComeFromTheAssembliesAndFramingAndTakeTheSavedSlots()
        {
            // Three saved slots: a match on the length GUID with value 3.0, a null slot, and an id
            // that no parameter has; only the first should select a filter.
            var saved = new FilterRules { Filters = new List<PersistedFilter> { new() { FilterId = LengthGuid.ToString(), Value = 3.0 }, null, new() { FilterId = "gone", Value = 1 } } };
            var viewModel = Bind(new PackagingConfig { WallsFilterRules = saved });

            // The filter list follows DimensionNames and then Assembly Name, and the length
            // filter's values are the two assemblies' lengths.
            Assert.Equal(DimensionNames.Concat(new[] { "Assembly Name" }), viewModel.FloorsFilteringVM.Filter1.AvailableFilters.Select(f => f.Name));
            Assert.Equal(new object[] { 3.0, 4.5 }, viewModel.FloorsFilteringVM.Filter1.AvailableFilters[0].Values);
            Assert.Equal("Structural Material", viewModel.StructuralFramingFilteringVM.Filter2.AvailableFilters.Single().Name);

            var walls = viewModel.WallsFilteringVM;
            Assert.Equal("Assembly Length", walls.Filter1.SelectedFilter.Name);
            Assert.Equal(3.0, walls.Filter1.Value);
            Assert.Null(walls.Filter2.SelectedFilter);
            Assert.Null(walls.Filter3.SelectedFilter);
            Assert.Null(walls.Filter3.Value);
            // Roofs had no saved rules, so nothing is selected there.
            Assert.Null(viewModel.RoofsFilteringVM.Filter1.SelectedFilter);
        }

        [Fact]
        public void PackageEditorsReadAndWriteTheConfig()
        {
            var config = new PackagingConfig
            {
                Package = new PackageType { Name = "Truck", PackageSize = new PackageDimmensions { Length = 12 } },
                Spacing = new PackageSpacing { FrontSpacing = 10, BackSpacing = 20, LeftSidesSpacing = 1, RightSideSpacing = 2 },
            };
            var viewModel = Bind(config);

            Assert.Equal(("Truck", "Stack Nr.", 12.0), (viewModel.PackageDimmensionsVM.Name, viewModel.PackageDimmensionsVM.StackNumberNaming, viewModel.PackageDimmensionsVM.Length));
            viewModel.PackageDimmensionsVM.Width = 2.5;
            Assert.Equal(2.5, config.Package.PackageSize.Width);

            // The config held front 10, back 20, left 1 and right 2; after binding, both front and
            // back read 20 and both sides read 2.
            Assert.Equal(20, viewModel.PackageSpacingVM.FrontBackSpacing);
            Assert.Equal((20.0, 20.0, 2.0, 2.0), (config.Spacing.FrontSpacing, config.Spacing.BackSpacing, config.Spacing.LeftSidesSpacing, config.Spacing.RightSideSpacing));
            viewModel.PackageSpacingVM.SidesSpacing = 3;
            Assert.Equal(3, config.Spacing.LeftSidesSpacing);

            // No SecondarySpacing was given; binding is expected to create one for the secondary
            // row editor to write into.
            Assert.NotNull(config.SecondarySpacing);
            viewModel.PackageSecondarySpacingVM.SecondaryRowSpacing = 0.5;
            Assert.Equal(0.5, config.SecondarySpacing.Spacing);

            // A config with no Package is expected to get one with "Stack Nr." naming and a
            // MaxLoad of 0.
            var missing = Bind(new PackagingConfig()).PackageDimmensionsVM;
            Assert.Equal(("Stack Nr.", 0.0), (missing.Package.StackNumberNaming, missing.Package.PackageSize.MaxLoad));
        }

        [Fact]
        public void PlacementOffersTheDocumentsPhasesAfterTheActiveViewEntry()
        {
            // Only the UId is saved; binding should find the Existing phase by it and write its
            // name back into the settings.
            var config = new PackagingConfig { PackagingPlacement = new PackagingPlacementSettings { PlacementMethod = PlacementType.BySeparatePoints, PhaseSettings = new PlacementPhaseSettings { UId = _existing.UniqueId } } };
            var placement = Bind(config).PackagingPlacementSelectionVM;

            // The active view entry comes first, followed by the document's phases in the order
            // they were added.
            Assert.Equal(new[] { "Active View Phase", "Existing", "New Construction" }, placement.AvailablePhases.Select(p => p.Name));
            Assert.Equal(PlacementType.BySeparatePoints, placement.CurrentPlacementType);
            Assert.Equal((PlacementPhaseType.Defined, "Existing"), (placement.CurrentPhase.PhaseType, config.PackagingPlacement.PhaseSettings.Name));

            // A UId that matches no phase falls back to the first entry, and the saved UId is
            // cleared to null.
            config.PackagingPlacement.PhaseSettings.UId = "deleted phase";
            var fallback = Bind(config).PackagingPlacementSelectionVM;
            Assert.Same(fallback.AvailablePhases[0], fallback.CurrentPhase);
            Assert.Null(config.PackagingPlacement.PhaseSettings.UId);
        }

        [Fact]
        public void SortEditorOffersLessStacksFirstThenTheGroupingKeys()
        {
            var config = new PackagingConfig();
            var viewModel = Bind(config);
            // An empty config is expected to get "-1", the entry offered ahead of every grouping
            // key.
            Assert.Equal("-1", config.ElementsSortParameterId);
            Assert.Equal(new[] { "-1" }.Concat(viewModel.GroupBySettingsVM.AvailableItems.Select(k => k.Id)), viewModel.ElementsSortSettingsVM.AvailableElementSorts.Select(s => s.Id));
            // Index 1 is the first grouping key, which is the length parameter because it was
            // added first.
            Assert.Equal(LengthGuid.ToString(), viewModel.ElementsSortSettingsVM.AvailableElementSorts[1].Id);

            // No key has id 7 in this model, yet the saved id is expected to be kept unchanged.
            Assert.Equal("7", Bind(new PackagingConfig { ElementsSortParameterId = "7" }).ElementsSortSettingsVM.ElementsSortParameterId);
        }

        [Fact]
        public void SavedGroupingKeysAreLinkedByGuidAndPickedKeysAreClones()
        {
            // The stale name should be replaced with the parameter name plus " : Instance Shared",
            // and a provider should be attached through the KeyGuid.
            var length = new GroupingKey { KeyGuid = LengthGuid.ToString(), KeyName = "Old name" };
            // A GUID with no matching parameter keeps its saved name and gets no provider, but it
            // still stays selected.
            var orphan = new GroupingKey { KeyGuid = "no provider", KeyName = "Removed parameter" };
            var viewModel = Bind(new PackagingConfig { GroupBy = new GroupingSettings { GroupingKeys = new List<GroupingKey> { length, orphan } } });

            Assert.Equal("Assembly Length : Instance Shared", length.KeyName);
            Assert.Equal(LengthGuid.ToString(), length.KeyProvider.Guid);
            Assert.Equal(("Removed parameter", null), (orphan.KeyName, orphan.KeyProvider));
            Assert.Equal(new[] { "Assembly Length : Instance Shared", "Removed parameter" }, viewModel.GroupBySettingsVM.SelectedItems.Select(k => k.Name));

            var available = viewModel.GroupBySettingsVM.AvailableItems.Last();
            Assert.Equal("Assembly Name : Instance BuiltIn", available.Name);
            // Each pick is expected to be a copy with its own id, distinct from the original's,
            // sharing one KeyProvider; the available list keeps all five keys.
            var first = viewModel.GroupBySettingsVM.Pick(available);
            var second = viewModel.GroupBySettingsVM.Pick(available);
            Assert.NotEqual(first.Id, second.Id);
            Assert.NotEqual(available.Id, first.Id);
            Assert.Same(available.Value.KeyProvider, second.Value.KeyProvider);
            Assert.Equal(5, viewModel.GroupBySettingsVM.AvailableItems.Count);
        }

        [Fact]
        public void OrientationChangesRaiseBothFlagsOfTheirKind()
        {
            var viewModel = Bind(new PackagingConfig());
            var changed = new List<string>();
            viewModel.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

            // For each kind, the Horizontal flag is expected to be raised first and then the
            // Vertical flag.
            viewModel.WallsStackSettingsVM.ExternalWallsStackSettingsVM.Orientation = StackOrientation.Vertical;
            viewModel.FloorsStackSettingsVM.Orientation = StackOrientation.Vertical;
            viewModel.RoofsStackSettingsVM.Orientation = StackOrientation.Vertical;
            viewModel.PartsStackSettingsVM.Orientation = StackOrientation.Vertical;
            // This repeat sets the value already held; the Part flags appear only once in the
            // expected list.
            viewModel.PartsStackSettingsVM.Orientation = StackOrientation.Vertical;
            // Structural framing is expected to raise no flag names, so the expected list ends
            // with the part flags.
            viewModel.StructuralFramingStackSettingsVM.Orientation = StackOrientation.Vertical;

            Assert.Equal(new[] { "IsWallPanelsHorizontal", "IsWallPanelsVertical", "IsFloorPanelsHorizontal", "IsFloorPanelsVertical",
                "IsRoofPanelsHorizontal", "IsRoofPanelsVertical", "IsPartPanelsHorizontal", "IsPartPanelsVertical" }, changed);
            Assert.True(viewModel.IsWallPanelsVertical && viewModel.IsPartPanelsVertical);
            Assert.False(viewModel.IsFloorPanelsHorizontal);
            Assert.Equal(StackOrientation.Vertical, viewModel.CurrentConfig.RoofsStackSettings.Orientation);
        }

        [Fact]
        public void DimensionEditorsOfferTheFourAssemblyKeysAndWriteThePickBack()
        {
            // Only the GUID is saved; binding is expected to fill in KeyName in this config.
            var config = new PackagingConfig { FloorsStackSettings = new StackSettings { ParamLength = new GroupingKey { KeyGuid = LengthGuid.ToString() } } };
            var viewModel = Bind(config);

            var floors = viewModel.FloorHorizontalDimensionsByParamVM;
            Assert.Equal(DimensionNames.Select(n => n + " : Instance Shared"), floors.AvailableKeys.Select(k => k.Name));
            Assert.Equal("Assembly Length : Instance Shared", floors.Length.Name);
            Assert.Equal("Assembly Length : Instance Shared", config.FloorsStackSettings.ParamLength.KeyName);
            Assert.Null(floors.Height);

            // Index 3 is Assembly Depth, taken from the floors list and set on the walls editor.
            viewModel.WallVerticalDimensionsByParamVM.Width = floors.AvailableKeys[3];
            Assert.Equal("Assembly Depth : Instance Shared", config.WallsStackConfig.ExternalWallsSetting.ParamVerticalWidth.KeyName);
            Assert.NotNull(config.WallsStackConfig.ExternalWallsSetting.ParamVerticalWidth.KeyProvider);

            var changed = new List<string>();
            viewModel.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
            // Binding a second config on the same view model; xUnit's Superset requires the raised
            // names to include all 17 listed, such as WallHorizontalDimensionsByParamVM and
            // IsWallPanelsHorizontal, and other names may be raised as well.
            viewModel.BindActiveConfig(new PackagingConfig());
            var replaced = new[] { "Wall", "Floor", "Roof", "Part" }.SelectMany(k => new[] { "Horizontal", "Vertical" }.SelectMany(o => new[] { k + o + "DimensionsByParamVM", "Is" + k + "Panels" + o }));
            Assert.Superset(new HashSet<string>(replaced.Append("ElementsSortSettingsVM")), new HashSet<string>(changed));
        }
    }
}
