/*
 * Code-behind for the toast panel control, which only binds itself to the shared global view model
 * and loads its XAML.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.ViewModel;

namespace MelreFen.View.UserControls
{
    /// <summary>
    ///     Interaction logic for ToastWrapPanel.xaml
    /// </summary>
    public partial class ToastWrapPanel
    {
        public ToastWrapPanel()
        {
            try
            {
                DataContext = ViewModelLocator.Global;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Any setup failure is logged at error severity and not rethrown.
                Logger.Log(ex, Severity.Error);
            }
        }
    }
}
