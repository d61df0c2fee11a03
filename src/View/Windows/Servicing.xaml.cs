/*
 * Code-behind for a window that drags when pressed anywhere, rechecks caps lock through the global
 * view model on each key down and logs info once loaded. Constructor failures are logged and
 * rethrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.ViewModel;

namespace MelreFen.View.Windows
{
    /// <summary>
    ///     Interaction logic for Servicing.xaml
    /// </summary>
    public partial class Servicing
    {
        public Servicing()
        {
            try
            {
                InitializeComponent();
                // DragMove throws InvalidOperationException unless the left button is down, for
                // example on a right click, so that case is only logged as a warning.
                MouseDown += delegate
                {
                    try
                    {
                        DragMove();
                    }
                    catch (InvalidOperationException ex)
                    {
                        Logger.Log(ex.Message, Severity.Warning);
                    }
                    catch (Exception ex)
                    {
                        // Any other error is logged and propagated.
                        Logger.Log(ex, Severity.Error);
                        throw ex;
                    }
                };
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
                throw ex;
            }
        }

        private void HandleMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Elements using this handler keep their presses from reaching the window's MouseDown
            // drag handler.
            e.Handled = true;
        }

        private void _mainFrame_Navigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
        {
        }

        private void wdwMain_KeyDown(object sender, KeyEventArgs e)
        {
            ViewModelLocator.Global.CheckCapsLockStatus();
        }

        private void wdwMain_Loaded(object sender, RoutedEventArgs e)
        {
            Logger.LogInfo();
        }
    }
}
