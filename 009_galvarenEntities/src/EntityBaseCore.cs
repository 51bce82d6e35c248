using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace galvaren.Entities
{
	/// <summary>
	/// The base of every table entity: its state against its row, tracking and change notification.
	/// </summary>
	[Serializable]
	public abstract class EntityBaseCore : IEntity
	{
		private EntityState currentEntityState = EntityState.Added;
		private bool suppressEntityEvents;
		[NonSerialized]
		private object parentCollection;
		private object tag;
		private bool isEntityTracked;
		private string entityTrackingKey;

		#region IEntity Members

		/// <summary>
		/// The name of the table this entity stands for.
		/// </summary>
		public abstract string TableName { get; }

		/// <summary>
		/// The names of the columns of the table.
		/// </summary>
		public abstract string[] TableColumns { get; }

		/// <summary>
		/// True when saving the entity would write to the database.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsDirty
		{
			get { return currentEntityState != EntityState.Unchanged; }
		}

		/// <summary>
		/// True while the entity has no row yet.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsNew
		{
			get { return currentEntityState == EntityState.Added; }
		}

		/// <summary>
		/// True when the entity is marked to delete.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsDeleted
		{
			get { return currentEntityState == EntityState.Deleted; }
		}

		/// <summary>
		/// True when the entity may be saved: the table entities carry no validation rules.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsValid
		{
			get { return true; }
		}

		/// <summary>
		/// The validation errors of the entity: none, as <see cref="IsValid"/> says.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual string Error
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// The state of the entity against its row.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual EntityState EntityState
		{
			get { return currentEntityState; }
			set { currentEntityState = value; }
		}

		/// <summary>
		/// Marks the entity as holding what its row holds.
		/// </summary>
		public virtual void AcceptChanges()
		{
			currentEntityState = EntityState.Unchanged;
			OnPropertyChanged(string.Empty);
		}

		/// <summary>
		/// Marks the entity to delete: saving it deletes its row.
		/// </summary>
		public virtual void MarkToDelete()
		{
			currentEntityState = EntityState.Deleted;
		}

		/// <summary>
		/// The list that holds the entity.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value; }
		}

		/// <summary>
		/// Any object the caller wants to keep with the entity.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual object Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		/// <summary>
		/// True when the entity is kept by the <see cref="EntityManager"/>.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool IsEntityTracked
		{
			get { return isEntityTracked; }
			set { isEntityTracked = value; }
		}

		/// <summary>
		/// The key the <see cref="EntityManager"/> keeps the entity under.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public string EntityTrackingKey
		{
			get { return entityTrackingKey; }
			set { entityTrackingKey = value; }
		}

		#endregion

		/// <summary>
		/// While true, property changes raise no events (set while a provider fills the entity).
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool SuppressEntityEvents
		{
			get { return suppressEntityEvents; }
			set { suppressEntityEvents = value; }
		}

		#region INotifyPropertyChanged Members

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by the property setters: an unchanged entity becomes changed, and observers are told.
		/// </summary>
		/// <param name="propertyName">The name of the changed property, empty for all.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (propertyName.Length > 0 && currentEntityState == EntityState.Unchanged)
				currentEntityState = EntityState.Changed;
			if (!suppressEntityEvents && PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion
	}
}
