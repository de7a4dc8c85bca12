/*
 * Wraps stack settings for binding, makes new ones when given null, and offers fixed lists of the
 * orientations and alignments to pick from. Setters write straight into the settings object. Only
 * the orientation setter compares first, so it notifies and calls the optional callback only on a
 * real change.
 */
using System;
using System.Collections.Generic;
using JaltaRia.PanelPacker.Dto;
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.Wpf.Extensions.Base;

namespace JaltaRia.PanelPacker.UI.StackPackagingUI
{
    /// <summary>
    /// Edits the stack settings it was given, or new ones. A change of orientation is also
    /// reported to the callback.
    /// </summary>
    public class StackSettingsViewModel : ViewModelBase
    {
        private Action _onOrientationChanged;

        public StackSettingsViewModel(StackSettings settings, Action onOrientationChanged = null)
        {
            Settings = settings ?? new StackSettings();
            _onOrientationChanged = onOrientationChanged;
        }

        public StackSettings Settings { get; }
        public List<StackOrientation> AvailableOrientations { get; } = new List<StackOrientation> { StackOrientation.Horizontal, StackOrientation.Vertical };
        public List<StackAlignment> AvailableAlignments { get; } = new List<StackAlignment> { StackAlignment.Left, StackAlignment.Center, StackAlignment.Right };

        public StackOrientation Orientation
        {
            get => Settings.Orientation;
            set
            {
                // Re-setting the same value, e.g. Horizontal over Horizontal, does nothing and
                // runs no callback.
                if (Settings.Orientation != value)
                {
                    Settings.Orientation = value;
                    OnPropertyChanged();
                    // Runs after the new orientation is stored, so the callback reads it; with no
                    // callback nothing runs.
                    _onOrientationChanged?.Invoke();
                }
            }
        }

        public StackAlignment Alignment
        {
            get => Settings.Alignment;
            set
            {
                // No equality check here, so every set notifies.
                Settings.Alignment = value;
                OnPropertyChanged();
            }
        }
    }
}
