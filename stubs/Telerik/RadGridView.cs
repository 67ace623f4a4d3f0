// Stand-in for Telerik's RadGridView: it holds the items it shows; the host prints them as rows.
using System.Collections;
using System.Windows;

namespace Telerik.Windows.Controls
{
    public class RadGridView : FrameworkElement
    {
        public IEnumerable ItemsSource { get; set; }
    }
}
