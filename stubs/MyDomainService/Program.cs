// Small working replacement for the web site's MyDomainService: answers the domain context's queries with
// the rows of northwind.json, as QueryResult<T> written by DataContractSerializer; anything else is 404.
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Windows.Ria.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using WCFRiaServices.Web;

WebApplication app = WebApplication.Create(args);
JsonElement northwind = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "northwind.json"))).RootElement;

void Answer<T>(string entitySet)
{
    app.MapGet("/WCFRiaServices-Web-MyDomainService.svc/Get" + entitySet, () =>
    {
        var reply = new MemoryStream();
        new DataContractSerializer(typeof(QueryResult<T>)).WriteObject(reply, new QueryResult<T> { RootResults = northwind.GetProperty(entitySet).Deserialize<T[]>() });
        return Results.Bytes(reply.ToArray(), "application/xml");
    });
}

Answer<Customer>("Customers");
Answer<Employee>("Employees");
Answer<Order>("Orders");
Answer<Order_Detail>("Order_Details");
Answer<Product>("Products");
app.Run();
