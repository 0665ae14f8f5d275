using System.Windows;
using System.Windows.Controls;

namespace RalleLor.Revit.WPFStyles {
    /// <summary>
    /// Click handlers of the UC window's buttons.
    /// </summary>
    public static class UCFunctions {
        public static void DuplicateClick(object sender, RoutedEventArgs e) {
            ShowClicked(sender);
        }

        public static void MaigelisClick(object sender, RoutedEventArgs e) {
            ShowClicked(sender);
        }

        /// <summary>
        /// Shows a message naming the clicked button by its content.
        /// </summary>
        private static void ShowClicked(object sender) {
            MessageBox.Show(((Button)sender).Content + " clicked");
        }
    }
}
