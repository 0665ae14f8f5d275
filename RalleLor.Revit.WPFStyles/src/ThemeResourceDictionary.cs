/*
 * Each new instance merges Theme.ResourceDictionary, so lookups fall through to its resources.
 */
using System.Windows;

namespace RalleLor.Revit.WPFStyles {
    public class ThemeResourceDictionary : ResourceDictionary {
        public ThemeResourceDictionary() {
            MergedDictionaries.Add(Theme.ResourceDictionary);
        }
    }
}
