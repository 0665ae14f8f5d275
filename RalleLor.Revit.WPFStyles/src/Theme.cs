using System;
using System.Windows;

namespace RalleLor.Revit.WPFStyles {
    /// <summary>
    /// The shared styles of Theme.xaml.
    /// </summary>
    public static class Theme {
        private static ResourceDictionary resourceDictionary;

        /// <summary>
        /// The one dictionary of the styles, loaded on first use.
        /// </summary>
        public static ResourceDictionary ResourceDictionary {
            get {
                if (resourceDictionary == null) {
                    resourceDictionary = new ResourceDictionary {
                        Source = new Uri("/RalleLor.Revit.WPFStyles;component/src/Theme.xaml", UriKind.Relative)
                    };
                }
                return resourceDictionary;
            }
        }
    }
}
