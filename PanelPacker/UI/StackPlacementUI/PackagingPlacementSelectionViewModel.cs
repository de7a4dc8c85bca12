/*
 * Lets the user choose how stacks are placed and in which phase, writing each choice into a
 * PackagingPlacementSettings object. The constructor restores the saved placement type, then lists
 * a default phase entry plus the phases returned for the document, and reselects the saved phase
 * by its unique id. PlacementPhaseSettingsVM is the list item. Selecting one converts it into a
 * fresh PlacementPhaseSettings that replaces the one in the settings.
 */
using JaltaRia.ElementExtentions;
using JaltaRia.ElementUtils;
using JaltaRia.PanelPacker.Dto;
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.Utilities;
using JaltaRia.Wpf.Extensions.Base;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace JaltaRia.PanelPacker.UI.StackPlacementUI
{
    public class PackagingPlacementSelectionViewModel : ViewModelBase
    {
        private DocumentContainer _docH;
        private PackagingPlacementSettings _placementSettings;
        private PlacementType _currentPlacementType;
        private List<PlacementType> _availablePlacementTypes = new List<PlacementType>()
        {
            PlacementType.AllBySinglePoint, PlacementType.BySeparatePoints
        };

        public PackagingPlacementSettings PlacementSettings { get => _placementSettings; set => _placementSettings = value; }
        public PlacementType CurrentPlacementType
        {
            get 
            {
                // Creates the settings on demand, seeded with the last stored type. The value
                // returned always comes from the settings object.
                if (_placementSettings == null)
                {
                    _placementSettings = new PackagingPlacementSettings() { PlacementMethod = _currentPlacementType };
                }
                return _placementSettings.PlacementMethod;
            }
            set
            {
                // Stored in the field first and then copied into the settings, which are created
                // here if the constructor received none.
                SetProperty(ref _currentPlacementType, value);

                if (_placementSettings == null)
                {
                    _placementSettings = new PackagingPlacementSettings();
                }

                _placementSettings.PlacementMethod = _currentPlacementType;
            }
        }
        public List<PlacementType> AvailablePlacementTypes { get => _availablePlacementTypes; set => SetProperty(ref _availablePlacementTypes, value); }

        PlacementPhaseSettingsVM _currentPhase = new PlacementPhaseSettingsVM();
        List<PlacementPhaseSettingsVM> _availablePhases = new List<PlacementPhaseSettingsVM>();
        public PlacementPhaseSettingsVM CurrentPhase { 
            get => _currentPhase; 
            set 
            { 
                SetProperty(ref _currentPhase, value);

                if (_placementSettings == null)
                {
                    _placementSettings = new PackagingPlacementSettings();
                }

                // Replaces the stored phase with a new model built from the selection. Selecting
                // null clears it.
                _placementSettings.PhaseSettings = _currentPhase?.ConvertToModel();
            }
        }
        public List<PlacementPhaseSettingsVM> AvailablePhases { get => _availablePhases; set => SetProperty(ref _availablePhases, value); }
        

        public PackagingPlacementSelectionViewModel(
            DocumentContainer docH,
            PackagingPlacementSettings packagingPlacementSettings) 
        {
            _docH = docH;
            PlacementSettings = packagingPlacementSettings;
            // A null settings argument makes this setter create new settings, with
            // AllBySinglePoint as the type.
            CurrentPlacementType = packagingPlacementSettings?.PlacementMethod ?? PlacementType.AllBySinglePoint;

            CollectAndSetPhaseSelection();
        }

        private void CollectAndSetPhaseSelection()
        {
            // The default entry comes first so that it is present even when the document has no
            // phases or reading them fails.
            List<PlacementPhaseSettingsVM> allPhases = new List<PlacementPhaseSettingsVM>()
            {
                new PlacementPhaseSettingsVM(),
            };

            // Any exception while reading phases is caught and ignored, keeping the entries added
            // before it.
            try
            {
                List<Phase> documentPhases = PhaseUtils.GetPhasesFromDocument(_docH.Doc);
                if (!CollectionUtils.IsNullOrEmptyIList(documentPhases))
                {
                    foreach (var phase in documentPhases)
                    {
                        allPhases.Add(new PlacementPhaseSettingsVM(phase));
                    }
                }
            }
            catch
            {
            }

            AvailablePhases = allPhases;

            // A saved unique id that matches a listed phase is reselected. A blank or unmatched id
            // falls back to the first entry, which is the default one. In every case
            // CurrentPhase's setter rewrites PhaseSettings.
            if (!string.IsNullOrWhiteSpace(PlacementSettings.PhaseSettings.UId))
            {
                if (AvailablePhases.Any(pvm => pvm.UId == PlacementSettings.PhaseSettings.UId))
                {
                    CurrentPhase = allPhases.Find(pvm => pvm.UId == PlacementSettings.PhaseSettings.UId);
                }
                else
                {
                    CurrentPhase = AvailablePhases.FirstOrDefault();
                }
            }
            else
            {
                CurrentPhase = AvailablePhases.FirstOrDefault();
            }
        }

    }

    public class PlacementPhaseSettingsVM : ViewModelBase
    {
        public PlacementPhaseType PhaseType { get; set; }
        public string UId { get; set; }
        /// <summary>
        /// Entries from the parameterless constructor keep this localized name, a null UId and the
        /// default PhaseType value.
        /// </summary>
        public string Name { get; set; } = Ac.Mui.Localization.GetString("labelActivePhase", "Active View Phase");

        public PlacementPhaseSettingsVM()
        {
        }

        public PlacementPhaseSettingsVM(Phase phase)
        {
            PhaseType = PlacementPhaseType.Defined;
            Name = phase.Name;
            UId = phase.UniqueId;
        }

        /// <summary>
        /// Builds a new model on each call, so later changes to this entry do not reach settings
        /// that already hold an earlier copy.
        /// </summary>
        public PlacementPhaseSettings ConvertToModel()
        {
            return new PlacementPhaseSettings()
            {
                PhaseType = PhaseType,
                UId = this.UId,
                Name= this.Name,
            };
        }
    }
}
