/*
 * Builds a hover-animated symbol button. Mouse enter animates the background to BackgroundOver and
 * the symbol label to Hover, and widens the text label; mouse leave reverses these. IsSelected
 * reuses the same two handlers, called with null arguments, to pin the highlighted look. While the
 * button is selected, leave keeps the background and symbol colour and only collapses the text.
 * The tmpBackground field is the state the handlers share, and every animation runs for Duration,
 * passed in milliseconds.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Windows;
using System.Windows.Media;

namespace WPFControls.Buttons
{
    public partial class SymbolButton2 : Border
    {
        /// <summary>
        /// Each name maps to a number, and several names share one value (Gear and Config, Refresh
        /// and Rotate, User and Face, Albums and Album, Undo and Back2). Such names give the same
        /// result, and Enum.ToString on a shared value can return either name.
        /// </summary>
        public enum SymbolNames
        {
            Gear = 58982,
            Refresh = 58908,
            Refresh2 = 59074,
            Close = 59008,
            CloseCircle = 59009,
            Trash = 58889,
            Shuffle = 58900,
            Search = 58904,
            ID = 59023,
            User = 58885,
            Users = 59027,
            AddUser = 59049,
            DeleteUser = 59047,
            NewsPaper = 58926,
            Smill = 59078,
            Up = 59010,
            Down = 59016,
            Left = 59014,
            Right = 59012,
            Info = 58951,
            Question = 58954,
            Graph1 = 58957,
            Camera = 58991,
            Call = 58992,
            Plus = 58915,
            Less = 58948,
            Check = 58988,
            Config = 58982,
            Loop = 58941,
            Floppy = 58975,
            Rotate = 58908,
            Scissors = 59031,
            Box = 58995,
            Undo = 59052,
            Back = 59002,
            Crop = 58979,
            Expand = 58968,
            Display = 58974,
            Rocket = 59075,
            Folder = 58963,
            Download = 58972,
            Albums = 59005,
            Album = 59005,
            PhotoGallery = 58918,
            Date = 58976,
            Credit = 58980,
            Signal = 58899,
            Face = 58885,
            Target = 58893,
            Piggy = 59072,
            Back2 = 59052,
            Flag = 58964,
            Print = 58911,
            Telegram = 58921,
            Lintern = 58944,
            Like = 59041,
            Sun = 58894,
            Moon = 58931,
            Global = 58959,
            Pendrive = 59070,
            Network = 59038,
            Upload = 58886,
            Key = 59043,
            Tools = 58890,
            Power = 58913,
            Help = 58953,
            Cup = 58977,
            Attention = 59003,
            Phone=58919,
            Car=59054,
            Server=58903
        }

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(SymbolButton2));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// The whole TimeSpan reaches the animations. Automatic or Forever make Duration.TimeSpan
        /// throw on the first hover.
        /// </summary>
        public Duration Duration { get; set; } = TimeSpan.FromMilliseconds(300);

        public static readonly DependencyProperty SymbolProperty = DependencyProperty.Register("Symbol", typeof(SymbolNames), typeof(SymbolButton2));
        public SymbolNames Symbol
        {
            get { return (SymbolNames)GetValue(SymbolProperty); }
            set { SetValue(SymbolProperty, value); }
        }

        public SymbolButton2()
        {
            InitializeComponent();
            this.MouseEnter += SymbolButton_MouseEnter;
            this.MouseLeave += SymbolButton_MouseLeave;
        }

        /// <summary>
        /// Holds the background from before the highlight, which leave animates back to.
        /// </summary>
        Brush tmpBackground;
        
        private void SymbolButton_MouseEnter(object sender, MouseEventArgs e)
        {
            // The background is captured before the animation below starts changing it; while the
            // button is selected it is already highlighted, so the one captured before stays.
            if (!IsSelected || tmpBackground == null)
                tmpBackground = this.Background;
            // With the defaults (300 ms, BackgroundOver Transparent, Hover Black), the background
            // goes transparent and the symbol stays black, so BackgroundOver and Hover need
            // setting for a visible highlight.
            animate.colorTo(this, BackgroundProperty, BackgroundOver, Duration.TimeSpan.TotalMilliseconds, animate.easingType.PowerEase);
            animate.colorTo(lbl1, TextBlock.ForegroundProperty, this.Hover, Duration.TimeSpan.TotalMilliseconds, animate.easingType.PowerEase);

            // The text label only animates when its content is non-blank; an empty label is left
            // untouched, so a symbol-only button never widens. Hover lets it grow to a MaxWidth of
            // 400.
            if (!string.IsNullOrWhiteSpace(txt1.Content?.ToString() ?? ""))
            {
                animate.DoubleProperty(txt1, FrameworkElement.MaxWidthProperty, 400d, Duration.TimeSpan.TotalMilliseconds, animate.easingType.PowerEase);
                animate.colorTo(txt1, Label.ForegroundProperty, Hover, Duration.TimeSpan.TotalMilliseconds, animate.easingType.PowerEase);
            }
        }

        /// <summary>
        /// A plain property, so it cannot be a binding target or be styled. Setting it applies the
        /// look at once: true runs the enter path and false the leave path. The field is stored
        /// before the handler runs because both handlers read IsSelected. For example, setting
        /// false stores false first, so leave passes its check and restores tmpBackground.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _IsSelected;
            }

            set
            {
                _IsSelected = value;
                if (!_IsSelected)
                    SymbolButton_MouseLeave(null, null);
                else
                    SymbolButton_MouseEnter(null, null);
            }
        }

        private bool _IsSelected;

        /// <summary>
        /// While the button is selected, the background and symbol colour stay highlighted. The
        /// text label still collapses to MaxWidth 0 whenever it has content, even when selected.
        /// </summary>
        private void SymbolButton_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!IsSelected)
            {
                animate.colorTo(this, BackgroundProperty, tmpBackground, Duration.TimeSpan.TotalMilliseconds, animate.easingType.PowerEase);
                animate.colorTo(lbl1, TextBlock.ForegroundProperty, this.Foreground, Duration.TimeSpan.TotalMilliseconds, animate.easingType.PowerEase);
            }

            if (!string.IsNullOrWhiteSpace(txt1.Content?.ToString() ?? ""))
            {
                animate.DoubleProperty(txt1, FrameworkElement.MaxWidthProperty, 0d, Duration.TimeSpan.TotalMilliseconds, animate.easingType.PowerEase);
                animate.colorTo(txt1, Label.ForegroundProperty, Foreground, Duration.TimeSpan.TotalMilliseconds, animate.easingType.PowerEase);
            }
        }

        /// <summary>
        /// Forwards straight to lbl1's alignment and is not a dependency property, so it can be set
        /// but not bound.
        /// </summary>
        public VerticalAlignment VerticalContentAlign
        {
            get
            {
                return lbl1.VerticalAlignment;
            }
            set
            {
                lbl1.VerticalAlignment = value;
            }
        }
        public HorizontalAlignment HorizontalContentAlign
        {
            get
            {
                return lbl1.HorizontalAlignment;
            }
            set
            {
                lbl1.HorizontalAlignment = value;
            }
        }

        public static readonly DependencyProperty BackgroundOverProperty = DependencyProperty.Register("BackgroundOver", typeof(Brush), typeof(SymbolButton2), new PropertyMetadata(Brushes.Transparent));
        public Brush BackgroundOver
        {
            get { return (Brush)GetValue(BackgroundOverProperty); }
            set { SetValue(BackgroundOverProperty, value); }
        }

        /// <summary>
        /// Registered on SymbolButton2, since Border has no Foreground. Leave animates the symbol
        /// and the text back to this brush, which makes it the resting colour.
        /// </summary>
        public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(Brush), typeof(SymbolButton2), new PropertyMetadata(Brushes.Black));
        public Brush Foreground
        {
            get { return (Brush)GetValue(ForegroundProperty); }
            set { SetValue(ForegroundProperty, value); }
        }

        public static readonly DependencyProperty HoverProperty = DependencyProperty.Register("Hover", typeof(Brush), typeof(SymbolButton2), new PropertyMetadata(Brushes.Black));
        public Brush Hover
        {
            get { return (Brush)GetValue(HoverProperty); }
            set { SetValue(HoverProperty, value); }
        }

        /// <summary>
        /// No code in this class reads FontSize, ScaleX or ScaleY (defaults 14, 1 and 1), so their
        /// effect depends only on what binds to them.
        /// </summary>
        public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register("FontSize", typeof(double), typeof(SymbolButton2), new PropertyMetadata(14.0));
        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public static readonly DependencyProperty ScaleXProperty = DependencyProperty.Register("ScaleX", typeof(double), typeof(SymbolButton2), new PropertyMetadata(1.0));
        public double ScaleX
        {
            get { return (double)GetValue(ScaleXProperty); }
            set { SetValue(ScaleXProperty, value); }
        }

        public static readonly DependencyProperty ScaleYProperty = DependencyProperty.Register("ScaleY", typeof(double), typeof(SymbolButton2), new PropertyMetadata(1.0));
        public double ScaleY
        {
            get { return (double)GetValue(ScaleYProperty); }
            set { SetValue(ScaleYProperty, value); }
        }
    }
}
