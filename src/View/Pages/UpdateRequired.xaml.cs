/*
 * Code-behind of the UpdateRequired page; its controls bind the UpdateRequired view model.
 */
using System.Windows.Controls;

namespace MelreFen.View.Pages
{
    public partial class UpdateRequired : Page
    {
        public UpdateRequired()
        {
            InitializeComponent();
        }
    }
}
