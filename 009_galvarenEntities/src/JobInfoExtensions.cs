#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

using galvaren.Entities;
using galvaren.Entities.Validation;

#endregion

namespace galvaren.Entities
{
	/// <summary>
	/// Provides data for events that concern a <see cref="JobInfo"/> column
	/// </summary>
	public partial class JobInfoEventArgs : System.EventArgs
	{
		private JobInfoColumn column;
		private Object value;
		public JobInfoEventArgs(JobInfoColumn column)
		{
			this.column = column;
		}
		public JobInfoEventArgs(JobInfoColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}
		public JobInfoColumn Column
		{
			get {return column;}
		}
		public Object Value
		{
			get {return this.value;}
		}
	}
	
	/// <summary>
	/// Compares <see cref="JobInfo"/> objects
	/// </summary>
	public class JobInfoComparer : IComparer<JobInfo>
	{
		JobInfoColumn whichComparison;
		
		/// <summary>
		/// Implements the default comparer for <see cref="JobInfo"/> objects
		/// </summary>
		public JobInfoComparer() : this(JobInfoColumn.JobId) {}
		
		/// <summary>
		/// Implements a comparer for specific <see cref="JobInfo"/> objects
		/// </summary>
		/// <param name="column">what column to sort on</param>
		public JobInfoComparer(JobInfoColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Compares <see cref="JobInfo"/> objects
		/// </summary>
		/// <param name="a">first object for comparison</param>
		/// <param name="b">second object for comparison</param>
		/// <returns>true, if objects are equal - otherwise false</returns>
		public bool Equals(JobInfo a, JobInfo b)
		{
			// Equality covers only the selected column, so different jobs that share that value
			// count as equal.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns the hash code of an entity
		/// </summary>
		/// <param name="entity">entity to get hashcode of</param>
		/// <returns>hashcode for entity</returns>
		public int GetHashCode(JobInfo entity)
		{
 			// Uses the entity's own hash, not the selected column. A null entity throws here.
 			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares <see cref="JobInfo"/> objects
		/// </summary>
		/// <param name="a">first object for comparison</param>
		/// <param name="b">second object for comparison</param>
		/// <returns>0, -1 or 1 according to the comparison</returns>
		public int Compare(JobInfo a, JobInfo b)
		{
			// The enum member name is passed as the property name, so each JobInfoColumn member
			// must match a JobInfo property. A new comparer is built on every call, so a change to
			// WhichComparison takes effect at once.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// The property on which to perform the comparison
		/// </summary>
		public JobInfoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	
		/// <summary>
	/// This class represents the primary key of table <c>JobInfo</c>. This class is used to uniquely identify 
	/// an Entity. Its primary use is to provide a means for the data access layer to have a common means of 
	/// dealing with entity primary keys and does not provide any real functionality in internal use.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class JobInfoKey : EntityKeyBase
	{
	
		#region Constructors
	
		public JobInfoKey()
		{ }
				
		public JobInfoKey(JobInfoBase entity) 
		{ 
			// Entity is set before JobId so that the JobId setter also writes the id back to the
			// entity.
			this.Entity = entity;
			if (entity != null)
			{
				this.JobId = entity.JobId;
			}
		}
		
		public JobInfoKey(System.Guid jobId) 
		{ 
			this.JobId = jobId;
		}
	
		#endregion
	
		#region Public Properties
	
		private JobInfoBase _entity;
		
		/// <summary>
		/// The Entity if it was available when the key was created
		/// </summary>
		public JobInfoBase Entity
		{
			get { return _entity; }
			set { _entity = value;}
		}
		
		private System.Guid _jobId;
		
		public System.Guid JobId
		{
			get { return this._jobId; }
			set
			{
				// Keeps the wrapped entity's JobId in step with the key.
				if (this.Entity != null)
					this.Entity.JobId = value;
				this._jobId = value;
			}
		}
		
		#endregion
	
		#region Methods
	
		/// <summary>
		/// Loads the key with values from a dictionary
		/// </summary>
		/// <param name="values">Dictonary with keys/values to load</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{			
				// A missing or null JobId entry gives Guid.Empty. A null dictionary leaves the key
				// unchanged.
				this.JobId = ((values[@"JobId"] != null)) ? (System.Guid)EntityUtil.ChangeType(values[@"JobId"], typeof(System.Guid)) : System.Guid.Empty;
			}
		}
		
		/// <summary>
		/// ToDictionary method
		/// </summary>
		/// <returns>dictionary with the key values</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary _values = new Hashtable();
			
			// This name must match the one Load reads.
			_values.Add(@"JobId", this.JobId);
			
			return _values;
		}
			
		/// <summary>
		/// ToString for debugging
		/// </summary>
		/// <returns>String representation of the key</returns>
		public override String ToString()
		{
			return String.Format(@"JobId: {0}{1}", this.JobId, System.Environment.NewLine);
		}
		
		#endregion
	}
}
