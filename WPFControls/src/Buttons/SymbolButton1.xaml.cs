/*
 * A Border-based button with the same hover behavior as SymbolButton. On enter, the background
 * goes to BackgroundOver and lbl1's foreground to Hover, and non-blank text widens txt1 to a
 * MaxWidth of 400. On leave, this is undone unless IsSelected is true. Brushes, Duration and
 * FontSize live in the control's Resources dictionary, and the private dependency-property
 * registrations forward changes into those CLR setters. Unlike SymbolButton, FontSize is pushed
 * straight onto lbl1, horizontal alignment maps to lbl1's TextAlignment, and the chosen item is a
 * Buttons value.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WPFControls.Buttons
{
    /// <summary>
    /// Lógica de interacción para SymbolButton1.xaml
    /// </summary>
    public partial class SymbolButton1 : Border
    {
        /// <summary>
        /// Backing field for IsSelected. The leave handler reads it to decide whether the highlight
        /// colors stay.
        /// </summary>
        private bool _IsSelected = false;

        public SymbolButton1()
        {
            // The handlers reach lbl1 and txt1, the named elements that InitializeComponent
            // connects.
            InitializeComponent();
            MouseEnter += SymbolButton_MouseEnter;
            MouseLeave += SymbolButton_MouseLeave;
        }

        /// <summary>
        /// The IsSelected setter also calls this with null arguments, and neither argument is read.
        /// Duration.TimeSpan throws if Duration is Automatic or Forever, so a fixed time span is
        /// required.
        /// </summary>
        private void SymbolButton_MouseEnter(object sender, MouseEventArgs e)
        {
            animate.colorTo(this, Control.BackgroundProperty, BackgroundOver, Duration.TimeSpan.TotalMilliseconds);
            animate.colorTo(lbl1, Control.ForegroundProperty, Hover, Duration.TimeSpan.TotalMilliseconds);
            // Null content becomes an empty string, so blank or missing text skips the txt1 reveal
            // while lbl1 and the background still animate.
            if (!string.IsNullOrWhiteSpace(txt1.Content?.ToString() ?? ""))
            {
                // The reveal cap is 400. The leave handler animates MaxWidth back to 0 to hide the
                // text.
                animate.DoubleProperty(txt1, MaxWidthProperty, 400, Duration.TimeSpan.TotalMilliseconds);
                animate.colorTo(txt1, Control.ForegroundProperty, Hover, Duration.TimeSpan.TotalMilliseconds);
            }
        }

        private void SymbolButton_MouseLeave(object sender, MouseEventArgs e)
        {
            // When selected, BackgroundOver and Hover stay in place. Only an unselected button,
            // including one just set to IsSelected = false, restores Background and Foreground.
            if (!this.IsSelected)
            {
                animate.colorTo(this, Control.BackgroundProperty, Background, Duration.TimeSpan.TotalMilliseconds);
                animate.colorTo(lbl1, Control.ForegroundProperty, Foreground, Duration.TimeSpan.TotalMilliseconds);
            }
            // Runs regardless of selection, so a selected button still collapses its text on
            // leave.
            if (!string.IsNullOrWhiteSpace(txt1.Content?.ToString() ?? ""))
            {
                animate.DoubleProperty(txt1, MaxWidthProperty, 0, Duration.TimeSpan.TotalMilliseconds);
                animate.colorTo(txt1, Control.ForegroundProperty, Foreground, Duration.TimeSpan.TotalMilliseconds);
            }
        }

        #region Dependency Properties
        /// <summary>
        /// Public and registered without metadata, so nothing in this class reacts to a new Button
        /// value. It is only stored and read back.
        /// </summary>
        public static readonly DependencyProperty ButtonProperty =
            DependencyProperty.Register("Button", typeof(Buttons), typeof(SymbolButton1));
        [Category("Common")]
        public string Text
        {
            // Stored only as txt1's content. Non-string content comes back through ToString, and
            // null content returns null.
            get { return txt1.Content?.ToString(); }
            set { txt1.Content = value; }
        }
        public Duration Duration
        {
            // Read on every hover event. Unboxing throws if the Duration resource is missing or
            // holds another type.
            get { return (Duration)Resources["Duration"]; }
            set { Resources["Duration"] = value; }
        }
        /// <summary>
        /// Each assignment immediately replays the matching animation, whether or not the pointer
        /// is over the button, and repeating the same value replays it again.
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
        /// <summary>
        /// Maps to lbl1.TextAlignment rather than HorizontalAlignment, so it aligns text inside
        /// lbl1 instead of placing lbl1 within the border.
        /// </summary>
        [Category("Layout")]
        public TextAlignment HorizontalContentAlign
        {
            get { return lbl1.TextAlignment; }
            set { lbl1.TextAlignment = value; }
        }
        /// <summary>
        /// Private registration whose change callback forwards to the CLR FontSize setter. The
        /// brush registrations below follow the same pattern. Setting any of these CLR properties
        /// directly never calls SetValue, so GetValue can differ from Resources.
        /// </summary>
        private static readonly DependencyProperty FontSizeProperty =
            DependencyProperty.Register("FontSize", typeof(double), typeof(SymbolButton1), new
                FrameworkPropertyMetadata(new PropertyChangedCallback((sender, e) =>
                {
                    ((SymbolButton1)sender).FontSize = (double)e.NewValue;
                })));
        [Category("Text")]
        public double FontSize
        {
            get { return (double)Resources["FontSize"]; }
            set
            {
                Resources["FontSize"] = value;
                // Applies the incoming value to lbl1 directly. For example, FontSize = 24 stores
                // 24 in Resources and sets lbl1.FontSize to 24.
                lbl1.FontSize = value;
            }
        }
        private static readonly DependencyProperty BackgroundProperty =
            DependencyProperty.Register("Background", typeof(System.Windows.Media.Brush), typeof(SymbolButton1), new
                FrameworkPropertyMetadata(new PropertyChangedCallback((sender, e) =>
                {
                    ((SymbolButton1)sender).Background = (System.Windows.Media.Brush)e.NewValue;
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
        private static readonly DependencyProperty BackgroundOverProperty =
            DependencyProperty.Register("BackgroundOver", typeof(System.Windows.Media.Brush), typeof(SymbolButton1), new
                FrameworkPropertyMetadata(new PropertyChangedCallback((sender, e) =>
                {
                    ((SymbolButton1)sender).BackgroundOver = (System.Windows.Media.Brush)e.NewValue;
                })));
        public System.Windows.Media.Brush BackgroundOver
        {
            get { return (System.Windows.Media.Brush)Resources["BackgroundOver"]; }
            set { Resources["BackgroundOver"] = value; }
        }
        private static readonly DependencyProperty HoverProperty =
            DependencyProperty.Register("Hover", typeof(System.Windows.Media.Brush), typeof(SymbolButton1), new
                FrameworkPropertyMetadata(new PropertyChangedCallback((sender, e) =>
                {
                    ((SymbolButton1)sender).Hover = (System.Windows.Media.Brush)e.NewValue;
                })));
        /// <summary>
        /// Color used for lbl1, and for txt1 when it has text, while the button is hovered or
        /// selected.
        /// </summary>
        [Category("Brush")]
        public System.Windows.Media.Brush Hover
        {
            get { return (System.Windows.Media.Brush)Resources["Hover"]; }
            set { Resources["Hover"] = value; }
        }
        private static readonly DependencyProperty ForegroundProperty =
            DependencyProperty.Register("Foreground", typeof(System.Windows.Media.Brush), typeof(SymbolButton1), new
                FrameworkPropertyMetadata(new PropertyChangedCallback((sender, e) =>
                {
                    ((SymbolButton1)sender).Foreground = (System.Windows.Media.Brush)e.NewValue;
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
        /// Goes through GetValue/SetValue, so unlike the brushes nothing is copied into Resources.
        /// </summary>
        public Buttons Button
        {
            get { return (Buttons)GetValue(ButtonProperty); }
            set { SetValue(ButtonProperty, value); }
        }
        #endregion
        #region Enum Buttons
        /// <summary>
        /// Several members share a value: Gear and Config, User and Face, Undo and Back2. Once
        /// stored, these pairs cannot be told apart, and Enum.ToString may return either name.
        /// </summary>
        public enum Buttons
        {
            Gear = 0xE666,
            Refresh = 0xe6c2,
            Close = 0xe680,
            CloseCircle = 0xe681,
            Trash = 0xe609,
            Shuffle = 0xe614,
            Search = 0xe618,
            ID = 0xe68f,
            User = 0xe605,
            Users = 0xe693,
            AddUser = 0xe6a9,
            DeleteUser = 0xe6a7,
            NewsPaper = 0xe62e,
            Smill = 0xe6c6,
            Up = 0xe682,
            Down = 0xe688,
            Left = 0xe686,
            Right = 0xe684,
            Info = 0xe647,
            Question = 0xe64a,
            Graph1 = 0xe64d,
            Camera = 0xe66f,
            Call = 0xe670,
            Plus = 0xe623,
            Less = 0xe644,
            Check = 0xe66c,
            Config = 0xe666,
            Loop = 0xe63d,
            Floppy = 0xe65f,
            Rotate = 0xe61c,
            Scissors = 0xe697,
            Box = 0xe673,
            Undo = 0xe6ac,
            Back = 0xe67a,
            Crop = 0xe663,
            Expand = 0xe658,
            Display = 0xe65e,
            Rocket = 0xe6c3,
            Folder = 0xe653,
            Download = 0xe65c,
            Album = 0xe67d,
            PhotoGallery = 0xe626,
            Date = 0xe660,
            Credit = 0xe664,
            Signal = 0xe613,
            Face = 0xe605,
            Piggy = 0xe6c0,
            Back2 = 0xe6ac,
            Flag = 0xe654,
            Print = 0xe61f,
            Telegram = 0xe629,
            Lintern = 0xe640,
            Like = 0xe6a1,
            Alarm = 0xe67e
        }
        #endregion
    }
}
