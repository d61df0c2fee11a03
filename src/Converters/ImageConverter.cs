/*
 * Turns a bound value into a WPF BitmapImage. "true" and "false", in any letter case, map to green
 * and red status icons, and any other non-empty text is used as a file name under the flags
 * folder. When Convert.ToString gives an empty string, which includes a null value, an
 * uninitialized BitmapImage is returned.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace MelreFen.Converters
{
    public class ImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string myString = System.Convert.ToString(value);
            BitmapImage bitmapImage = new BitmapImage();
            if (!string.IsNullOrEmpty(myString))
            {
                string uriString = "";

                // Only the comparison uses lowercase; the default branch keeps the original text,
                // so "DE" loads DE.png.
                switch (myString.ToLower())
                {
                    case "true":
                        uriString = "/assets/images/status/green0_16x16.png";
                        break;
                    case "false":
                        uriString = "/assets/images/status/red0_16x16.png";
                        break;

                    default:
                        uriString = "/assets/images/flags/png/" + myString + ".png";
                        break;
                }
                
                // UriSource is set between BeginInit and EndInit so the image loads from that URI.
                bitmapImage.BeginInit();
                bitmapImage.UriSource = new Uri(uriString, UriKind.RelativeOrAbsolute);                
                bitmapImage.EndInit();
            }
            return bitmapImage;
        }

        public object ConvertBack(object value, Type targetType, object parameter,System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
