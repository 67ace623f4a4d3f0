// Replacement for the WCF RIA Services client's transport (System.Windows.Ria.Services): asks the domain
// service for a query's reply over HTTP and reads it with DataContractSerializer.
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;

namespace System.Windows.Ria.Services
{
    public abstract class DomainClient
    {
        internal abstract Task<IEnumerable<TEntity>> Query<TEntity>(string queryName) where TEntity : Entity;
    }

    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        private static readonly HttpClient Http = new HttpClient();

        private readonly Uri _serviceUri;

        public WebDomainClient(Uri serviceUri)
        {
            this._serviceUri = serviceUri;
        }

        internal override async Task<IEnumerable<TEntity>> Query<TEntity>(string queryName)
        {
            OperationContractAttribute contract = typeof(TContract).GetMethod("Begin" + queryName)?.GetCustomAttribute<OperationContractAttribute>()
                ?? throw new InvalidOperationException($"{typeof(TContract).Name} has no operation '{queryName}'.");
            Type replyType = typeof(TContract).GetMethod("End" + queryName).ReturnType;
            Uri serviceUri = this._serviceUri.IsAbsoluteUri ? this._serviceUri : new Uri(Application.Current.Host.Source, this._serviceUri);
            using var reply = await Http.GetStreamAsync(serviceUri + "/" + (contract.Name ?? queryName)).ConfigureAwait(false);
            return ((QueryResult<TEntity>)new DataContractSerializer(replyType).ReadObject(reply)).RootResults;
        }
    }

    /// <summary>
    /// The library's version also carries included results and a total count.
    /// </summary>
    [DataContract]
    public sealed class QueryResult<T>
    {
        [DataMember]
        public IEnumerable<T> RootResults { get; set; }
    }

    /// <summary>
    /// Empty here; the library's fault carries error details such as a code and a message.
    /// </summary>
    [DataContract]
    public sealed class DomainServiceFault
    {
    }

    [DataContract]
    public sealed class ChangeSetEntry
    {
    }
}
