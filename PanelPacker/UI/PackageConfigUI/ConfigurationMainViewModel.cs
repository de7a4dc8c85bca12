/*
 * Backs the packaging configuration editor for one Revit document. The constructor builds five
 * filter editors from that document: walls, floors, roofs and parts share the assembly filters,
 * and structural framing uses framing filters. BindActiveConfig must run after construction. It
 * takes a PackagingConfig, fills in some missing sections, gives each section of the config to its
 * own child editor, and writes the saved filter values into the filter editors. Grouping keys are
 * read from the document once and cached, then reused by the group-by list, the sort editor and
 * the dimension-by-parameter editors. The horizontal/vertical flags for walls, floors, roofs and
 * parts come from the stack settings editors and are raised again when those editors are replaced
 * or report an orientation change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using System.Windows;
using JaltaRia.Common.Filtering.Implementations.RevitFilter;
using JaltaRia.Common.Filtering.Model;
using JaltaRia.Common.Grouping;
using JaltaRia.Common.Model;
using JaltaRia.CommonControls.Filtering.Implementations.Persistance;
using JaltaRia.CommonControls.UI.ItemsSelection;
using JaltaRia.CommonControls.UI.RepositoriesUI.RepositoryManager.ViewModels;
using RevitUI = Autodesk.Revit.UI;
using JaltaRia.ElementUtils;
using JaltaRia.PanelPacker.Dto;
using JaltaRia.PanelPacker.Models.Interfaces;
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.PanelPacker.Services.Providers;
using JaltaRia.PanelPacker.Services.Providers.Grouping;
using JaltaRia.PanelPacker.UI.SortBySettingsUI;
using JaltaRia.PanelPacker.UI.StackDimmensionsUI;
using JaltaRia.PanelPacker.UI.StackPackagingUI;
using JaltaRia.PanelPacker.UI.StackPlacementUI;
using JaltaRia.PanelPacker.Views;
using JaltaRia.Repository;
using JaltaRia.Utilities;
using JaltaRia.Wpf.Extensions.Base;
using JaltaRia.ElementExtentions;

using Elem = Autodesk.Revit.DB.Element;
using Param = Autodesk.Revit.DB.Parameter;

namespace JaltaRia.PanelPacker.UI.PackageConfigUI
{
    public class ConfigurationMainViewModel : ViewModelBaseWithUIValidation
    {
        /// <summary>
        /// Holds the document this editor works on. Its Doc goes to the dimension, spacing and
        /// secondary spacing editors, and the whole container goes to the filter collectors, the
        /// grouping key provider and the placement editor.
        /// </summary>
        private DocumentContainer _docH;
        /// <summary>
        /// Each filter editor is built once in the constructor and kept for the life of this
        /// object. BindActiveConfig only writes saved values into it and never builds a new one.
        /// </summary>
        private FilteringBy3ViewModel<Elem, Param, object> _wallsFilteringVm;
        private FilteringBy3ViewModel<Elem, Param, object> _floorsFilteringVm;
        private FilteringBy3ViewModel<Elem, Param, object> _roofsFilteringVm;
        private FilteringBy3ViewModel<Elem, Param, object> _partsFilteringVm;
        private FilteringBy3ViewModel<Elem, Param, object> _structuralFramingFilteringVm;
        /// <summary>
        /// Cache of grouping key providers for the document, filled on the first BindActiveConfig.
        /// AssignValueGettersAndSetters searches it by Guid to attach providers to saved keys.
        /// </summary>
        private List<IKeyProvider<IPanelAssembly>> _availableGroupingKeys;
        /// <summary>
        /// Display wrappers built from the same providers, in the same order. They are shared as
        /// the list of available choices by the group-by, sort and dimension editors.
        /// </summary>
        private List<DisplayModel<GroupingKey>> _availableGroupingKeysVms;
        private IEventAggregator _eventAggregator;
        private PackagingConfig _currentConfig;
        private RepositoryManager<PackagingConfig> _repository;
        private PackageDimmensionsViewModel _packageDimmensionsVM;
        private PackageSpacingViewModel _packageSpacingVM;
        private PackageSecondarySpacingViewModel _packageSecondarySpacingVM;
        private ElementsSortSettingsViewModel _elementsSortSettingsVM;
        private PackegingSettingsViewModel _packegingSettingsVM;
        private CommonExportSettingsViewModel _commonExportSettingsVM;
        private AdditionalExportSettingsViewModel _additionalExportSettingsVM;
        private ListViewItemSelectionViewModel<GroupingKey> _groupBySettingsVM;
        private PackagingPlacementSelectionViewModel _packagingPlacementSelectionVM;
        private WallsStackSettingsViewModel _wallsStackSettingsVM;
        private StackSettingsViewModel _floorsStackSettingsVM;
        private StackSettingsViewModel _roofsStackSettingsVM;
        private StackSettingsViewModel _partsStackSettingsVM;
        private StackSettingsViewModel _structuralFramingStackSettingsVM;
        private ElementDimensionsByParamViewModel _wallHorizontalDimensionsByParamVM;
        private ElementDimensionsByParamViewModel _wallVerticalDimensionsByParamVM;
        private ElementDimensionsByParamViewModel _floorHorizontalDimensionsByParamVM;
        private ElementDimensionsByParamViewModel _floorVerticalDimensionsByParamVM;
        private ElementDimensionsByParamViewModel _roofHorizontalDimensionsByParamVM;
        private ElementDimensionsByParamViewModel _roofVerticalDimensionsByParamVM;
        private ElementDimensionsByParamViewModel _partHorizontalDimensionsByParamVM;
        private ElementDimensionsByParamViewModel _partVerticalDimensionsByParamVM;

        public DocumentContainer DocH
        {

            get => _docH;
            set => SetProperty(ref _docH, value);
        }

        /// <summary>
        /// This setter stores the value without calling SetProperty, so replacing the config raises
        /// no change notification.
        /// </summary>
        public PackagingConfig CurrentConfig { get => _currentConfig; set => _currentConfig = value; }

        public RepositoryManager<PackagingConfig> Repository { get => _repository; set => SetProperty(ref _repository, value); }

        public PackageDimmensionsViewModel PackageDimmensionsVM { get => _packageDimmensionsVM; set => SetProperty(ref _packageDimmensionsVM, value); }

        public PackageSpacingViewModel PackageSpacingVM { get => _packageSpacingVM; set => SetProperty(ref _packageSpacingVM, value); }

        public PackageSecondarySpacingViewModel PackageSecondarySpacingVM { get => _packageSecondarySpacingVM; set => SetProperty(ref _packageSecondarySpacingVM, value); }

        public ElementsSortSettingsViewModel ElementsSortSettingsVM { get => _elementsSortSettingsVM; set => SetProperty(ref _elementsSortSettingsVM, value); }

        public PackegingSettingsViewModel PackegingSettingsVM { get => _packegingSettingsVM; set => SetProperty(ref _packegingSettingsVM, value); }
        public CommonExportSettingsViewModel CommonExportSettingsVM { get => _commonExportSettingsVM; set => SetProperty(ref _commonExportSettingsVM, value); }

        public AdditionalExportSettingsViewModel AdditionalExportSettingsVM { get => _additionalExportSettingsVM; set => SetProperty(ref _additionalExportSettingsVM, value); }

        public ListViewItemSelectionViewModel<GroupingKey> GroupBySettingsVM { get => _groupBySettingsVM; set => SetProperty(ref _groupBySettingsVM, value); }

        public PackagingPlacementSelectionViewModel PackagingPlacementSelectionVM { get => _packagingPlacementSelectionVM; set => SetProperty(ref _packagingPlacementSelectionVM, value); }

        public WallsStackSettingsViewModel WallsStackSettingsVM
        {
            get => _wallsStackSettingsVM;
            set
            {
                SetProperty(ref _wallsStackSettingsVM, value);
                // A new editor may hold another orientation, so both flags are raised with it.
                OnPropertyChanged(nameof(IsWallPanelsHorizontal));
                OnPropertyChanged(nameof(IsWallPanelsVertical));
            }
        }

        public ElementDimensionsByParamViewModel WallHorizontalDimensionsByParamVM { get => _wallHorizontalDimensionsByParamVM; private set => SetProperty(ref _wallHorizontalDimensionsByParamVM, value); }
        public ElementDimensionsByParamViewModel WallVerticalDimensionsByParamVM { get => _wallVerticalDimensionsByParamVM; private set => SetProperty(ref _wallVerticalDimensionsByParamVM, value); }
        /// <summary>
        /// Reads the orientation from the external walls editor inside WallsStackSettingsVM, so it
        /// only has a value once BindActiveConfig has set that editor.
        /// </summary>
        public bool IsWallPanelsHorizontal
        {
            get => WallsStackSettingsVM.ExternalWallsStackSettingsVM.Orientation == StackOrientation.Horizontal;
        }

        public bool IsWallPanelsVertical
        {
            get => WallsStackSettingsVM.ExternalWallsStackSettingsVM.Orientation == StackOrientation.Vertical;
        }

        public ElementDimensionsByParamViewModel FloorHorizontalDimensionsByParamVM { get => _floorHorizontalDimensionsByParamVM; private set => SetProperty(ref _floorHorizontalDimensionsByParamVM, value); }
        public ElementDimensionsByParamViewModel FloorVerticalDimensionsByParamVM { get => _floorVerticalDimensionsByParamVM; private set => SetProperty(ref _floorVerticalDimensionsByParamVM, value); }

        /// <summary>
        /// Comes from FloorsStackSettingsVM. Both the property setter and the callback passed in
        /// BindActiveConfig raise it again.
        /// </summary>
        public bool IsFloorPanelsHorizontal
        {
            get => FloorsStackSettingsVM.Orientation == StackOrientation.Horizontal;
        }

        public bool IsFloorPanelsVertical
        {
            get => FloorsStackSettingsVM.Orientation == StackOrientation.Vertical;
        }

        public ElementDimensionsByParamViewModel RoofHorizontalDimensionsByParamVM { get => _roofHorizontalDimensionsByParamVM; private set => SetProperty(ref _roofHorizontalDimensionsByParamVM, value); }
        public ElementDimensionsByParamViewModel RoofVerticalDimensionsByParamVM { get => _roofVerticalDimensionsByParamVM; private set => SetProperty(ref _roofVerticalDimensionsByParamVM, value); }

        public bool IsRoofPanelsHorizontal
        {
            get => RoofsStackSettingsVM.Orientation == StackOrientation.Horizontal;
        }

        public bool IsRoofPanelsVertical
        {
            get => RoofsStackSettingsVM.Orientation == StackOrientation.Vertical;
        }

        public ElementDimensionsByParamViewModel PartHorizontalDimensionsByParamVM { get => _partHorizontalDimensionsByParamVM; private set => SetProperty(ref _partHorizontalDimensionsByParamVM, value); }
        public ElementDimensionsByParamViewModel PartVerticalDimensionsByParamVM { get => _partVerticalDimensionsByParamVM; private set => SetProperty(ref _partVerticalDimensionsByParamVM, value); }

        public bool IsPartPanelsHorizontal
        {
            get => PartsStackSettingsVM.Orientation == StackOrientation.Horizontal;
        }

        public bool IsPartPanelsVertical
        {
            get => PartsStackSettingsVM.Orientation == StackOrientation.Vertical;
        }



        /// <summary>
        /// Replacing the floors editor may change the orientation, so both floor flags are raised
        /// after the new value is stored. The roofs and parts setters below do the same for their
        /// own flags.
        /// </summary>
        public StackSettingsViewModel FloorsStackSettingsVM
        {
            get => _floorsStackSettingsVM;
            set
            {
                SetProperty(ref _floorsStackSettingsVM, value);
                OnPropertyChanged(nameof(IsFloorPanelsHorizontal));
                OnPropertyChanged(nameof(IsFloorPanelsVertical));
            }
        }

        public StackSettingsViewModel RoofsStackSettingsVM
        {
            get => _roofsStackSettingsVM;
            set
            {
                SetProperty(ref _roofsStackSettingsVM, value);
                OnPropertyChanged(nameof(IsRoofPanelsHorizontal));
                OnPropertyChanged(nameof(IsRoofPanelsVertical));
            }
        }

        public StackSettingsViewModel PartsStackSettingsVM
        {
            get => _partsStackSettingsVM;
            set
            {
                SetProperty(ref _partsStackSettingsVM, value);
                OnPropertyChanged(nameof(IsPartPanelsHorizontal));
                OnPropertyChanged(nameof(IsPartPanelsVertical));
            }
        }

        /// <summary>
        /// Structural framing has no orientation flags. Its editor is built without a callback, and
        /// this setter raises nothing extra.
        /// </summary>
        public StackSettingsViewModel StructuralFramingStackSettingsVM { get => _structuralFramingStackSettingsVM; set => SetProperty(ref _structuralFramingStackSettingsVM, value); }

        public FilteringBy3ViewModel<Elem, Param, object> WallsFilteringVM { get => _wallsFilteringVm; set => SetProperty(ref _wallsFilteringVm, value); }

        public FilteringBy3ViewModel<Elem, Param, object> FloorsFilteringVM { get => _floorsFilteringVm; set => SetProperty(ref _floorsFilteringVm, value); }

        public FilteringBy3ViewModel<Elem, Param, object> RoofsFilteringVM { get => _roofsFilteringVm; set => SetProperty(ref _roofsFilteringVm, value); }

        public FilteringBy3ViewModel<Elem, Param, object> PartsFilteringVM { get => _partsFilteringVm; set => SetProperty(ref _partsFilteringVm, value); }

        public FilteringBy3ViewModel<Elem, Param, object> StructuralFramingFilteringVM
        {
            get => _structuralFramingFilteringVm;
            set => SetProperty(ref _structuralFramingFilteringVm, value);
        }



        /// <summary>
        /// Builds only the filter editors. Every other child editor stays null until
        /// BindActiveConfig supplies a config.
        /// </summary>
        public ConfigurationMainViewModel(DocumentContainer docH)
        {
            #region Filters
            DocH = docH;
            // The wall, floor, roof and part editors all draw on this one set of assembly filters.
            // Each call below gets its own list from ToList, so one editor does not share a
            // list with another.
            var wallsFilters = Services.Providers.FiltersProviders.AssembliesFiltersProvider.CollectAvailableFilters(docH, true);
            _wallsFilteringVm = FilteringBy3ViewModel<Elem, Param, object>.ConstructFilteringViewModel(wallsFilters.ToList());

            _floorsFilteringVm = FilteringBy3ViewModel<Elem, Param, object>.ConstructFilteringViewModel(wallsFilters.ToList());

            _roofsFilteringVm = FilteringBy3ViewModel<Elem, Param, object>.ConstructFilteringViewModel(wallsFilters.ToList());

            _partsFilteringVm = FilteringBy3ViewModel<Elem, Param, object>.ConstructFilteringViewModel(wallsFilters.ToList());

            // Framing filters come from a different collector than the assembly filters, so the
            // structural framing editor offers its own set of choices.
            var structuralFramingFilters = JaltaRia.Revit.FramingExtensions4D.Classes.Utils.ElementFiltering.FramingAvailableFiltersCollector
                .CollectFrameElementAvailableFilters(docH, true);
            _structuralFramingFilteringVm = FilteringBy3ViewModel<Elem, Param, object>.ConstructFilteringViewModel(structuralFramingFilters.ToList());
            #endregion Filters
        }
        /// <summary>
        /// Rebuilds every child editor from the given config. Several steps write defaults into the
        /// config itself: a sort parameter id, a secondary spacing object, names and providers on
        /// grouping keys, and the package dimension parameters. After binding, the config therefore
        /// differs from what was loaded whenever any of those were missing.
        /// </summary>
        public void BindActiveConfig(PackagingConfig config)
        {
            CurrentConfig = config;

            if (CurrentConfig != null)
            {
                // ManageConfig runs before any editor is created, so every editor below sees the
                // config as this call leaves it.
                CurrentConfig.ManageConfig();
            }

            #region ViewModelsCreation

            PackageDimmensionsVM = new PackageDimmensionsViewModel(DocH.Doc, config?.Package);

            // Must run before the sort editor is built, so that editor always receives a non-null
            // ElementsSortParameterId.
            SetMissingElementsSortParameter(config);
            ElementsSortSettingsVM = new ElementsSortSettingsViewModel(config);

            PackageSpacingVM = new PackageSpacingViewModel(DocH.Doc, config?.Spacing);

            // A default secondary row spacing is created and stored on the config itself, so the
            // editor and the config then refer to the same object.
            if (config?.SecondarySpacing == null)
            {
                config.SecondarySpacing = new PackageSecondaryRowSpacing();
            }
            PackageSecondarySpacingVM = new PackageSecondarySpacingViewModel(DocH.Doc, config?.SecondarySpacing);

            PackegingSettingsVM = new PackegingSettingsViewModel(config?.PackagingRules);
            CommonExportSettingsVM = new CommonExportSettingsViewModel(config?.CommonExportRules);
            AdditionalExportSettingsVM = new AdditionalExportSettingsViewModel(config?.AdditionalExportRules);

            // Providers are built only while the cache is null or empty. Later calls reuse the
            // same list, which fits because DocH does not change after the constructor.
            if (_availableGroupingKeys.IsNullOrEmptyIList())
            {
                _availableGroupingKeys = new GroupingKeysProvider(_docH).Provide();
                // Each wrapper uses the provider's Guid as its id and its Name as its label. It
                // wraps a new GroupingKey that already points at that provider.
                _availableGroupingKeysVms = _availableGroupingKeys.Select(x => new DisplayModel<GroupingKey>(x.Guid, x.Name, new GroupingKey() { KeyGuid = x.Guid, KeyName = x.Name, KeyProvider = x })).ToList();
            }

            // Runs before the selected list is built, so saved keys take their names and providers
            // from the current document's cache.
            AssignValueGettersAndSetters(config?.GroupBy);
            var groupingKeysVms = new List<DisplayModel<GroupingKey>>();
            // When the config has no saved grouping keys, the selected list stays empty. Otherwise
            // each saved key is wrapped using its own stored KeyGuid and KeyName.
            if ((config?.GroupBy?.GroupingKeys).IsNullOrEmptyIList() != true)
            {
                groupingKeysVms = config.GroupBy.GroupingKeys.Select(x => new DisplayModel<GroupingKey>(x.KeyGuid, x.KeyName, x)).ToList();
            }

            // CloneGroupingKey is passed as the copy function. Its copies get fresh ids, so the
            // same key can be picked again without two entries sharing an id.
            GroupBySettingsVM = new ListViewItemSelectionViewModel<GroupingKey>(_availableGroupingKeysVms, groupingKeysVms, false, CloneGroupingKey);

            PackagingPlacementSelectionVM = new PackagingPlacementSelectionViewModel(DocH, config?.PackagingPlacement);

            // The setter raises the wall flags when the editor is replaced. This callback lets the
            // editor raise them when the orientation changes inside it.
            WallsStackSettingsVM = new WallsStackSettingsViewModel(config?.WallsStackConfig, () =>
            {
                OnPropertyChanged(nameof(IsWallPanelsHorizontal));
                OnPropertyChanged(nameof(IsWallPanelsVertical));

            });

            FloorsStackSettingsVM = new StackSettingsViewModel(config?.FloorsStackSettings, () =>
            {
                OnPropertyChanged(nameof(IsFloorPanelsHorizontal));
                OnPropertyChanged(nameof(IsFloorPanelsVertical));
            });

            RoofsStackSettingsVM = new StackSettingsViewModel(config?.RoofsStackSettings, () =>
            {
                OnPropertyChanged(nameof(IsRoofPanelsHorizontal));
                OnPropertyChanged(nameof(IsRoofPanelsVertical));
            });

            PartsStackSettingsVM = new StackSettingsViewModel(config?.PartsStackSettings, () =>
            {
                OnPropertyChanged(nameof(IsPartPanelsHorizontal));
                OnPropertyChanged(nameof(IsPartPanelsVertical));
            });

            // No callback here, because no flags depend on structural framing orientation.
            StructuralFramingStackSettingsVM = new StackSettingsViewModel(config?.StructuralFramingStackSetting);

            // Must come after the grouping key cache is filled, because the dimension editors are
            // built from filtered cached wrappers.
            SetupElementDimensionsByParamViewModels(config);

            // The sort editor receives the full cached key list, not the four-name subset the
            // dimension editors use.
            ElementsSortSettingsVM.SetupElementsSortByParamViewModel(_availableGroupingKeysVms);
            #endregion
            #region BindFiltersToConfig

            // Saved filter slots 0, 1 and 2 map to Filter1, Filter2 and Filter3. When the rules or
            // their list are null, the null-conditional passes null for that slot.
            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_wallsFilteringVm.Filter1, config.WallsFilterRules?.Filters?[0]);
            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_wallsFilteringVm.Filter2, config.WallsFilterRules?.Filters?[1]);
            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_wallsFilteringVm.Filter3, config.WallsFilterRules?.Filters?[2]);

            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_floorsFilteringVm.Filter1, config.FloorsFilterRules?.Filters?[0]);
            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_floorsFilteringVm.Filter2, config.FloorsFilterRules?.Filters?[1]);
            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_floorsFilteringVm.Filter3, config.FloorsFilterRules?.Filters?[2]);

            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_roofsFilteringVm.Filter1, config.RoofsFilterRules?.Filters?[0]);
            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_roofsFilteringVm.Filter2, config.RoofsFilterRules?.Filters?[1]);
            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_roofsFilteringVm.Filter3, config.RoofsFilterRules?.Filters?[2]);

            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_partsFilteringVm.Filter1, config.PartsFilterRules?.Filters?[0]);
            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_partsFilteringVm.Filter2, config.PartsFilterRules?.Filters?[1]);
            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_partsFilteringVm.Filter3, config.PartsFilterRules?.Filters?[2]);

            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_structuralFramingFilteringVm.Filter1, config.StructuralFramingFilterRules?.Filters?[0]);
            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_structuralFramingFilteringVm.Filter2, config.StructuralFramingFilterRules?.Filters?[1]);
            PersitedFilterWithBooleanOperationManager<Elem, Param>.SetValuesByConfig(_structuralFramingFilteringVm.Filter3, config.StructuralFramingFilterRules?.Filters?[2]);



            #endregion BindFiltersToConfig


            // Assigns each filter field to its own property. These are the same instances the
            // constructor created.
            WallsFilteringVM = _wallsFilteringVm;

            FloorsFilteringVM = _floorsFilteringVm;

            RoofsFilteringVM = _roofsFilteringVm;

            PartsFilteringVM = _partsFilteringVm;

            StructuralFramingFilteringVM = _structuralFramingFilteringVm;
        }



        /// <summary>
        /// Stores the string "-1" on the config when ElementsSortParameterId is null. An existing
        /// id, including an empty string, is left unchanged.
        /// </summary>
        private static void SetMissingElementsSortParameter(PackagingConfig config)
        {
            if (config?.ElementsSortParameterId == null)
            {
                config.ElementsSortParameterId = "-1";
            }
        }
        /// <summary>
        /// First lets the config set its package dimension parameters from the cached key
        /// providers. Then it builds one horizontal and one vertical editor each for walls, floors,
        /// roofs and parts.
        /// </summary>
        private void SetupElementDimensionsByParamViewModels(PackagingConfig config)
        {
            config.SetAllPackageDimensionsParameters(_availableGroupingKeys);

            var paramsToWorkWith = new string[]
            {
                "Assembly Length : Instance Shared",
                "Assembly Height : Instance Shared",
                "Assembly Width : Instance Shared",
                "Assembly Depth : Instance Shared"
            };

            // Keeps only wrappers whose Name equals one of the four strings exactly. string.Equals
            // is ordinal and case-sensitive, so "Assembly Length : Instance Shared" passes but
            // "assembly length : instance shared" does not. If the document has none of them,
            // every dimension editor gets an empty list.
            var groupingKeysVms = _availableGroupingKeysVms
                .Where(x => paramsToWorkWith.Any(y => y.Equals(x.Name))).ToList();

            // Each editor takes the same filtered key list plus three saved parameters in the
            // order length, height, width. Horizontal editors use the Param fields, and vertical
            // editors use the ParamVertical fields.
            WallHorizontalDimensionsByParamVM = new ElementDimensionsByParamViewModel(groupingKeysVms, config.WallsStackConfig.ExternalWallsSetting.ParamLength,
                config.WallsStackConfig.ExternalWallsSetting.ParamHeight, config.WallsStackConfig.ExternalWallsSetting.ParamWidth);
            // Both wall editors read only the external walls settings. They are the same settings
            // that IsWallPanelsHorizontal and IsWallPanelsVertical read their orientation from.
            WallVerticalDimensionsByParamVM = new ElementDimensionsByParamViewModel(groupingKeysVms, config.WallsStackConfig.ExternalWallsSetting.ParamVerticalLength,
                config.WallsStackConfig.ExternalWallsSetting.ParamVerticalHeight, config.WallsStackConfig.ExternalWallsSetting.ParamVerticalWidth);

            FloorHorizontalDimensionsByParamVM = new ElementDimensionsByParamViewModel(groupingKeysVms, config.FloorsStackSettings.ParamLength,
                config.FloorsStackSettings.ParamHeight, config.FloorsStackSettings.ParamWidth);
            FloorVerticalDimensionsByParamVM = new ElementDimensionsByParamViewModel(groupingKeysVms, config.FloorsStackSettings.ParamVerticalLength,
                config.FloorsStackSettings.ParamVerticalHeight, config.FloorsStackSettings.ParamVerticalWidth);

            RoofHorizontalDimensionsByParamVM = new ElementDimensionsByParamViewModel(groupingKeysVms, config.RoofsStackSettings.ParamLength,
                config.RoofsStackSettings.ParamHeight, config.RoofsStackSettings.ParamWidth);
            RoofVerticalDimensionsByParamVM = new ElementDimensionsByParamViewModel(groupingKeysVms, config.RoofsStackSettings.ParamVerticalLength,
                config.RoofsStackSettings.ParamVerticalHeight, config.RoofsStackSettings.ParamVerticalWidth);

            PartHorizontalDimensionsByParamVM = new ElementDimensionsByParamViewModel(groupingKeysVms, config.PartsStackSettings.ParamLength,
                config.PartsStackSettings.ParamHeight, config.PartsStackSettings.ParamWidth);
            PartVerticalDimensionsByParamVM = new ElementDimensionsByParamViewModel(groupingKeysVms, config.PartsStackSettings.ParamVerticalLength,
                config.PartsStackSettings.ParamVerticalHeight, config.PartsStackSettings.ParamVerticalWidth);
        }

        /// <summary>
        /// Matches each saved grouping key to a cached provider by comparing KeyGuid with the
        /// provider's Guid. On a match, the key's name is refreshed from the provider and the
        /// provider is attached. A key with no match keeps its stored name and provider.
        /// </summary>
        private void AssignValueGettersAndSetters(GroupingSettings configGroupBy)
        {
            try
            {
                // A null configGroupBy makes the comparison null rather than false, so nothing
                // runs. An empty key list also skips the loop.
                if (configGroupBy?.GroupingKeys.IsNullOrEmptyIList() == false)
                {
                    foreach (var setting in configGroupBy?.GroupingKeys)
                    {
                        var keyProvider = _availableGroupingKeys
                                .Find(x => setting.KeyGuid == x.Guid);

                        if (keyProvider is {})
                        {
                            setting.KeyName = keyProvider.Name;
                            setting.KeyProvider = keyProvider;
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Builds a fresh display entry for a key chosen in the group-by list, using a new random
        /// Guid string as the entry id. KeyGuid and KeyName are taken from the item's KeyProvider,
        /// not from the values stored on the item. The item must therefore already have a provider
        /// attached, as the wrappers built in BindActiveConfig do.
        /// </summary>
        public DisplayModel<GroupingKey> CloneGroupingKey(DisplayModel<GroupingKey> item)
        {
            return new DisplayModel<GroupingKey>(System.Guid.NewGuid().ToString(), item.Name, new GroupingKey()
            {
                KeyGuid = item.Value.KeyProvider.Guid,
                KeyName = item.Value.KeyProvider.Name,
                KeyProvider = item.Value.KeyProvider
            });            
        }
    }
}
