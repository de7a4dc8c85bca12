// Stand-in for the maker's localization library (Ac.Mui.Localization): a small working
// replacement. The texts of a language are read from "Mui/<language>.txt" beside the assembly
// that asks, one "key=text" per line; English needs no file, its texts are the callers' defaults.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly Dictionary<string, Dictionary<string, string>> _texts = new Dictionary<string, Dictionary<string, string>>();

        public static string Language { get; set; } = "en";

        public static string GetString(string key, string defaultValue = "")
        {
            return GetString(typeof(Localization).Assembly, key, defaultValue, null, false, false);
        }

        /// <summary>
        /// The text for the key in the language (the current one when null), else the default.
        /// The two flags are accepted for the callers' sake and change nothing here.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue, string language, bool flag1, bool flag2)
        {
            // CodeBase names where the assembly was loaded from, also when the runner shadow-copies it.
            string file = Path.Combine(Path.GetDirectoryName(new System.Uri(assembly.CodeBase).LocalPath), "Mui", (language ?? Language) + ".txt");
            return key != null && Load(file).TryGetValue(key, out string text) ? text : defaultValue;
        }

        /// <summary>
        /// Gives every control of the container, nested ones too, its text for its name.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            foreach (Control control in container.Controls)
            {
                control.Text = GetString(control.Name, control.Text);
                SetControlsText(control);
            }
        }

        private static Dictionary<string, string> Load(string file)
        {
            lock (_texts)
            {
                if (!_texts.TryGetValue(file, out var texts))
                {
                    texts = new Dictionary<string, string>();
                    if (File.Exists(file))
                    {
                        foreach (string line in File.ReadAllLines(file))
                        {
                            int split = line.IndexOf('=');
                            if (split > 0)
                            {
                                texts[line.Substring(0, split)] = line.Substring(split + 1);
                            }
                        }
                    }
                    _texts[file] = texts;
                }
                return texts;
            }
        }
    }
}
