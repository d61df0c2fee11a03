/*
 * Header control whose bindings resolve against the shared global view model, and which stops
 * mouse-down events from going further.
 */
#region
using System;
using System.Windows.Controls;
using System.Windows.Input;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.ViewModel;

#endregion
namespace MelreFen.View.UserControls
{
    /// <summary>
    /// Interaction logic for BlankHeader.xaml
    /// </summary>
    public partial class BlankHeader : UserControl
    {
        #region Constructors (1) 

        public BlankHeader()
        {
            try
            {
                // The DataContext is set before InitializeComponent, so bindings created while the
                // markup loads already see the global view model.
                DataContext = ViewModelLocator.Global;
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
                throw ex;
            }
        }

        #endregion Constructors 

        #region Methods (1) 

        // Private Methods (1) 

        private void HandleMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the event handled stops it bubbling up to parent elements.
            e.Handled = true;
        }

        #endregion Methods 
    }
}
