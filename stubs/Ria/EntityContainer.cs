// Replacement for the WCF RIA Services client's entity container: one entity set per entity type,
// each holding one instance per identity.
using System.Collections;
using System.Collections.Generic;

namespace System.Windows.Ria
{
    [Flags]
    public enum EntitySetOperations
    {
        None = 0
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, object> _entitySets = new Dictionary<Type, object>();

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            return (EntitySet<TEntity>)this._entitySets[typeof(TEntity)];
        }

        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations) where TEntity : Entity
        {
            this._entitySets.Add(typeof(TEntity), new EntitySet<TEntity>(this));
        }
    }

    public sealed class EntitySet<TEntity> : IEnumerable<TEntity> where TEntity : Entity
    {
        private readonly EntityContainer _container;

        private readonly OrderedDictionary<object, TEntity> _entities = new OrderedDictionary<object, TEntity>();

        internal EntitySet(EntityContainer container)
        {
            this._container = container;
        }

        // Returns the instance this set holds for the entity's identity, taking the entity in if there is none.
        internal TEntity Attach(TEntity entity)
        {
            object identity = entity.GetIdentity();
            if (this._entities.TryAdd(identity, entity))
            {
                entity.Container = this._container;
            }
            return this._entities[identity];
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this._entities.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
