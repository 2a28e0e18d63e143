/*
 * A ColorAnimation whose To color can also be read or set as a SolidColorBrush; each read builds a
 * new brush.
 */
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace WPFControls.Buttons
{
    public class SolidColorAnimation : ColorAnimation
    {
        public SolidColorBrush ToBrush
        {
            get => To != null ? new SolidColorBrush((Color)To) : null;
            set => To = value.Color;
        }
    }
}
