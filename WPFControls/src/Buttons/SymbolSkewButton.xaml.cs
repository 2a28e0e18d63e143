/*
 * Builds the same Resources-backed symbol button as SymbolButton3, with a larger symbol set, and
 * stores Hover, ScaleX and ScaleY as resources too. Two one-way value converters sit beside it:
 * one turns a font size into a negative top-left margin, and one turns a symbol value into its
 * character.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace WPFControls.Buttons
{
    public partial class SymbolSkewButton : Button
    {
        public enum SymbolNames
        {
            Right = 61701,
            Left = 61700,
            DoubleRight = 61697,
            DoubleLeft = 61696,
            Check = 61452,
            Close = 61453,
            Refresh = 61473,
            UserCircle = 62142,
            CheckCircle = 61533,
            Edit = 61508,
            ObjectGroup = 62024,
            Car = 61881,
            Link = 61633,
            Download = 61465,
            Date = 61555,
            Plus = 61543,
            HandStop = 62038,
            StopCircle = 62093,
            StopCircleO = 62094,
            UserSecret = 61979,
            Child = 61870
        }

        public SymbolSkewButton()
        {
            InitializeComponent();
        }

        private SymbolNames _Symbol;
        public SymbolNames Symbol
        {
            get { return _Symbol; }
            set
            {
                _Symbol = value;
                // Written as a one-character string, as in SymbolButton3; every member here lies
                // below 65536, within Convert.ToChar's range.
                this.Resources["Symbol"] = Convert.ToChar(value.GetHashCode()).ToString() ?? "";
            }
        }

        [Category("Brush")]
        public System.Windows.Media.Brush Hover
        {
            get { return (System.Windows.Media.Brush)this.Resources["Hover"]; }
            set { this.Resources["Hover"] = value; }
        }

        /// <summary>
        /// The getter unboxes the resource, so reading ScaleX or ScaleY before its key exists in
        /// Resources throws, because null cannot be unboxed to double.
        /// </summary>
        public double ScaleX
        {
            get { return (double)this.Resources["ScaleX"]; }
            set { this.Resources["ScaleX"] = value; }
        }

        public double ScaleY
        {
            get { return (double)this.Resources["ScaleY"]; }
            set { this.Resources["ScaleY"] = value; }
        }
    }

    /// <summary>
    /// Converter: FontSize -> Margin (negative margin to shift button)
    /// </summary>
    public class FontSize2Margin : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Halves the size and uses the result as negative left and top margins: 20 gives
        /// Thickness(-10, -10, 0, 0). The value must be a boxed double, or the cast throws.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double d = (double)value / 2;
            return new Thickness(-d, -d, 0, 0);
        }

        /// <summary>
        /// Returns null, so the converter works only in one-way bindings.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Converter: symbol enum -> Text (the one character whose code point is the value)
    /// </summary>
    public class Symbol2String : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// The same value-to-char conversion as the Symbol setters above: Check = 61452 gives
        /// U+F00C.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return System.Convert.ToChar(value.GetHashCode()).ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
