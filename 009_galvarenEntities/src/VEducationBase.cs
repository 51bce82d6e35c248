/*
 * Holds one row of the V_Education view as a bindable, serializable object that tracks whether it
 * is new, changed or marked for deletion. Each field setter compares the incoming value with the
 * stored one and, only on a change, stores it, sets the dirty flag and raises PropertyChanged with
 * the matching VEducationColumn name. The intended cycle is to populate through setters or
 * CreateVEducation, let the caller persist the object, then call AcceptChanges to clear all three
 * flags. Copy, Clone and MakeCopyOf produce detached clean duplicates, the static Equals compares
 * field by field, and GetPropertyValueByName and ToString expose the fields by name and as text.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Globalization;
using galvaren.Entities;

namespace galvaren.Entities
{
	/// <summary>
	/// This base class is marked <c>MustInherit</c> and represents the base 
	/// implementation of the vEducation business class.
	/// </summary>
	[Serializable()]
	[System.ComponentModel.ToolboxItem(nameof(VEducationBase))]
	[System.CLSCompliantAttribute(true)]
	public abstract class VEducationBase : IComparable, 
					ICloneable, 
					INotifyPropertyChanged
	{
		#region Private Members

		#region Property Members

		private Guid educationId = Guid.Empty;
		/// <summary>
		/// Nullable ids start as Guid.Empty rather than null, so a fresh object reports HasValue
		/// true for UserResumeId and MajorCategoryId.
		/// </summary>
		private Guid? userResumeId = Guid.Empty;
		private Guid? majorCategoryId = Guid.Empty;
		private string schoolName = null;
		private string major = null;
		private string degree = null;
		/// <summary>
		/// Dates are kept as plain strings; nothing here parses or checks their format.
		/// </summary>
		private string startDate = null;
		private string endDate = null;
		private string city = null;
		private string remark = null;
		/// <summary>
		/// Category name as read from the view; setting it does not touch MajorCategoryId.
		/// </summary>
		private string majorCategoryName = null;
		#endregion

		/// <summary>
		/// Lifecycle flags: a new object starts not deleted, not dirty and new; AcceptChanges is
		/// the one method that clears all three together.
		/// </summary>
		private bool _isDeleted = false;
		private bool _isDirty = false;
		private bool _isNew = true;
		
		/// <summary>
		/// Free caller data; it is not copied by Copy, compared by Equals or included in ToString.
		/// </summary>
		private object _tag;
		

		#endregion

		#region Constructors
		
		public VEducationBase()
		{
		
		}

		
		/// <summary>
		/// Writes the fields directly, bypassing the setters, so the object stays new, is not
		/// marked dirty and raises no PropertyChanged events.
		/// </summary>
		public VEducationBase(Guid educationId, Guid? userResumeId, Guid? majorCategoryId, string schoolName, string major, string degree, string startDate, string endDate, string city, string remark, string majorCategoryName)
		{
			this.educationId = educationId;
			this.userResumeId = userResumeId;
			this.majorCategoryId = majorCategoryId;
			this.schoolName = schoolName;
			this.major = major;
			this.degree = degree;
			this.startDate = startDate;
			this.endDate = endDate;
			this.city = city;
			this.remark = remark;
			this.majorCategoryName = majorCategoryName;
		}
		#endregion
		#region Factory Methods
        		/// <summary>
        		/// Unlike the field constructor, this goes through the setters, so any value that
        		/// differs from the defaults marks the result dirty; for example passing Guid.Empty
        		/// for educationId and null for schoolName changes nothing, while a non-empty id
        		/// sets IsDirty true. The result is still IsNew.
        		/// </summary>
        		public static VEducation CreateVEducation(Guid educationId, Guid? userResumeId, Guid? majorCategoryId, string schoolName, string major, string degree, string startDate, string endDate, string city, string remark, string majorCategoryName)
		{
			VEducation newVEducation = new VEducation();
			newVEducation.EducationId = educationId;
			newVEducation.UserResumeId = userResumeId;
			newVEducation.MajorCategoryId = majorCategoryId;
			newVEducation.SchoolName = schoolName;
			newVEducation.Major = major;
			newVEducation.Degree = degree;
			newVEducation.StartDate = startDate;
			newVEducation.EndDate = endDate;
			newVEducation.City = city;
			newVEducation.Remark = remark;
			newVEducation.MajorCategoryName = majorCategoryName;
			return newVEducation;
		}
		#endregion

		#region Public Properties
		#region Property members
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual Guid EducationId
		{
			get{ return educationId; }
			set 
			{
                // Guid.Equals compares by value, so reassigning the same id neither dirties the
                // object nor raises an event.
                if (educationId.Equals(value)) return;
				educationId = value;
				_isDirty = true;
				// Observers receive the text of VEducationColumn.EducationId as the changed
				// property name.
				OnPropertyChanged(VEducationColumn.EducationId.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual Guid? UserResumeId
		{
			get{ return userResumeId; }
			set 
			{
                // The early return requires a stored value, so assigning null while the field is
                // already null still sets the dirty flag and raises PropertyChanged; assigning an
                // equal Guid returns early.
                if (userResumeId.Equals(value) && UserResumeId.HasValue) return;
				userResumeId = value;
				_isDirty = true;
				OnPropertyChanged(VEducationColumn.UserResumeId.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual Guid? MajorCategoryId
		{
			get{ return majorCategoryId; }
			set 
			{
                // Same null handling as UserResumeId: null over null still counts as a change.
                if (majorCategoryId.Equals(value) && MajorCategoryId.HasValue) return;
				majorCategoryId = value;
				_isDirty = true;
				OnPropertyChanged(VEducationColumn.MajorCategoryId.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string SchoolName
		{
			get{ return schoolName; }
			set 
			{
                // String == compares content, so an equal string, or null over null, is treated as
                // no change.
                if (schoolName == value) return;
				schoolName = value;
				_isDirty = true;
				OnPropertyChanged(VEducationColumn.SchoolName.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Major
		{
			get{ return major; }
			set 
			{
                if (major == value) return;
				major = value;
				_isDirty = true;
				OnPropertyChanged(VEducationColumn.Major.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Degree
		{
			get{ return degree; }
			set 
			{
                if (degree == value) return;
				degree = value;
				_isDirty = true;
				OnPropertyChanged(VEducationColumn.Degree.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string StartDate
		{
			get{ return startDate; }
			set 
			{
                if (startDate == value) return;
				startDate = value;
				_isDirty = true;
				OnPropertyChanged(VEducationColumn.StartDate.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string EndDate
		{
			get{ return endDate; }
			set 
			{
                if (endDate == value) return;
				endDate = value;
				_isDirty = true;
				OnPropertyChanged(VEducationColumn.EndDate.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string City
		{
			get{ return city; }
			set 
			{
                if (city == value) return;
				city = value;
				_isDirty = true;
				OnPropertyChanged(VEducationColumn.City.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Remark
		{
			get{ return remark; }
			set 
			{
                if (remark == value) return;
				remark = value;
				_isDirty = true;
				OnPropertyChanged(VEducationColumn.Remark.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string MajorCategoryName
		{
			get{ return majorCategoryName; }
			set 
			{
                if (majorCategoryName == value) return;
				majorCategoryName = value;
				_isDirty = true;
				OnPropertyChanged(VEducationColumn.MajorCategoryName.ToString());
			}
		}
		#endregion
		#region Custom Properties
	    /// <summary>
	    /// Object containing data to be associated with this object.
	    /// </summary>
	    [Bindable(false)]
	    [Localizable(false)]
		[Description("Object containing data to be associated with this object")]
	    public virtual object Tag 
	    {
		    get { return _tag; }
		    set 
		    {
                // Tag uses reference comparison and, unlike the data properties, neither sets the
                // dirty flag nor raises PropertyChanged.
                if (_tag == value) return;
			    _tag = value; 
		    }
	    }
		#endregion
		#endregion

		#region Public Read/Only Properties
		#region Transactional Information
	    /// <summary>
	    /// This is used to determine if an object was  marked for deletion.
	    /// </summary>
		[XmlIgnore]    
		[Browsable(false)]
		public virtual bool IsDeleted
		{
			get { return _isDeleted; }
		}

        /// <summary>
		/// This is used to determine if an object is dirty.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDirty
		{
			get { return _isDirty; }
		}

		/// <summary>
		/// This is used to determine if an object is new.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNew
		{
			get { return _isNew; }
			// Assigning IsNew changes only that flag; dirty state and events are untouched.
			set { _isNew = value; }
		}

		/// <summary>
		/// Returns the name of the View that this object represents.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public string ViewName
		{
			// Fixed name of the view this type maps to.
			get { return "V_Education"; }
		}

		#endregion	
		#endregion
		#region Public Methods
		
		/// <summary>
		/// This method will simply flag the object as no longer dirty.
		/// </summary>
		/// <remarks>
		/// This is typically used after an object has been successfully 
		/// persisted to the View.
		/// </remarks>
		public virtual void AcceptChanges()
		{
			_isDeleted = false;
			_isDirty = false;
			_isNew = false;
			// An empty property name tells INotifyPropertyChanged listeners that every property
			// may have changed, so bound views refresh all fields after the flags reset.
			OnPropertyChanged(string.Empty);
		}
		
		/// <summary>
		/// This method throws a <c>NotSupportedException</c>.
		/// </summary>
		public virtual void CancelChanges()
		{
			// Always throws; no original state is stored to roll back to, so callers must reload
			// or copy the object to undo edits.
			throw new NotSupportedException("Method currently not Supported.");
		}
        
		
	    /// <summary>
	    /// This method flags an object to be deleted when it is persisted to the database.
	    /// </summary>
	    public virtual void MarkToDelete()
	    {
		    // Sets only the delete flag: IsDirty is unchanged, no event is raised, and a later
		    // AcceptChanges clears it again.
		    _isDeleted = true;
	    }
		
		/// <summary>
		/// The Copy() method returns a new object populated with the values 
		/// of the current instance.  The new object is not part of the
		/// collection.
		/// </summary>
		/// <returns>VEducationBase</returns>
		public virtual VEducationBase Copy()
		{
            // The copy is always a VEducation, whatever the runtime type of this object, and is
            // filled through its setters, which raise events on an object that has no subscribers
            // yet.
            VEducation copy = new VEducation();
			copy.EducationId = this.EducationId;
			copy.UserResumeId = this.UserResumeId;
			copy.MajorCategoryId = this.MajorCategoryId;
			copy.SchoolName = this.SchoolName;
			copy.Major = this.Major;
			copy.Degree = this.Degree;
			copy.StartDate = this.StartDate;
			copy.EndDate = this.EndDate;
			copy.City = this.City;
			copy.Remark = this.Remark;
			copy.MajorCategoryName = this.MajorCategoryName;
			// Clears the flags the setters just set, so the copy is clean and not new even when
			// the source is new, dirty or marked for deletion.
			copy.AcceptChanges();
			return copy;
		}
		
		#region ICloneable Members
		/// <summary>
		/// Returns a copy of the current object. Note that the copy
		/// is not a member of any collection.
		/// </summary>
		/// <returns>VEducationBase</returns>
		/// <remarks>
		/// The actual implementation simply wraps the Copy() method.
		/// </remarks>
		public object Clone() 
		{
			// Returns the same detached VEducation as Copy, typed as object for ICloneable.
			return Copy();
		}
				
        /// <summary>
        /// Helper to attempt cast of a Clone() result.
        /// </summary>
        /// <param name="x">object</param>
		public static object MakeCopyOf(object x)
		{
			// Works on any ICloneable, not just these entities, and returns whatever its Clone
			// returns.
			if(x is ICloneable)
				return ((ICloneable)x).Clone();
			// Reached for null too, since null is not ICloneable.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		#endregion
				
		/// <summary>
		/// Equality overload. Compares property values.
		/// </summary>
		/// <param name="toObject">VEducationBase</param>
		public virtual bool Equals(VEducationBase toObject)
		{
			// This is an overload, not an override of object.Equals, so comparisons through
			// object-typed references still use reference equality; a null argument gives false.
			if(toObject == null)
			{
				return false;
			}
			return Equals(this, toObject);

		}
        
	    /// <summary>
	    /// A static overload of the Equals method, comparing
	    /// property values in both objects.
	    /// </summary>
        /// <param name="Object1">VEducationBase</param>
        /// <param name="Object2">VEducationBase</param>
	    public static bool Equals(VEducationBase Object1, VEducationBase Object2)
	    {
			// null checks
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

            // The result starts true and each field check can only clear it; all fields are
            // examined with no early exit. Tag and the lifecycle flags are not compared.
            bool result = true;
			if (Object1.EducationId != Object2.EducationId)
				result = false;
            // Two ids are equal when both hold the same Guid or both are null; one null and one
            // set is a mismatch, e.g. null against Guid.Empty is unequal.
            if(Object1.UserResumeId.HasValue && Object2.UserResumeId.HasValue)
            {
				if (Object1.UserResumeId!= Object2.UserResumeId)
					result = false;
				}
			else
			{
				if (Object1.UserResumeId.HasValue != Object2.UserResumeId.HasValue)
				{
					result = false;
				}
			}
            if(Object1.MajorCategoryId.HasValue && Object2.MajorCategoryId.HasValue)
            {
				if (Object1.MajorCategoryId!= Object2.MajorCategoryId)
					result = false;
				}
			else
			{
				if (Object1.MajorCategoryId.HasValue != Object2.MajorCategoryId.HasValue)
				{
					result = false;
				}
			}
			// The object casts make the null tests reference checks; when both strings exist, !=
			// compares them ordinally by content, so case differences count.
			if(((object)Object1.SchoolName) != null && ((object)Object2.SchoolName) != null)
            {
				if (Object1.SchoolName != Object2.SchoolName)
					result = false;
				}
			else
			{
				if (((object)Object1.SchoolName == null) != ((object)Object2.SchoolName == null))
				{
					result = false;
				}
			}
			if(((object)Object1.Major) != null && ((object)Object2.Major) != null)
            {
				if (Object1.Major != Object2.Major)
					result = false;
				}
			else
			{
				if (((object)Object1.Major == null) != ((object)Object2.Major == null))
				{
					result = false;
				}
			}
			if(((object)Object1.Degree) != null && ((object)Object2.Degree) != null)
            {
				if (Object1.Degree != Object2.Degree)
					result = false;
				}
			else
			{
				if (((object)Object1.Degree == null) != ((object)Object2.Degree == null))
				{
					result = false;
				}
			}
			if(((object)Object1.StartDate) != null && ((object)Object2.StartDate) != null)
            {
				if (Object1.StartDate != Object2.StartDate)
					result = false;
				}
			else
			{
				if (((object)Object1.StartDate == null) != ((object)Object2.StartDate == null))
				{
					result = false;
				}
			}
			if(((object)Object1.EndDate) != null && ((object)Object2.EndDate) != null)
            {
				if (Object1.EndDate != Object2.EndDate)
					result = false;
				}
			else
			{
				if (((object)Object1.EndDate == null) != ((object)Object2.EndDate == null))
				{
					result = false;
				}
			}
			if(((object)Object1.City) != null && ((object)Object2.City) != null)
            {
				if (Object1.City != Object2.City)
					result = false;
				}
			else
			{
				if (((object)Object1.City == null) != ((object)Object2.City == null))
				{
					result = false;
				}
			}
			if(((object)Object1.Remark) != null && ((object)Object2.Remark) != null)
            {
				if (Object1.Remark != Object2.Remark)
					result = false;
				}
			else
			{
				if (((object)Object1.Remark == null) != ((object)Object2.Remark == null))
				{
					result = false;
				}
			}
			if(((object)Object1.MajorCategoryName) != null && ((object)Object2.MajorCategoryName) != null)
            {
				if (Object1.MajorCategoryName != Object2.MajorCategoryName)
					result = false;
				}
			else
			{
				if (((object)Object1.MajorCategoryName == null) != ((object)Object2.MajorCategoryName == null))
				{
					result = false;
				}
			}
	        return result;
	    }
        
        /// <summary>
        /// CompareTo Method
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public virtual int CompareTo(object obj)
        {
 			// Always throws, so sorting through IComparable, such as Array.Sort without a
 			// comparer, fails for these objects.
 			throw new NotSupportedException();
        }
        
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Subscribers are excluded from binary serialization, so a deserialized object starts with
        /// no listeners.
        /// </summary>
        [field: NonSerializedAttribute()]
		public event PropertyChangedEventHandler 
		PropertyChanged;

		/// <summary>
		/// Notifies observers that a property change has occurred.
		/// </summary>
		/// <param name="propertyName">Name of the changed property</param>
        protected virtual void OnPropertyChanged(string propertyName)
		{
			// Every setter and AcceptChanges come through here, and both overloads are virtual;
			// this one only wraps the name in event args.
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Notifies observers that a property change has occurred.	
		/// </summary>
		/// <param name="e">Event data</param>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
            // With no subscribers the notification is silently skipped.
            if (null != PropertyChanged)
            {
                PropertyChanged(this, e);
            }
		}
		#endregion
		#region Shared Methods
		/// <summary>
		/// Static lookup used by the instance overload; entity must not be null for any known name.
		/// </summary>
		public static object GetPropertyValueByName(VEducation entity,
		  string propertyName)
		{
			// Names must match exactly, case included; ids come back boxed as Guid or as null.
			switch(propertyName)
			{
				case "EducationId" :
					return entity.EducationId;
				case "UserResumeId" :
					return entity.UserResumeId;
				case "MajorCategoryId" :
					return entity.MajorCategoryId;
				case "SchoolName" :
					return entity.SchoolName;
				case "Major" :
					return entity.Major;
				case "Degree" :
					return entity.Degree;
				case "StartDate" :
					return entity.StartDate;
				case "EndDate" :
					return entity.EndDate;
				case "City" :
					return entity.City;
				case "Remark" :
					return entity.Remark;
				case "MajorCategoryName" :
					return entity.MajorCategoryName;
				default:
				    // An unknown name also returns null, which callers cannot tell apart from a
				    // property whose value is null.
				    return null;
			}
		}

		public object GetPropertyValueByName(string propertyName)
		{
			// The as cast yields null when the runtime type is not VEducation, and the static
			// lookup then throws NullReferenceException for any known name; unknown names still
			// return null.
			return GetPropertyValueByName(this as VEducation, propertyName);
		}

		#endregion
		#region ToString
		 /// <summary>
		 /// ToString Method
		 /// </summary>
		 /// <returns></returns>
		 /// <remarks>
		 /// Strictly for informational purposes.
		 /// </remarks>
		 public override string ToString()
		 {
			// Argument 12, the runtime type, heads the text and argument 11, Environment.NewLine,
			// starts each field line and ends the text, so the result is the type name followed by
			// lines such as - Major: Physics; null fields print as empty.
			return string.Format(CultureInfo.InvariantCulture,
			   "{12}" +
			   "{11}- EducationId: {0}" +
			   "{11}- UserResumeId: {1}" +
			   "{11}- MajorCategoryId: {2}" +
			   "{11}- SchoolName: {3}" +
			   "{11}- Major: {4}" +
			   "{11}- Degree: {5}" +
			   "{11}- StartDate: {6}" +
			   "{11}- EndDate: {7}" +
			   "{11}- City: {8}" +
			   "{11}- Remark: {9}" +
			   "{11}- MajorCategoryName: {10}" +
			   "{11}",
               EducationId,
				UserResumeId.HasValue == false ? string.Empty : UserResumeId.ToString(),
				MajorCategoryId.HasValue == false ? string.Empty : MajorCategoryId.ToString(),
				SchoolName == null ? string.Empty : SchoolName.ToString(),
				Major == null ? string.Empty : Major.ToString(),
				Degree == null ? string.Empty : Degree.ToString(),
				StartDate == null ? string.Empty : StartDate.ToString(),
				EndDate == null ? string.Empty : EndDate.ToString(),
				City == null ? string.Empty : City.ToString(),
				Remark == null ? string.Empty : Remark.ToString(),
				MajorCategoryName == null ? string.Empty : MajorCategoryName.ToString(),
				Environment.NewLine,
				GetType());
		 }
		#endregion
    }
}
