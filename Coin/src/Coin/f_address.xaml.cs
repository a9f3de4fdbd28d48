/*
 * WPF dialog window that reports acceptance when its OK handler runs.
 */
using System.Windows;

namespace Coin
{
    public partial class FormAddress : Window
    {
        public FormAddress() { InitializeComponent(); }

        /// <summary>
        /// Setting DialogResult closes a window shown via ShowDialog, making it return true.
        /// </summary>
        private void OnOk(object sender, RoutedEventArgs e) { this.DialogResult = true; }
    }
}
