// Stand-in for Silverlight's System.Windows.Application: the members the app calls, and the host's part
// (RaiseStartup, RaiseExit, Host.Source) that the Silverlight plug-in played.
using System;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Xml.Linq;

namespace System.Windows
{
    public class Application
    {
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public event EventHandler<StartupEventArgs> Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public SilverlightHost Host { get; } = new SilverlightHost();

        public UIElement RootVisual { get; set; }

        public void RaiseStartup()
        {
            this.Startup?.Invoke(this, new StartupEventArgs());
        }

        public void RaiseExit()
        {
            this.Exit?.Invoke(this, EventArgs.Empty);
        }

        internal bool ReportUnhandledException(Exception exception)
        {
            var args = new ApplicationUnhandledExceptionEventArgs(exception);
            this.UnhandledException?.Invoke(this, args);
            return args.Handled;
        }

        // Builds the elements of the embedded XAML at "/Assembly;component/File.xaml" under the component.
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            using var stream = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1])
                ?? throw new ArgumentException($"No XAML resource at '{resourceLocator}'.", nameof(resourceLocator));
            foreach (XElement child in XElement.Load(stream).Elements())
            {
                Build(component, child, component as FrameworkElement);
            }
        }

        /// <summary>
        /// Unlike Silverlight's XAML loader, this stub reads no attribute but x:Name, so property
        /// values, bindings and event handlers written in the XAML are ignored, and children are
        /// attached only under a UserControl or a Grid.
        /// </summary>
        private static void Build(object parent, XElement element, FrameworkElement nameScope)
        {
            string typeName = element.Name.LocalName;
            if (typeName.Contains('.') && !element.HasElements)
            {
                return; // an empty property element, such as <Application.Resources>
            }
            // "clr-namespace:N;assembly=A" gives N and A; the default namespace is the stand-in's controls.
            string[] mapping = element.Name.NamespaceName.Split(new[] { "clr-namespace:", ";assembly=" }, StringSplitOptions.RemoveEmptyEntries);
            Type type = mapping.Length == 2
                ? Type.GetType(mapping[0] + "." + typeName + ", " + mapping[1], true)
                : typeof(UIElement).Assembly.GetType("System.Windows.Controls." + typeName, true);
            var created = (UIElement)Activator.CreateInstance(type);
            string name = (string)element.Attribute(Xaml + "Name");
            if (name != null && created is FrameworkElement named)
            {
                named.Name = name;
                nameScope?.Names.Add(name, created);
            }
            switch (parent)
            {
                case UserControl control:
                    control.Content = created;
                    break;
                case Grid grid:
                    grid.Children.Add(created);
                    break;
            }
            foreach (XElement child in element.Elements())
            {
                Build(created, child, nameScope);
            }
        }
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception exception)
        {
            this.ExceptionObject = exception;
        }

        public Exception ExceptionObject { get; }

        public bool Handled { get; set; }
    }
}

namespace System.Windows.Interop
{
    public class SilverlightHost
    {
        // The address the application was loaded from; the host sets it.
        public Uri Source { get; set; }
    }
}
