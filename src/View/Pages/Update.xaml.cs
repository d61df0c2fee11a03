/*
 * On load, reloads the update data through a new view model locator and puts keyboard focus on the
 * download-now button.
 */
#region
using System.Windows;
using System.Windows.Controls;
using MelreFen.ViewModel;

#endregion
namespace MelreFen.View.Pages {
	/// <summary>
	/// Interaction logic for Update.xaml
	/// </summary>
	public partial class Update : Page {
		public Update() {
			InitializeComponent();
		}

		private void Page_Loaded(object sender, RoutedEventArgs e) {
			var vml = new ViewModelLocator();
			vml.Update.Reload();
			this.btnDownloadNow.Focus();
		}
	}
}
