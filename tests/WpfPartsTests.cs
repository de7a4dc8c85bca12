/*
 * Checks the view-model rules behind dialogs and panes without opening any window: how closing is
 * reported and allowed, when property changes notify, and that the preloader runs and the theme
 * registry maps each theme type to its theme.
 */
using System.Collections.Generic;
using JaltaRia.BimTreeCore.ViewModels.BIM;
using JaltaRia.Wpf.Extensions.Base;
using JaltaRia.Wpf.Preload;
using JaltaRia.Wpf.Styles;
using Xunit;

namespace JaltaRia.Tests
{
    /// <summary>
    /// The rules that the dialogs and panes rest on, which run without WPF.
    /// </summary>
    public class WpfPartsTests
    {
        /// <summary>
        /// A minimal view model whose Name setter goes through SetProperty and whose CanClose
        /// depends on Saved.
        /// </summary>
        private class Editor : ViewModelBase
        {
            private string _name;
            public string Name { get => _name; set => SetProperty(ref _name, value); }
            public bool Saved { get; set; }
            public override bool CanClose(object parameter) => Saved;
        }

        [Fact]
        public void CloseViewRaisesCloseWithItsResultAndCanCloseDecides()
        {
            var results = new List<bool>();
            var viewModel = new QuickHideRepresenterModel();
            // Close hands each listener the result passed to CloseView, in call order.
            viewModel.Close += results.Add;
            viewModel.ViewLoaded();
            Assert.True(viewModel.CanClose(null));
            viewModel.CloseView(false);
            viewModel.CloseView(true);
            Assert.Equal(new[] { false, true }, results);

            var editor = new Editor();
            Assert.False(editor.CanClose(null));
            editor.Saved = true;
            Assert.True(editor.CanClose(null));
        }

        [Fact]
        public void SetPropertyNotifiesOnlyWhenTheValueChanges()
        {
            var editor = new Editor();
            var changed = new List<string>();
            editor.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
            editor.Name = "Walls";
            // Setting the same value again raises nothing, while the change to null still
            // notifies, giving two events for three sets.
            editor.Name = "Walls";
            editor.Name = null;
            Assert.Equal(new[] { "Name", "Name" }, changed);
        }

        [Fact]
        public void PreloaderLoadsAndTheThemeRegistryHoldsOneThemePerType()
        {
            // Load only has to complete without throwing, since the test asserts nothing else
            // about it.
            Preloader.Load();
            var themes = new AvailableThemeResources();
            Assert.IsType<CommonTheme>(themes.CommonResources);
            Assert.IsType<LightTheme>(themes.ThemesResources[ThemeType.Light]);
            Assert.IsType<DarkTheme>(themes.ThemesResources[ThemeType.Dark]);
        }
    }
}
