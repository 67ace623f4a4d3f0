// Stands where Silverlight's build would have written it from App.xaml.
namespace WCFRiaServices
{
    public partial class App : System.Windows.Application
    {
        public void InitializeComponent()
        {
            System.Windows.Application.LoadComponent(this, new System.Uri("/WCFRiaServices;component/App.xaml", System.UriKind.Relative));
        }
    }
}
