using System.Windows;

namespace Example
{
    public partial class MainWindow : Window
    {
        private readonly FFmpeg source = new FFmpeg();

        public MainWindow()
        {
            InitializeComponent();
            // Index 0 is shown as no letter and index 8 as the disability sign.
            plate.ItemsSource = new[] { "", "الف", "ب", "پ", "ت", "ج", "د", "ز", "ژ", "س", "ص", "ط", "ع", "ق", "ل", "م", "ن", "و", "ه", "ی" };
            source.OnFrameReceivedWritable += bmp => Dispatcher.Invoke(() => frame.Source = bmp);
            Closed += (sender, e) => source.Dispose();
        }
    }
}
