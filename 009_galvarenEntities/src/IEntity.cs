using System.Data;
using System.ComponentModel;

namespace galvaren.Entities
{
	/// <summary>
	/// This is the base interface.  All entities must implement this interface.
	/// </summary>
	public interface IEntity
	{
		/// <summary>
		/// The name of the table in the database that this entity represents. "[Address]"
		/// </summary>
		string TableName { get; }

		/// <summary>
		/// Returns a value indicating if the current instance has been modified.
		/// </summary>
		bool IsDirty { get; }

		/// <summary>
		/// Returns a value indicating if the current instance is new.
		/// </summary>
		bool IsNew { get; }

		/// <summary>
		/// Returns a value indicating if the current instance is deleted.
		/// </summary>
		bool IsDeleted { get; }

		/// <summary>
		/// Returns a value indicating if the current instance is valid.
		/// </summary>
		bool IsValid { get; }

		/// <summary>
		/// Gets the current state of the entity
		/// </summary>
		EntityState EntityState { get; }

		/// <summary>
		/// Method to accept changes to this instance
		/// </summary>
		void AcceptChanges();

		/// <summary>
		/// Method to mark this instance to be deleted.
		/// </summary>
		void MarkToDelete();

		/// <summary>
		/// Gets or sets the parent collection associated with the current instance.
		/// </summary>
		object ParentCollection { get; set; }

		/// <summary>
		/// Gets the table columns.
		/// </summary>
		string[] TableColumns { get;}
		
		/// <summary>
		/// Gets or sets an opaque object with additional user information.
		/// </summary>
		object Tag { get; set;}

		/// <summary>
		/// IEntity does not derive from INotifyPropertyChanged, so holding only an IEntity
		/// reference does not guarantee that a cast to that interface succeeds. Subscribe through
		/// this member instead. Handlers receive the name of the changed property in the event
		/// data.
		/// </summary>
		event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Indicates if the instance is being tracked.
		/// </summary>
		bool IsEntityTracked { get; set; }

		/// <summary>
		/// The key used to track instance.
		/// </summary>
		string EntityTrackingKey { get; set; }
	}
}
