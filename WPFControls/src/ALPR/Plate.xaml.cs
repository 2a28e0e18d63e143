/*
 * Holds a plate entry split into parts: dependency properties for binding, plus read-only getters
 * that parse each part straight from the named text boxes and combo box. The drop-down's
 * SelectionChanged handler keeps AlphabetFA in step with the chosen item. The getters return 0 for
 * any part that is empty, not numeric or out of range.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Drawing;

namespace WPFControls.ALPR
{
    /// <summary>
    /// Interaction logic for Plate.xaml
    /// </summary>
    public partial class Plate : Border
    {
        public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(System.Windows.Media.Brush), typeof(Plate));
        public new System.Windows.Media.Brush Foreground
        {
            get { return (System.Windows.Media.Brush)GetValue(ForegroundProperty); }
            set { SetValue(ForegroundProperty, value); }
        }

        public static readonly DependencyProperty XXProperty = DependencyProperty.Register("XX", typeof(short), typeof(Plate));
        public short XX
        {
            get { return (short)GetValue(XXProperty); }
            set { SetValue(XXProperty, value); }
        }

        public static readonly DependencyProperty AlphabetProperty = DependencyProperty.Register("Alphabet", typeof(short), typeof(Plate));
        public short Alphabet
        {
            get { return (short)GetValue(AlphabetProperty); }
            set { SetValue(AlphabetProperty, value); }
        }

        /// <summary>
        /// Defaults to a single space, but Alphabet_Changed writes an empty string for index 0, so
        /// an untouched control and one set to the first item hold different values.
        /// </summary>
        public static readonly DependencyProperty AlphabetFAProperty = DependencyProperty.Register("AlphabetFA", typeof(string), typeof(Plate), new PropertyMetadata(" "));
        public string AlphabetFA
        {
            get { return (string)GetValue(AlphabetFAProperty); }
            set { SetValue(AlphabetFAProperty, value); }
        }

        public static readonly DependencyProperty YYYProperty = DependencyProperty.Register("YYY", typeof(short), typeof(Plate));
        public short YYY
        {
            get { return (short)GetValue(YYYProperty); }
            set { SetValue(YYYProperty, value); }
        }

        public static readonly DependencyProperty CityProperty = DependencyProperty.Register("City", typeof(short), typeof(Plate));
        public short City
        {
            get { return (short)GetValue(CityProperty); }
            set { SetValue(CityProperty, value); }
        }

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable<string>), typeof(Plate));
        public IEnumerable<string> ItemsSource
        {
            get { return (IEnumerable<string>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(Plate));
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public Plate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index 8 maps to the ♿ sign and index 0 to an empty string. Any other index copies
        /// SelectedValue's text, or an empty string when SelectedValue is null.
        /// </summary>
        private void Alphabet_Changed(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var s = sender as Custom.DropDown;
            int al = s.SelectedIndex;
            AlphabetFA = al == 8 ? "♿" : al == 0 ? "" : s.SelectedValue?.ToString() ?? "";
        }


        /// <summary>
        /// Parses txtXX directly and ignores the XX property. TryParse leaves 0 on failure, so "12"
        /// gives 12, while "", "ab" or "300" (above 255) all give 0.
        /// </summary>
        public byte PrefixNumber
        {
            get
            {
                byte.TryParse(txtXX.Text, out byte XX);
                return XX;
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is chosen; that is clamped to 0, the same value the
        /// first item gives.
        /// </summary>
        public byte Alphabet1
        {
            get
            {
                return (byte)(comboAlphabet.SelectedIndex < 0 ? 0 : comboAlphabet.SelectedIndex);
            }
        }

        /// <summary>
        /// Reads txtYYY as a short: -32768 to 32767 pass through, and anything else gives 0.
        /// </summary>
        public short NumberValue
        {
            get
            {
                short.TryParse(txtYYY.Text, out short YYY);
                return YYY;
            }
        }
        /// <summary>
        /// Same pattern as PrefixNumber for txtCity: 0 to 255 pass through, and anything else,
        /// including an empty box, gives 0.
        /// </summary>
        public byte City1
        {
            get
            {
                byte.TryParse(txtCity.Text, out byte City);
                return City;
            }
        }
    }
}
