/*
 * Maps a boxed bool to Visible or Collapsed for one-way WPF bindings; ConvertBack always throws
 * NotSupportedException.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace MelreFen.Converters
{
    public class BoolToVisibilityConverter : IValueConverter
    {
      
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // A boxed value of another type, such as the string "true", fails the unboxing and
                // falls to the catch, which returns Collapsed.
                bool newBool = (bool)value;
                return newBool == true ? Visibility.Visible : Visibility.Collapsed;
            }
            catch (InvalidCastException)
            {
                return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        
    }
}
