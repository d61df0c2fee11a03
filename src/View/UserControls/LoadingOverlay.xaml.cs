/*
 * Hosts the busy overlay, whose bindings resolve against the shared global view model.
 */
namespace MelreFen.View.UserControls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using MelreFen.ViewModel;

    using MelreFen.Model;
	using MelreFen.ViewModel.Pages;
    using MelreFen.Commands.Messaging;
	using MelreFen.Commands;
    using MelreFen.Enums;

    using RestSharp;
    using Newtonsoft.Json;
    using System.Windows.Controls.Primitives;
    using System.Windows.Threading;
    using System.Windows.Resources;


    /// <summary>
    /// Interaction logic for LoadingOverlay.xaml
    /// </summary>
    public partial class LoadingOverlay : UserControl
    {
        public LoadingOverlay()
        {
            try
            {
                // The DataContext is set before InitializeComponent, so bindings created while the
                // XAML loads already see the global view model.
                this.DataContext = ViewModelLocator.Global;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // A failure is logged at error severity and then thrown again, so construction
                // still fails for the caller.
                Logger.Log(ex, Severity.Error);
                throw ex;
            }

        }
    }
}
