/*
 * Attached property that, once set to true on a Button, hooks its Click so that clicking closes
 * the owning window with DialogResult true.
 */
using System.Windows;
using System.Windows.Controls;

namespace GarroTra.Wpf.Extensions.Helpers
{
    /// <summary>
    /// A button with DialogResult set closes its window with that result when clicked.
    /// </summary>
    public static class ButtonHelper
    {
        public static readonly DependencyProperty DialogResultProperty = DependencyProperty.RegisterAttached(
            "DialogResult", typeof(bool), typeof(ButtonHelper), new PropertyMetadata(false, OnDialogResultChanged));

        public static bool GetDialogResult(DependencyObject d) => (bool)d.GetValue(DialogResultProperty);

        public static void SetDialogResult(DependencyObject d, bool value) => d.SetValue(DialogResultProperty, value);

        private static void OnDialogResultChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only a change to true on a Button adds the handler, and the result set is always
            // true; setting DialogResult throws if the window wasn't opened with ShowDialog.
            if (d is Button button && (bool)e.NewValue)
                button.Click += (s, _) => Window.GetWindow(button).DialogResult = true;
        }
    }
}
