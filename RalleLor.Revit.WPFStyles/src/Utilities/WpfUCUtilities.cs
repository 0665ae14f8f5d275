using System.Windows;
using System.Windows.Controls;

namespace RalleLor.Revit.WPFStyles.Utilities {
    /// <summary>
    /// A panel of group boxes, each holding a stack of labels and buttons.
    /// </summary>
    public class WpfUCUtilities : StackPanel {
        /// <summary>
        /// Adds a group box whose content is a stack panel, and returns it.
        /// </summary>
        public GroupBox AddGroup(string name, string header) {
            GroupBox group = new GroupBox { Name = name, Header = header, Content = new StackPanel() };
            Children.Add(group);
            return group;
        }

        public void AddLabel(GroupBox group, string name, string content, double height) {
            ((StackPanel)group.Content).Children.Add(new Label { Name = name, Content = content, Height = height });
        }

        /// <summary>
        /// Adds a button with the Theme style of that key, and the click handler when one is given.
        /// Without a height the button sizes to its content.
        /// </summary>
        public void AddButton(GroupBox group, string name, string content, RoutedEventHandler click, string styleKey, double height = double.NaN) {
            Button button = new Button { Name = name, Content = content, Height = height, Style = (Style)Theme.ResourceDictionary[styleKey] };
            if (click != null) {
                button.Click += click;
            }
            ((StackPanel)group.Content).Children.Add(button);
        }
    }
}
