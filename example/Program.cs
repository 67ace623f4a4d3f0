// Does the Silverlight plug-in's part: loads the app from the site given as argument, runs it until it is
// idle, prints what the page shows, then closes it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using WCFRiaServices;

var app = new App();
app.Host.Source = new Uri(args[0]);
Deployment.Current.Dispatcher.BeginInvoke(app.RaiseStartup);
Deployment.Current.Dispatcher.RunUntilIdle();
Print(app.RootVisual, "");
app.RaiseExit();

static void Print(UIElement element, string indent)
{
    Console.WriteLine($"{indent}{element.GetType().Name} {(element as FrameworkElement)?.Name}".TrimEnd());
    switch (element)
    {
        case UserControl control:
            Print(control.Content, indent + "  ");
            break;
        case Grid grid:
            foreach (UIElement child in grid.Children)
            {
                Print(child, indent + "  ");
            }
            break;
        case RadGridView gridView:
            PrintRows(gridView.ItemsSource.Cast<object>().ToList(), indent + "  ");
            break;
    }
}

// A plain table: a column per simple-typed property of the items.
static void PrintRows(List<object> items, string indent)
{
    PropertyInfo[] columns = items.FirstOrDefault()?.GetType().GetProperties().Where(p => IsSimple(p.PropertyType)).ToArray() ?? [];
    string[][] rows = items.Select(item => columns.Select(c => Convert.ToString(c.GetValue(item)) ?? "").ToArray())
        .Prepend(columns.Select(c => c.Name).ToArray()).ToArray();
    int[] widths = columns.Select((c, i) => rows.Max(row => row[i].Length)).ToArray();
    foreach (string[] row in rows)
    {
        Console.WriteLine(indent + string.Join(" | ", row.Select((cell, i) => cell.PadRight(widths[i]))).TrimEnd());
    }
}

static bool IsSimple(Type type)
{
    type = Nullable.GetUnderlyingType(type) ?? type;
    return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
}
