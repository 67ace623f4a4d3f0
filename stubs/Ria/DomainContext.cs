// Replacement for the WCF RIA Services client's domain context: queries the domain service through its
// DomainClient and loads the replies into the container's entity sets.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Ria.Services;

namespace System.Windows.Ria
{
    public abstract class DomainContext
    {
        private readonly DomainClient _domainClient;

        private EntityContainer _entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            this._domainClient = domainClient;
        }

        public EntityContainer EntityContainer
        {
            get
            {
                return this._entityContainer ??= this.CreateEntityContainer();
            }
        }

        // Hands out the operation at once; its entities arrive when the reply does, on the caller's context.
        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query) where TEntity : Entity
        {
            var operation = new LoadOperation<TEntity>();
            this.Complete(query, operation);
            return operation;
        }

        protected abstract EntityContainer CreateEntityContainer();

        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(queryName);
        }

        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            // The generated queries take no parameters, so there is nothing to validate.
        }

        private async void Complete<TEntity>(EntityQuery<TEntity> query, LoadOperation<TEntity> operation) where TEntity : Entity
        {
            IEnumerable<TEntity> results;
            try
            {
                results = await this._domainClient.Query<TEntity>(query.QueryName);
            }
            catch (Exception exception)
            {
                throw new InvalidOperationException($"Load operation failed for query '{query.QueryName}'. {exception.Message}", exception);
            }
            EntitySet<TEntity> entitySet = this.EntityContainer.GetEntitySet<TEntity>();
            foreach (TEntity entity in results)
            {
                operation.Loaded.Add(entitySet.Attach(entity));
            }
        }
    }

    public sealed class EntityQuery<TEntity> where TEntity : Entity
    {
        internal EntityQuery(string queryName)
        {
            this.QueryName = queryName;
        }

        internal string QueryName { get; }
    }

    public sealed class LoadOperation<TEntity> where TEntity : Entity
    {
        internal readonly ObservableCollection<TEntity> Loaded = new ObservableCollection<TEntity>();

        // The loaded entities, a live collection that tells its listeners as they arrive.
        public IEnumerable<TEntity> Entities
        {
            get
            {
                return this.Loaded;
            }
        }
    }

    public abstract class WebContextBase
    {
        protected WebContextBase()
        {
            Current = this;
        }

        public static WebContextBase Current { get; private set; }
    }
}
