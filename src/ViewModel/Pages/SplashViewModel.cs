/*
 * The splash page: it shows only the page message (PageViewModel).
 */
namespace MelreFen.ViewModel.Pages
{
    public class SplashViewModel : PageViewModel
    {
    }
}
