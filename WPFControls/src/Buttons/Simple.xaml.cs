using System.Windows;
using System.Windows.Controls;

namespace WPFControls.Buttons
{
    /// <summary>
    /// Interaction logic for Simple.xaml
    /// </summary>
    public partial class Simple : Button
    {
        public Simple()
        {
            // Loads the markup from Simple.xaml; the button has no behaviour beyond it.
            InitializeComponent();
        }
    }
}
