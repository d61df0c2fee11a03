/*
 * Shows the connecting screen and, once the page has loaded, moves keyboard focus to the cancel
 * button so keyboard input goes there first.
 */
namespace MelreFen.View.Pages
{
    using System.Windows;
    using System.Windows.Controls;

    using MelreFen.Commands.Messaging;
	using MelreFen.ViewModel;
    using MelreFen.ViewModel.Pages;
    using MelreFen.Commands;

    /// <summary>
    /// Interaction logic for Connecting.xaml
    /// </summary>
    public partial class Connecting : Page
    {

        public Connecting()
        {
            InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            btnCancel.Focus();
        }
    }
}
