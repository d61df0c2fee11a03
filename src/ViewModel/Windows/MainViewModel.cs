/*
 * The main window's view model (ViewModelLocator.Main). The window and its controls bind the shared
 * state on ViewModelLocator.Global, so it adds nothing to ViewModelBase.
 */
using GalaSoft.MvvmLight;

namespace MelreFen.ViewModel.Windows
{
    public class MainViewModel : ViewModelBase
    {
    }
}
