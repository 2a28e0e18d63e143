/*
 * A button whose ScaleX and ScaleY properties read and write double values kept in the control's
 * own resource dictionary under those same keys.
 */
using System.Windows;
using System.Windows.Controls;

namespace WPFControls.Buttons
{
    /// <summary>
    /// Interaction logic for SkewButton.xaml
    /// </summary>
    public partial class SkewButton : Button
    {
        public SkewButton()
        {
            InitializeComponent();
        }

        public double ScaleX
        {
            // The unboxing cast throws if the entry is missing or is not a double.
            get { return (double)this.Resources["ScaleX"]; }
            set { this.Resources["ScaleX"] = value; }
        }

        public double ScaleY
        {
            get { return (double)this.Resources["ScaleY"];  }
            set { this.Resources["ScaleY"] = value;  }
        }
    }
}
