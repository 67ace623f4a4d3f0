// Stand-in for Silverlight's element tree: only what the app's XAML and the host's printing use.
using System.Collections.Generic;

namespace System.Windows
{
    public class UIElement
    {
    }

    public class FrameworkElement : UIElement
    {
        // The elements that loading this element's XAML named with x:Name.
        internal readonly Dictionary<string, object> Names = new Dictionary<string, object>();

        public string Name { get; set; }

        public object FindName(string name)
        {
            return this.Names.TryGetValue(name, out object element) ? element : null;
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        public UIElement Content { get; set; }
    }

    public class Grid : FrameworkElement
    {
        public IList<UIElement> Children { get; } = new List<UIElement>();
    }
}
