using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace WPFControls.Buttons
{
    /// <summary>
    /// The animations that the symbol buttons start on hover and on selection.
    /// </summary>
    public static class animate
    {
        /// <summary>
        /// Easing that an animation may be given; without one it runs at an even pace.
        /// </summary>
        public enum easingType
        {
            PowerEase
        }

        /// <summary>
        /// Animates the brush on the property from its present colour to the given brush's colour
        /// over ms milliseconds. A new brush takes the property's current value, so the brush that
        /// was there, shared or frozen, stays as it was, and a binding or resource reference on
        /// the property is kept. A missing or non-solid brush counts as transparent.
        /// </summary>
        public static void colorTo(DependencyObject target, DependencyProperty property, Brush brush, double ms, easingType? easing = null)
        {
            var animated = new SolidColorBrush((target.GetValue(property) as SolidColorBrush)?.Color ?? Colors.Transparent);
            target.SetCurrentValue(property, animated);
            var to = (brush as SolidColorBrush)?.Color ?? Colors.Transparent;
            animated.BeginAnimation(SolidColorBrush.ColorProperty, new ColorAnimation(to, TimeSpan.FromMilliseconds(ms)) { EasingFunction = Ease(easing) });
        }

        /// <summary>
        /// Animates a double property, such as MaxWidth, from its present value to value over ms
        /// milliseconds.
        /// </summary>
        public static void DoubleProperty(UIElement target, DependencyProperty property, double value, double ms, easingType? easing = null)
        {
            target.BeginAnimation(property, new DoubleAnimation(value, TimeSpan.FromMilliseconds(ms)) { EasingFunction = Ease(easing) });
        }

        private static IEasingFunction Ease(easingType? easing)
        {
            return easing == easingType.PowerEase ? new PowerEase() : null;
        }
    }
}
