/*
 * The page shown when this version is below the lowest one the service still allows: the only way
 * on is to download the new version (opens the Servicing window).
 */
using GalaSoft.MvvmLight.Command;

namespace MelreFen.ViewModel.Pages
{
    public class UpdateRequiredViewModel : PageViewModel
    {
        public UpdateRequiredViewModel()
        {
            DownloadNowCommand = new RelayCommand(() => new ViewModelLocator().Servicing.ShowAndDownload());
        }

        public RelayCommand DownloadNowCommand { get; private set; }
    }
}
