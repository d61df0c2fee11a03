/*
 * Code-behind of the FreshInstall page; its controls bind the FreshInstall view model.
 */
using System.Windows.Controls;

namespace MelreFen.View.Pages
{
    public partial class FreshInstall : Page
    {
        public FreshInstall()
        {
            InitializeComponent();
        }
    }
}
