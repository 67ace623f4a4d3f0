// Replacement for the WCF RIA Services client's entities: validation, change notification, identity,
// and the associations between entities of one container.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace System.Windows.Ria
{
    [DataContract]
    public abstract class Entity : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        // The container whose entity set holds this entity, once loaded.
        internal EntityContainer Container { get; set; }

        public abstract object GetIdentity();

        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = propertyName });
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            // Changes are not tracked for submission here (nothing submits), so there is nothing to record.
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            this.RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        internal IEnumerable<TEntity> Related<TEntity>(Func<TEntity, bool> filter) where TEntity : Entity
        {
            return this.Container?.GetEntitySet<TEntity>().Where(filter) ?? Enumerable.Empty<TEntity>();
        }
    }

    public static class EntityKey
    {
        // A key of several members; keys are equal when their parts are.
        public static object Create<TKey1, TKey2>(TKey1 key1, TKey2 key2)
        {
            return (key1, key2);
        }
    }

    public sealed class EntityRef<TEntity> where TEntity : Entity
    {
        private readonly Entity _parent;

        private readonly Func<TEntity, bool> _filter;

        private TEntity _entity;

        private bool _isSet;

        public EntityRef(Entity parent, string memberName, Func<TEntity, bool> filter)
        {
            this._parent = parent;
            this._filter = filter;
        }

        // The entity set on this reference, or else the one in the parent's container that passes the filter.
        public TEntity Entity
        {
            get
            {
                return this._isSet ? this._entity : this._parent.Related(this._filter).FirstOrDefault();
            }
            set
            {
                this._entity = value;
                this._isSet = true;
            }
        }
    }

    public sealed class EntityCollection<TEntity> : IEnumerable<TEntity> where TEntity : Entity
    {
        private readonly Entity _parent;

        private readonly Func<TEntity, bool> _filter;

        private readonly Action<TEntity> _attach;

        private readonly Action<TEntity> _detach;

        private readonly List<TEntity> _added = new List<TEntity>();

        // The entity being attached or detached, so that the reference setter's call back is not repeated.
        private TEntity _changing;

        public EntityCollection(Entity parent, string memberName, Func<TEntity, bool> filter, Action<TEntity> attach, Action<TEntity> detach)
        {
            this._parent = parent;
            this._filter = filter;
            this._attach = attach;
            this._detach = detach;
        }

        public void Add(TEntity entity)
        {
            if (entity != this._changing && !this.Contains(entity))
            {
                this._added.Add(entity);
                this.Change(this._attach, entity);
            }
        }

        public void Remove(TEntity entity)
        {
            if (entity != this._changing && this.Contains(entity))
            {
                this._added.Remove(entity);
                this.Change(this._detach, entity);
            }
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this._parent.Related(this._filter).Union(this._added).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private void Change(Action<TEntity> change, TEntity entity)
        {
            this._changing = entity;
            try
            {
                change(entity);
            }
            finally
            {
                this._changing = null;
            }
        }
    }
}
