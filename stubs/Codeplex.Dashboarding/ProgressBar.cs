/*
 * Stand-in for the Codeplex.Dashboarding control library (no package registry serves it).
 * Only what MelreFen uses: a progress bar with a 0-100 Value that raises ValueChanged, drawn
 * as two gradient parts coloured by InProgressColor and OutOfProgressColor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Codeplex.Dashboarding
{
    /// <summary>
    /// Draws a 0-100 progress bar as two grid columns whose star widths split the clamped Value
    /// (e.g. 130 gives 100 and 0), each filled with a 90-degree gradient from its ColorPoint's
    /// HiColor to LowColor; a change of Value redraws, then raises ValueChanged with the old and
    /// new values, while setting a colour only redraws.
    /// </summary>
    public class ColorPoint
    {
        public Color HiColor { get; set; }
        public Color LowColor { get; set; }
    }

    public class DashboardValueChangedEventArgs : EventArgs
    {
        public double OldValue { get; set; }
        public double NewValue { get; set; }
    }

    public class ProgressBar : UserControl
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(double), typeof(ProgressBar), new PropertyMetadata(0d, OnValueChanged));

        private readonly ColumnDefinition inProgress = new ColumnDefinition();
        private readonly ColumnDefinition outOfProgress = new ColumnDefinition();
        private readonly Border inProgressPart = new Border();
        private readonly Border outOfProgressPart = new Border();
        private ColorPoint inProgressColor = new ColorPoint { HiColor = Colors.Gray, LowColor = Colors.Gray };
        private ColorPoint outOfProgressColor = new ColorPoint { HiColor = Colors.LightGray, LowColor = Colors.Black };

        public event EventHandler<DashboardValueChangedEventArgs> ValueChanged;

        public ProgressBar()
        {
            var grid = new Grid();
            grid.ColumnDefinitions.Add(inProgress);
            grid.ColumnDefinitions.Add(outOfProgress);
            Grid.SetColumn(outOfProgressPart, 1);
            grid.Children.Add(inProgressPart);
            grid.Children.Add(outOfProgressPart);
            Content = grid;
            Redraw();
        }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public ColorPoint InProgressColor
        {
            get { return inProgressColor; }
            set { inProgressColor = value; Redraw(); }
        }

        public ColorPoint OutOfProgressColor
        {
            get { return outOfProgressColor; }
            set { outOfProgressColor = value; Redraw(); }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var pb = (ProgressBar)d;
            pb.Redraw();
            pb.ValueChanged?.Invoke(pb, new DashboardValueChangedEventArgs { OldValue = (double)e.OldValue, NewValue = (double)e.NewValue });
        }

        private void Redraw()
        {
            double v = Math.Max(0, Math.Min(100, Value));
            inProgress.Width = new GridLength(v, GridUnitType.Star);
            outOfProgress.Width = new GridLength(100 - v, GridUnitType.Star);
            inProgressPart.Background = new LinearGradientBrush(inProgressColor.HiColor, inProgressColor.LowColor, 90);
            outOfProgressPart.Background = new LinearGradientBrush(outOfProgressColor.HiColor, outOfProgressColor.LowColor, 90);
        }
    }
}
