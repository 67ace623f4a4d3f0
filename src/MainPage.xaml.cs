/*
 * Starts an asynchronous customer load through the domain context and binds the grid to its
 * results.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ria;


using WCFRiaServices.Web;

namespace WCFRiaServices
{
    public partial class MainPage : UserControl
    {
        MyDomainContext context = new MyDomainContext(); 
         
        public MainPage()
        {
            InitializeComponent();
            LoadOperation<Customer> LO = context.Load(context.GetCustomersQuery());
            // The grid gets the load's entity list now; rows appear as the load fills it.
            xRadGrid.ItemsSource = LO.Entities;
        }

    }

}
