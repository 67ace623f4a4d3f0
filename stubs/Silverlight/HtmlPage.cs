// Stand-in for Silverlight's bridge to the hosting page. There is no browser here: Eval writes the script
// it is given to standard error, as the page's script console would show it.
namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public sealed class HtmlWindow
    {
        public object Eval(string code)
        {
            Console.Error.WriteLine(code);
            // Always null, unlike Silverlight, where Eval returns the script's result.
            return null;
        }
    }
}
