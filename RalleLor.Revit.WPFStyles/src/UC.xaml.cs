/*
 * Builds the window's controls in code: a WpfUCUtilities instance is given three group boxes
 * holding a label and several buttons, then placed into the root Grid from the XAML.
 */
using RalleLor.Revit.WPFStyles.Utilities;
using System.Windows;
using System.Windows.Controls;

namespace RalleLor.Revit.WPFStyles {
    /// <summary>
    /// Interaction logic for UC.xaml
    /// </summary>
    public partial class UC : Window {
        public UC() {
            // This must run first: it loads the XAML, which sets the Content that is later cast to
            // Grid.
            InitializeComponent();


            WpfUCUtilities wpfUCUtil = new WpfUCUtilities();
            // Each AddGroup returns its GroupBox, which the following AddLabel or AddButton calls
            // take as the parent.
            GroupBox group1 = wpfUCUtil.AddGroup("groupBoxSelectedSheet", "Selected Sheet");
            wpfUCUtil.AddLabel(group1, "labelSheetName", "Sheet Name", 27d);

            GroupBox group2 = wpfUCUtil.AddGroup("groupBoxManageSheets", "Manage Sheets");
            wpfUCUtil.AddButton(group2, "buttonCreateNewSheets", "Create New Sheets", UCFunctions.DuplicateClick, "ButtonStyle_Green", 27d);
            wpfUCUtil.AddButton(group2, "buttonDuplicateSheet", "Duplicate Sheet", null, "ButtonStyle_Blue");
            wpfUCUtil.AddButton(group2, "buttonRenameByView", "Rename Sheet Name the same as View Name", UCFunctions.MaigelisClick, "ButtonStyle_Orange");

            GroupBox group3 = wpfUCUtil.AddGroup("groupBoxManageScale", "Manage Scale");
            wpfUCUtil.AddButton(group3, "buttonUpdateSheetsScaleParameters", "Update Scale", null, "ButtonStyle_LightOrange", 27d);

            (Content as System.Windows.Controls.Grid).Children.Add(wpfUCUtil);

        }
    }
}
