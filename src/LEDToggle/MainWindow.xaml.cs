/*
 * Code-behind for the main WPF window; its constructor only loads the window's XAML-defined
 * components.
 */
using System.Windows;
using System.Windows.Controls;

namespace LEDToggle
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Constructors
        public MainWindow()
        {
            InitializeComponent();
        }
        #endregion Constructors
    }
}
