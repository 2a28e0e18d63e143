/*
 * A Border-based button that animates on hover. On enter, it fades its background to
 * BackgroundOver and lbl1's foreground to Hover, and when txt1 has non-blank text it widens txt1
 * to a MaxWidth of 400. On leave, it reverses this. IsSelected keeps the hover colors by replaying
 * the enter animation and skipping the color reset on leave, although txt1 still collapses.
 * Brushes, FontSize and Duration live in the control's Resources dictionary under their own names.
 * The registered dependency properties forward changes into those CLR setters, so values set
 * through either path end up in Resources.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace WPFControls.Buttons
{
    /// <summary>
    /// Interaction logic for SymbolButton.xaml
    /// </summary>
    public partial class SymbolButton : Border
    {
        /// <summary>
        /// Backing field for IsSelected. The leave handler reads it to decide whether to keep the
        /// highlight colors.
        /// </summary>
        private bool _IsSelected = false;
        /// <summary>
        /// The handlers use lbl1 and txt1, the named elements that InitializeComponent connects.
        /// </summary>
        public SymbolButton()
        {
            InitializeComponent();
            MouseEnter += SymbolButton_MouseEnter;
            MouseLeave += SymbolButton_MouseLeave;
        }

        /// <summary>
        /// The IsSelected setter also calls this with null arguments, and neither argument is read.
        /// Duration.TimeSpan throws if Duration is Automatic or Forever, so it must be a fixed time
        /// span.
        /// </summary>
        private void SymbolButton_MouseEnter(object sender, MouseEventArgs e)
        {
            animate.colorTo(this, Control.BackgroundProperty, BackgroundOver, Duration.TimeSpan.TotalMilliseconds);
            animate.colorTo(lbl1, Control.ForegroundProperty, Hover, Duration.TimeSpan.TotalMilliseconds);
            // Null content becomes an empty string, so blank or missing text skips the reveal. For
            // example, Text = " " leaves txt1 untouched while the symbol still recolors.
            if (!string.IsNullOrWhiteSpace(txt1.Content?.ToString() ?? ""))
            {
                // 400 is the revealed width cap. The leave handler animates it back to 0 to hide
                // the text again.
                animate.DoubleProperty(txt1, MaxWidthProperty, 400, Duration.TimeSpan.TotalMilliseconds);
                animate.colorTo(txt1, Control.ForegroundProperty, Hover, Duration.TimeSpan.TotalMilliseconds);
            }
        }

        private void SymbolButton_MouseLeave(object sender, MouseEventArgs e)
        {
            // A selected button keeps BackgroundOver and Hover. This branch restores Background
            // and Foreground only when the button is not selected, including right after
            // IsSelected is set to false.
            if (!this.IsSelected)
            {
                animate.colorTo(this, Control.BackgroundProperty, Background, Duration.TimeSpan.TotalMilliseconds);
                animate.colorTo(lbl1, Control.ForegroundProperty, Foreground, Duration.TimeSpan.TotalMilliseconds);
            }
            // Runs even for a selected button, so its text still collapses when the pointer
            // leaves.
            if (!string.IsNullOrWhiteSpace(txt1.Content?.ToString() ?? ""))
            {
                animate.DoubleProperty(txt1, MaxWidthProperty, 0, Duration.TimeSpan.TotalMilliseconds);
                animate.colorTo(txt1, Control.ForegroundProperty, Foreground, Duration.TimeSpan.TotalMilliseconds);
            }
        }

        #region Dependency Properties
        /// <summary>
        /// Registered without metadata, so nothing here reacts when Symbol changes. The value is
        /// only stored and read back through the Symbol wrapper.
        /// </summary>
        public static readonly DependencyProperty SymbolProperty =
            DependencyProperty.Register("Symbol", typeof(SymbolNames), typeof(SymbolButton));
        /// <summary>
        /// Kept only as txt1's content, not in a dependency property. Non-string content comes back
        /// through ToString, and null content returns null.
        /// </summary>
        [Category("Common")]
        public string Text
        {
            get { return txt1.Content?.ToString(); }
            set { txt1.Content = value; }
        }
        /// <summary>
        /// Read on every hover event. Unboxing throws if the Duration resource is missing or not a
        /// Duration.
        /// </summary>
        public Duration Duration
        {
            get { return (Duration)Resources["Duration"]; }
            set { Resources["Duration"] = value; }
        }
        /// <summary>
        /// Setting the flag replays the matching animation at once, even when the pointer is
        /// elsewhere. Setting the same value again replays it again.
        /// </summary>
        public bool IsSelected
        {
            get {return _IsSelected; }
            set 
            { 
                _IsSelected = value;
                if (!_IsSelected)
                    SymbolButton_MouseLeave(null, null);
                else
                    SymbolButton_MouseEnter(null, null);
            }
        }
        [Category("Layout")]
        public VerticalAlignment VerticalContentAlign
        {
            get { return lbl1.VerticalAlignment; }
            set { lbl1.VerticalAlignment = value; }
        }
        [Category("Layout")]
        public HorizontalAlignment HorizontalContentAlign
        {
            get { return lbl1.HorizontalAlignment; }
            set { lbl1.HorizontalAlignment = value; }
        }
        /// <summary>
        /// This and the brush registrations below pass each new value to the same-named CLR
        /// property, which writes Resources. Setting the CLR property directly never calls
        /// SetValue, so GetValue can differ from what Resources holds.
        /// </summary>
        public static readonly DependencyProperty FontSizeProperty =
            DependencyProperty.Register("FontSize", typeof(double), typeof(SymbolButton), new
                FrameworkPropertyMetadata(new PropertyChangedCallback((sender, e) =>
            {
                ((SymbolButton)sender).FontSize = (double)e.NewValue;
            })));
        [Category("Text")]
        public double FontSize
        {
            get { return (double)Resources["FontSize"]; }
            set
            {
                Resources["FontSize"] = value;
                // Sizes txt1 from lbl1's FontSize as read at this moment, not from the incoming
                // value.
                txt1.Height = lbl1.FontSize;
            }
        }
        public static readonly DependencyProperty BackgroundProperty =
            DependencyProperty.Register("Background", typeof(System.Windows.Media.Brush), typeof(SymbolButton), new
                FrameworkPropertyMetadata(new PropertyChangedCallback((sender, e) =>
            {
                ((SymbolButton)sender).Background = (System.Windows.Media.Brush)e.NewValue;
            })));
        /// <summary>
        /// Resting background that the leave handler animates back to.
        /// </summary>
        [Category("Brush")]
        public System.Windows.Media.Brush Background
        {
            get { return (System.Windows.Media.Brush)Resources["Background"]; }
            set { Resources["Background"] = value; }
        }
        public static readonly DependencyProperty BackgroundOverProperty =
            DependencyProperty.Register("BackgroundOver", typeof(System.Windows.Media.Brush), typeof(SymbolButton), new
                FrameworkPropertyMetadata(new PropertyChangedCallback((sender, e) =>
                {
                    ((SymbolButton)sender).BackgroundOver = (System.Windows.Media.Brush)e.NewValue;
                })));
        public System.Windows.Media.Brush BackgroundOver
        {
            get { return (System.Windows.Media.Brush)Resources["BackgroundOver"]; }
            set { Resources["BackgroundOver"] = value; }
        }
        public static readonly DependencyProperty HoverProperty =
            DependencyProperty.Register("Hover", typeof(System.Windows.Media.Brush), typeof(SymbolButton), new
                FrameworkPropertyMetadata(new PropertyChangedCallback((sender, e) =>
                {
                    ((SymbolButton)sender).Hover = (System.Windows.Media.Brush)e.NewValue;
                })));
        /// <summary>
        /// Color for lbl1, and for txt1 when it has text, while the button is hovered or selected.
        /// </summary>
        [Category("Brush")]
        public System.Windows.Media.Brush Hover
        {
            get { return (System.Windows.Media.Brush)Resources["Hover"]; }
            set { Resources["Hover"] = value; }
        }
        public static readonly DependencyProperty ForegroundProperty =
            DependencyProperty.Register("Foreground", typeof(System.Windows.Media.Brush), typeof(SymbolButton), new
                FrameworkPropertyMetadata(new PropertyChangedCallback((sender, e) =>
                {
                    ((SymbolButton)sender).Foreground = (System.Windows.Media.Brush)e.NewValue;
                })));
        /// <summary>
        /// Resting color that lbl1 and txt1 return to on leave.
        /// </summary>
        public System.Windows.Media.Brush Foreground
        {
            get { return (System.Windows.Media.Brush)Resources["Foreground"]; }
            set { Resources["Foreground"] = value; }
        }
        /// <summary>
        /// Goes through GetValue/SetValue, so unlike the brushes it keeps no copy in Resources.
        /// </summary>
        public SymbolNames Symbol
        {
            get { return (SymbolNames)GetValue(SymbolProperty); }
            set { SetValue(SymbolProperty, value); }
        }
        #endregion
        /// <summary>
        /// Values are explicit and not sequential, so casting an integer gives a named member only
        /// for the listed numbers.
        /// </summary>
        public enum SymbolNames
        {
            // Flechas
            Right = 61701,
            Left = 61700,
            DoubleRight = 61697,
            DoubleLeft = 61696,

            // Iconos más comunes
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
            Plug = 61926,
            Circle = 61713,
            SignIn = 61584,
            ArrowsH = 61566,
            Trash = 61944,
            TrashO = 61460,
            Bars = 61641,
            MailReplyAll = 61730,
            MailReply = 61714,
            MailForward = 61540,
            ChevronLeft = 61523,
            ChevronRight = 61524,

            //align
            align_left = 61494,
            align_center = 61495,
            align_right = 61496,

        }
    }
}
