// Stands where Silverlight's build would have written it from MainPage.xaml.
namespace WCFRiaServices
{
    public partial class MainPage : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.Grid LayoutRoot;

        internal Telerik.Windows.Controls.RadGridView xRadGrid;

        public void InitializeComponent()
        {
            System.Windows.Application.LoadComponent(this, new System.Uri("/WCFRiaServices;component/MainPage.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.xRadGrid = ((Telerik.Windows.Controls.RadGridView)(this.FindName("xRadGrid")));
        }
    }
}
