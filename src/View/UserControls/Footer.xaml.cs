using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MelreFen.Commands;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Properties;
using MelreFen.ViewModel;

namespace MelreFen.View.UserControls
{
    /// <summary>
    ///     Interaction logic for Footer.xaml
    /// </summary>
    public partial class Footer
    {
        /// <summary>
        ///     Instantiates a new instance of the Footer class.
        /// </summary>
        public Footer()
        {
            try
            {
                DataContext = ViewModelLocator.Global;
                InitializeComponent();
                imgNetworkError.ToolTip = Properties.Resources.No_active_network_connection_found;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
                throw ex;
            }
        }

        /// <summary>
        ///     Marks the Handled property of the MouseButtonEventArgs the method receives as true. This is done so that modal
        ///     windows can not be moved by holding down the left mouse button inside of them by their parents.
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void HandleMouseDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }
    }
}
