using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Windows.Ria;
using Telerik.Windows.Controls;
using WCFRiaServices;
using WCFRiaServices.Web;
using Xunit;

namespace Tests
{
    public class JobTests
    {
        [Fact]
        public void StartShowsEachCustomerOfTheServiceInTheGrid()
        {
            // Start runs RaiseStartup until the dispatcher is idle, so the grid's items are in
            // place when it returns.
            App app = Site.Start(Site.Address);

            var page = Assert.IsType<MainPage>(app.RootVisual);
            var grid = (RadGridView)page.FindName("xRadGrid");
            // The comparison includes order, so the customers must arrive in the order of the data
            // file.
            Assert.Equal(Site.Keys("Customers", "CustomerID"), grid.ItemsSource.Cast<Customer>().Select(c => c.CustomerID));
        }

        [Fact]
        public void UnhandledLoadFailureIsReportedToThePage()
        {
            TextWriter standardError = Console.Error;
            var console = new StringWriter();
            Console.SetError(console);
            try
            {
                // The port was free a moment ago, so no service answers and the GetCustomers load
                // fails; the test expects that failure on standard error as a line of page script.
                Site.Start($"http://127.0.0.1:{Site.FreePort()}/");
            }
            finally
            {
                // The writer is restored in finally, so a Start that throws leaves later tests
                // writing to the real standard error.
                Console.SetError(standardError);
            }

            // Exactly one non-empty line is allowed, so the whole script, stack trace included,
            // must sit on one line with its line breaks escaped, as checked at 648.
            string script = Assert.Single(console.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
            const string Start = "throw new Error(\"Unhandled Error in Silverlight Application ";
            Assert.StartsWith(Start + "Load operation failed for query 'GetCustomers'. ", script);
            Assert.EndsWith("\");", script);
            // Drops the prefix and the three closing characters `");`; for a script of length 200
            // with a 55-character prefix, the message is 142 characters long.
            string message = script.Substring(Start.Length, script.Length - Start.Length - 3);
            Assert.Contains("\\n   at ", message);
            // An unescaped double quote in the message would end the script's string literal
            // early.
            Assert.DoesNotContain("\"", message);
        }

        [Fact]
        public void EveryEntityKindLoadsOncePerIdentity()
        {
            MyDomainContext context = LoadAll();
            Order_Detail detail = context.Order_Details.First();
            LoadOperation<Order_Detail> again = null;
            // Attach hands back the instance already held for an identity, so the second load's
            // first detail is the very object loaded before.
            Site.Run(() => again = context.Load(context.GetOrder_DetailsQuery()));
            Site.Run(() => context.Load(context.GetCustomersQuery()));

            Assert.Same(detail, again.Entities.First());
            // Customers were loaded twice, yet the keys must match the file one for one, which
            // shows no identity was held twice.
            Assert.Equal(Site.Keys("Customers", "CustomerID"), context.Customers.Select(c => c.CustomerID));
            Assert.Equal(Site.Keys("Employees", "EmployeeID"), context.Employees.Select(e => e.EmployeeID.ToString()));
            Assert.Equal(Site.Keys("Orders", "OrderID"), context.Orders.Select(o => o.OrderID.ToString()));
            Assert.Equal(Site.Keys("Order_Details", "OrderID", "ProductID"), context.Order_Details.Select(d => d.OrderID + "/" + d.ProductID));
            Assert.Equal(Site.Keys("Products", "ProductID"), context.Products.Select(p => p.ProductID.ToString()));
        }

        [Fact]
        public void AssociationsFollowBothWaysAndStayInStep()
        {
            MyDomainContext context = LoadAll();
            Customer alfki = context.Customers.Single(c => c.CustomerID == "ALFKI");
            Customer anton = context.Customers.Single(c => c.CustomerID == "ANTON");
            Employee nancy = context.Employees.Single(e => e.EmployeeID == 1);
            Employee andrew = context.Employees.Single(e => e.EmployeeID == 2);
            Order order = context.Orders.Single(o => o.OrderID == 10643);
            Order_Detail detail = context.Order_Details.Single(d => d.OrderID == 10643 && d.ProductID == 28);
            Product product = context.Products.Single(p => p.ProductID == 28);

            Assert.Same(alfki, order.Customer);
            // The expected numbers rest on the rows of northwind.json; the ids are sorted here,
            // while the lists at 686 and 688 keep entity-set order.
            Assert.Equal(new[] { 10643, 10692 }, alfki.Orders.Select(o => o.OrderID).OrderBy(id => id));
            Assert.Same(nancy, order.Employee);
            Assert.Contains(order, nancy.Orders);
            Assert.Same(andrew, nancy.Employee1);
            Assert.Equal(new[] { 1, 3 }, andrew.Employees.Select(e => e.EmployeeID));
            Assert.Same(order, detail.Order);
            Assert.Equal(new[] { 28, 39 }, order.Order_Details.Select(d => d.ProductID));
            Assert.Same(product, detail.Product);
            Assert.Equal(new[] { detail }, product.Order_Details);

            // Collections are worked out by filtering the container's entity sets, so changing the
            // key moves the order out of one customer's Orders and into the other's.
            order.Customer = anton;
            Assert.Equal("ANTON", order.CustomerID);
            Assert.Equal(new[] { order }, anton.Orders);
            Assert.DoesNotContain(order, alfki.Orders);

            order.Customer = null;
            Assert.Null(order.CustomerID);
            Assert.Null(order.Customer);
            Assert.Empty(anton.Orders);

            // The new detail is in no container, so the collection keeps it in its added list and
            // runs the attach callback, which the test expects to set OrderID; Union places it
            // after the loaded details.
            var added = new Order_Detail { ProductID = 63 };
            order.Order_Details.Add(added);
            Assert.Equal(10643, added.OrderID);
            Assert.Same(order, added.Order);
            Assert.Equal(new[] { 28, 39, 63 }, order.Order_Details.Select(d => d.ProductID));

            // The detach callback is expected to clear ReportsTo, so nancy no longer passes
            // andrew's filter.
            andrew.Employees.Remove(nancy);
            Assert.Null(nancy.ReportsTo);
            Assert.Null(nancy.Employee1);
            Assert.Equal(new[] { 3 }, andrew.Employees.Select(e => e.EmployeeID));
        }

        [Fact]
        public void EditingValidatesAndNotifies()
        {
            // This customer belongs to no container, so only validation and change notification
            // are in play.
            var customer = new Customer { CustomerID = "ALFKI" };
            var changed = new List<string>();
            customer.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            customer.CompanyName = "Alfreds Futterkiste";
            // The test expects validation to throw before the value is stored or any notification
            // is raised, so the key stays ALFKI and only CompanyName is reported.
            Assert.Throws<ValidationException>(() => customer.CustomerID = "ALFKIS");

            Assert.Equal(new[] { "CompanyName" }, changed);
            Assert.Equal("ALFKI", customer.CustomerID);
        }

        // Loads every entity kind through the context that the app creates, against the service replacement.
        private static MyDomainContext LoadAll()
        {
            new App().Host.Source = new Uri(Site.Address);
            var context = new MyDomainContext();
            // All five loads start in one step; the async completions count as outstanding
            // operations, so RunUntilIdle waits for every reply.
            Site.Run(() =>
            {
                context.Load(context.GetCustomersQuery());
                context.Load(context.GetEmployeesQuery());
                context.Load(context.GetOrdersQuery());
                context.Load(context.GetOrder_DetailsQuery());
                context.Load(context.GetProductsQuery());
            });
            return context;
        }
    }
}
