/*
 * Checks the localization lookups that read the static Localization.Language: string lookups with
 * a default, translation of a form's control tree by control name, attribute descriptions, the
 * group-name mapping, and the exact ids of the sort-mark entries. Each test that switches language
 * relies on Dispose to set it back, and on the assembly-wide switch-off of parallel runs so no
 * other test sees that language meanwhile.
 */
using System.Windows.Forms;
using Ac.Mui;
using JaltaRia.Revit.Extentions.Common.Controls;
using JaltaRia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using JaltaRia.SmartBrowser.Mui;
using JaltaRia.SplitExtentions.HelperClasses;
using JaltaRia.BimCore.Enums;
using Autodesk.Revit.DB;
using Xunit;

namespace JaltaRia.Tests
{
    /// <summary>
    /// German texts come from Mui/de.txt beside the assemblies; English is the callers' defaults.
    /// </summary>
    public class LocalizationTests : System.IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test and disposes it afterwards, so resetting the
        /// shared language here keeps a "de" or "fr" set by one test from changing the English
        /// results the next test expects.
        /// </summary>
        public void Dispose() => Localization.Language = "en";

        [Fact]
        public void SmartBrowserMuiGivesTheLanguagesTextElseTheDefault()
        {
            Assert.Equal("Title", SmartBrowserMui.GetString("labelTitle", "Title"));
            // Under "de" the same key gives the German text, while labelUnknown below still
            // returns its given default.
            Localization.Language = "de";
            Assert.Equal("Titel", SmartBrowserMui.GetString("labelTitle", "Title"));
            Assert.Equal("Unknown", SmartBrowserMui.GetString("labelUnknown", "Unknown"));
        }

        [Fact]
        public void SetControlsTextTranslatesNestedControls()
        {
            Localization.Language = "de";
            using var form = new Form();
            var panel = new Panel { Name = "panelMain" };
            var button = new Button { Name = "buttonOk", Text = "Ok" };
            var label = new Label { Name = "labelHint", Text = "Hint" };
            panel.Controls.Add(button);
            form.Controls.Add(panel);
            form.Controls.Add(label);

            // Texts are looked up by each control's Name, not its Text, and the walk reaches the
            // button inside the panel; the label's text stays as it was set.
            SmartBrowserMui.SetControlsText(form);
            Assert.Equal("Weiter", button.Text);
            Assert.Equal("Hint", label.Text);
        }

        [Fact]
        public void LocalizedDescriptionJoinsPrefixTextAndPostfix()
        {
            var attribute = new LocalizedAttributeSplitExtensions("labelName", "Name", "[", "]");
            Assert.Equal("[Name]", attribute.Description);
            Localization.Language = "de";
            // Description is built when it is read, not when the attribute is made, so the same
            // instance shows the German text between the prefix and postfix after the switch.
            Assert.Equal("[Bezeichnung]", attribute.Description);
            Assert.Equal("Mark", new LocalizedAttributeSplitExtensions("labelMark", "Mark").Description);
        }

        [Fact]
        public void TranslateGroupFieldTranslatesTheThreeGroupNamesOutsideEnglish()
        {
            Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Localization.Language = "de";
            Assert.Equal("Identitätsdaten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Grafik", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Constraints", ListViewFieldsTranslation.TranslateGroupField("Constraints"));
            Localization.Language = "fr";
            // Under "fr", "Other" comes back as "Other." with a point, not as the input or the
            // German word, so the result depends on which language is set.
            Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
        }

        [Fact]
        public void SortMarkEntriesAreBuiltAndRecognizedByTheirExactIds()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.True(AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Uid.IsCreateSharedParamGuid());

            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.Equal(("Sort Mark Number", ParameterSource.BuiltIn, StorageType.Integer, true), (sortMark.Name, sortMark.Source, sortMark.ParamStorageType, sortMark.IsReadOnly));
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());

            // Recognition is by exact string: a lowercased id, an id wrapped in braces and a null
            // all give false, and the null case does not throw.
            Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
            Assert.False(("{" + byConfig.Uid + "}").IsByConfigParam());
            Assert.False(((string)null).IsCreateSharedParamGuid());
        }
    }
}
