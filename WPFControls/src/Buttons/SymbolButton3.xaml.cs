/*
 * Keeps the button's symbol, symbol colour and hover brush in the control's own Resources under
 * the keys Symbol, SymbolColor and Hover, not in dependency properties. Each setter writes its key
 * and each getter reads it back.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WPFControls.Buttons
{
    public partial class SymbolButton3 : Button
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
            Plus = 61543
        }

        public SymbolButton3()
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
                // GetHashCode of an int-backed enum is its numeric value, which Convert.ToChar
                // turns into a one-character string: Check = 61452 becomes U+F00C. The resource
                // stays unwritten until Symbol is first set.
                this.Resources["Symbol"] = Convert.ToChar(value.GetHashCode()).ToString() ?? "";
            }
        }


        [Category("Brush")]
        public Brush SymbolColor
        {
            get { return (Brush)this.Resources["SymbolColor"]; }
            set { this.Resources["SymbolColor"] = value; }
        }

        [Category("Brush")]
        public Brush Hover
        {
            get { return (Brush)this.Resources["Hover"]; }
            set { this.Resources["Hover"] = value; }
        }
    }
}
