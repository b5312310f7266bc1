using System;
using System.Windows;
using System.Windows.Data;
using Vlc.DotNet.Wpf;
using System.Windows.Media.Imaging;

namespace valrarex.Converters
{
    /// <summary>
    /// Represents a converter that maps a transcoding status to the path of its status icon.
    /// </summary>
    public class TranscodingConverter : IValueConverter
    {
        /// <summary>
        /// Converts a transcoding status to an icon path.
        /// </summary>
        /// <param name="value">The transcoding status.</param>
        /// <param name="targetType">Target type ; not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Culture provider ; not used.</param>
        /// <returns>The icon path, or null when no icon is shown.</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Matching is exact and case-sensitive on the string form, so the status may be a
            // string or any object whose ToString yields these keys; a null status throws here.
            switch (value.ToString())
            {
                case "wait":
                    return "pack://application:,,,/valrarex;component/Resources/未转码.png";
                case "progess":
                    return "pack://application:,,,/valrarex;component/Resources/转码中.png";
                case "success":
                    return "pack://application:,,,/valrarex;component/Resources/转码完成.png";
                case "fail":
                    return "pack://application:,,,/valrarex;component/Resources/转码失败.png";
                // "none", "notran" and any unknown status all give null, so no icon is drawn for
                // them.
                case "none":
                    return null;
                case "notran":
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Cannot be used.
        /// </summary>
        /// <param name="value">Not used.</param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>Always null.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
    /// <summary>
    /// Maps a transfer's state text to the button image. Paused transfers get the resume image,
    /// error states get the retry image, and everything else gets the pause image.
    /// </summary>
    public class LoadPauseBtnConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
        {
            // Convert.ToString turns a null value into an empty string, so null falls through to
            // the pause image instead of throwing.
            if (System.Convert.ToString(value) == "暂停")
            {
                return new BitmapImage(new Uri(
                   "pack://application:,,,/valrarex;component/Resources/播放.png",
                   UriKind.Absolute));
            }
            else if (System.Convert.ToString(value) == "网络异常" || System.Convert.ToString(value) == "传输错误")
            {
                // Both error texts share this one retry image.
                return new BitmapImage(new Uri(
                "pack://application:,,,/valrarex;component/Resources/重置.png",
                UriKind.Absolute));
            }
            else
            {
                // Any state not named above, including unknown or empty text, shows the pause
                // image.
                return new BitmapImage(new Uri(
                   "pack://application:,,,/valrarex;component/Resources/暂停.png",
                   UriKind.Absolute));
            }
        }

        /// <summary>
        /// Bindings using this converter must be one-way, since nothing converts back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
