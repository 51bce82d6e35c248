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
	/// implementation of the vAdminUserRights business class.
	/// </summary>
	[System.SerializableAttribute()]
	[System.CLSCompliantAttribute(true)]
	[System.ComponentModel.ToolboxItem(nameof(VAdminUserRightsBase))]
	public abstract class VAdminUserRightsBase : IComparable, 
					ICloneable, 
					INotifyPropertyChanged
	{
		#region Private Members

		#region Property Members

		private Guid adminUserRightsId = Guid.Empty;
		/// <summary>
		/// The nullable ids start as Guid.Empty, not null, so a new instance reports HasValue true
		/// for them.
		/// </summary>
		private Guid? adminUserId = Guid.Empty;
		private Guid? rightsId = Guid.Empty;
		private string adminUserName = null;
		private string adminUserPassword = null;
		private string rightsName = null;
		private string rightsCode = null;
		private string rightsDescription = null;
		#endregion

		/// <summary>
		/// A new instance is new, not dirty and not deleted. These flags are changed only by the
		/// setters, AcceptChanges, MarkToDelete and the IsNew setter.
		/// </summary>
		private bool _isDeleted = false;
		private bool _isDirty = false;
		private bool _isNew = true;
		
		private object _tag;
		

		#endregion

		#region Constructors
		
		public VAdminUserRightsBase()
		{
		
		}

		
		/// <summary>
		/// This writes the fields directly: no flag is changed and no PropertyChanged is raised, so
		/// the instance stays new and clean.
		/// </summary>
		public VAdminUserRightsBase(Guid adminUserRightsId, Guid? adminUserId, Guid? rightsId, string adminUserName, string adminUserPassword, string rightsName, string rightsCode, string rightsDescription)
		{
			this.adminUserRightsId = adminUserRightsId;
			this.adminUserId = adminUserId;
			this.rightsId = rightsId;
			this.adminUserName = adminUserName;
			this.adminUserPassword = adminUserPassword;
			this.rightsName = rightsName;
			this.rightsCode = rightsCode;
			this.rightsDescription = rightsDescription;
		}
		#endregion
		#region Factory Methods
        		/// <summary>
        		/// Unlike the constructor, this goes through the setters. The result is dirty
        		/// whenever any argument differs from the initial values, and it stays new.
        		/// </summary>
        		public static VAdminUserRights CreateVAdminUserRights(Guid adminUserRightsId, Guid? adminUserId, Guid? rightsId, string adminUserName, string adminUserPassword, string rightsName, string rightsCode, string rightsDescription)
		{
			VAdminUserRights newVAdminUserRights = new VAdminUserRights();
			newVAdminUserRights.AdminUserRightsId = adminUserRightsId;
			newVAdminUserRights.AdminUserId = adminUserId;
			newVAdminUserRights.RightsId = rightsId;
			newVAdminUserRights.AdminUserName = adminUserName;
			newVAdminUserRights.AdminUserPassword = adminUserPassword;
			newVAdminUserRights.RightsName = rightsName;
			newVAdminUserRights.RightsCode = rightsCode;
			newVAdminUserRights.RightsDescription = rightsDescription;
			return newVAdminUserRights;
		}
		#endregion

		#region Public Properties
		#region Property members
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual Guid AdminUserRightsId
		{
			get{ return adminUserRightsId; }
			set 
			{
                // Setting the same value does nothing. Any real change marks the entity dirty and
                // raises PropertyChanged.
                if (adminUserRightsId.Equals(value)) return;
				adminUserRightsId = value;
				_isDirty = true;
				// The event name is the name of the VAdminUserRightsColumn member, which here
				// matches the property name. Renaming either one breaks listeners that compare
				// names.
				OnPropertyChanged(VAdminUserRightsColumn.AdminUserRightsId.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual Guid? AdminUserId
		{
			get{ return adminUserId; }
			set 
			{
                // The early return needs the current value to be non-null. Setting null over null
                // still marks the entity dirty and raises PropertyChanged.
                if (adminUserId.Equals(value) && AdminUserId.HasValue) return;
				adminUserId = value;
				_isDirty = true;
				OnPropertyChanged(VAdminUserRightsColumn.AdminUserId.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual Guid? RightsId
		{
			get{ return rightsId; }
			set 
			{
                // The early return needs the current value to be non-null. Setting null over null
                // still marks the entity dirty and raises PropertyChanged.
                if (rightsId.Equals(value) && RightsId.HasValue) return;
				rightsId = value;
				_isDirty = true;
				OnPropertyChanged(VAdminUserRightsColumn.RightsId.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string AdminUserName
		{
			get{ return adminUserName; }
			set 
			{
                // String == compares by value, and null equals null, so equal text or null over
                // null changes nothing.
                if (adminUserName == value) return;
				adminUserName = value;
				_isDirty = true;
				OnPropertyChanged(VAdminUserRightsColumn.AdminUserName.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string AdminUserPassword
		{
			get{ return adminUserPassword; }
			set 
			{
                if (adminUserPassword == value) return;
				adminUserPassword = value;
				_isDirty = true;
				OnPropertyChanged(VAdminUserRightsColumn.AdminUserPassword.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string RightsName
		{
			get{ return rightsName; }
			set 
			{
                if (rightsName == value) return;
				rightsName = value;
				_isDirty = true;
				OnPropertyChanged(VAdminUserRightsColumn.RightsName.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string RightsCode
		{
			get{ return rightsCode; }
			set 
			{
                if (rightsCode == value) return;
				rightsCode = value;
				_isDirty = true;
				OnPropertyChanged(VAdminUserRightsColumn.RightsCode.ToString());
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string RightsDescription
		{
			get{ return rightsDescription; }
			set 
			{
                if (rightsDescription == value) return;
				rightsDescription = value;
				_isDirty = true;
				OnPropertyChanged(VAdminUserRightsColumn.RightsDescription.ToString());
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
		    // Tag is compared by reference. It never marks the entity dirty and raises no event.
		    set 
		    {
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
			set { _isNew = value; }
		}

		/// <summary>
		/// Returns the name of the View that this object represents.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public string ViewName
		{
			get { return "V_AdminUserRights"; }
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
			// All three flags are cleared. A single PropertyChanged is raised with an empty name
			// instead of one for each property.
			_isDeleted = false;
			_isDirty = false;
			_isNew = false;
			OnPropertyChanged(string.Empty);
		}
		
		/// <summary>
		/// This method throws a <c>NotSupportedException</c>.
		/// </summary>
		public virtual void CancelChanges()
		{
			throw new NotSupportedException("Method currently not Supported.");
		}
        
		
	    /// <summary>
	    /// This method flags an object to be deleted when it is persisted to the database.
	    /// </summary>
	    public virtual void MarkToDelete()
	    {
		    // This only sets the flag; IsDirty and IsNew keep their values.
		    _isDeleted = true;
	    }
		
		/// <summary>
		/// The Copy() method returns a new object populated with the values 
		/// of the current instance.  The new object is not part of the
		/// collection.
		/// </summary>
		/// <returns>VAdminUserRightsBase</returns>
		public virtual VAdminUserRightsBase Copy()
		{
            // Tag and the state flags of the source are not copied. AcceptChanges leaves the copy
            // clean, not new and not deleted, whatever state the source is in.
            VAdminUserRights copy = new VAdminUserRights();
			copy.AdminUserRightsId = this.AdminUserRightsId;
			copy.AdminUserId = this.AdminUserId;
			copy.RightsId = this.RightsId;
			copy.AdminUserName = this.AdminUserName;
			copy.AdminUserPassword = this.AdminUserPassword;
			copy.RightsName = this.RightsName;
			copy.RightsCode = this.RightsCode;
			copy.RightsDescription = this.RightsDescription;
			copy.AcceptChanges();
			return copy;
		}
		
		#region ICloneable Members
		/// <summary>
		/// Returns a copy of the current object. Note that the copy
		/// is not a member of any collection.
		/// </summary>
		/// <returns>VAdminUserRightsBase</returns>
		/// <remarks>
		/// The actual implementation simply wraps the Copy() method.
		/// </remarks>
		public object Clone() 
		{
			return Copy();
		}
				
        /// <summary>
        /// Helper to attempt cast of a Clone() result.
        /// </summary>
        /// <param name="x">object</param>
		public static object MakeCopyOf(object x)
		{
			// Any object that does not implement ICloneable throws NotSupportedException, rather
			// than returning null.
			if(x is ICloneable)
				return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		#endregion
				
		/// <summary>
		/// Equality overload. Compares property values.
		/// </summary>
		/// <param name="toObject">VAdminUserRightsBase</param>
		public virtual bool Equals(VAdminUserRightsBase toObject)
		{
			if(toObject == null)
			{
				return false;
			}
			// This resolves to the static overload, which compares the eight property values only.
			// Tag and the state flags are ignored.
			return Equals(this, toObject);

		}
        
	    /// <summary>
	    /// A static overload of the Equals method, comparing
	    /// property values in both objects.
	    /// </summary>
        /// <param name="Object1">VAdminUserRightsBase</param>
        /// <param name="Object2">VAdminUserRightsBase</param>
	    public static bool Equals(VAdminUserRightsBase Object1, VAdminUserRightsBase Object2)
	    {
			// null checks
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

            // Every pair is checked, even after a mismatch is found. A pair is equal when both
            // values hold the same value or both are null.
            bool result = true;
			if (Object1.AdminUserRightsId != Object2.AdminUserRightsId)
				result = false;
            if(Object1.AdminUserId.HasValue && Object2.AdminUserId.HasValue)
            {
				if (Object1.AdminUserId!= Object2.AdminUserId)
					result = false;
				}
			else
			{
				if (Object1.AdminUserId.HasValue != Object2.AdminUserId.HasValue)
				{
					result = false;
				}
			}
            if(Object1.RightsId.HasValue && Object2.RightsId.HasValue)
            {
				if (Object1.RightsId!= Object2.RightsId)
					result = false;
				}
			else
			{
				if (Object1.RightsId.HasValue != Object2.RightsId.HasValue)
				{
					result = false;
				}
			}
			// The casts to object make these tests check for null by reference. The inner
			// comparison uses string ==, which compares the text ordinally.
			if(((object)Object1.AdminUserName) != null && ((object)Object2.AdminUserName) != null)
            {
				if (Object1.AdminUserName != Object2.AdminUserName)
					result = false;
				}
			else
			{
				if (((object)Object1.AdminUserName == null) != ((object)Object2.AdminUserName == null))
				{
					result = false;
				}
			}
			if(((object)Object1.AdminUserPassword) != null && ((object)Object2.AdminUserPassword) != null)
            {
				if (Object1.AdminUserPassword != Object2.AdminUserPassword)
					result = false;
				}
			else
			{
				if (((object)Object1.AdminUserPassword == null) != ((object)Object2.AdminUserPassword == null))
				{
					result = false;
				}
			}
			if(((object)Object1.RightsName) != null && ((object)Object2.RightsName) != null)
            {
				if (Object1.RightsName != Object2.RightsName)
					result = false;
				}
			else
			{
				if (((object)Object1.RightsName == null) != ((object)Object2.RightsName == null))
				{
					result = false;
				}
			}
			if(((object)Object1.RightsCode) != null && ((object)Object2.RightsCode) != null)
            {
				if (Object1.RightsCode != Object2.RightsCode)
					result = false;
				}
			else
			{
				if (((object)Object1.RightsCode == null) != ((object)Object2.RightsCode == null))
				{
					result = false;
				}
			}
			if(((object)Object1.RightsDescription) != null && ((object)Object2.RightsDescription) != null)
            {
				if (Object1.RightsDescription != Object2.RightsDescription)
					result = false;
				}
			else
			{
				if (((object)Object1.RightsDescription == null) != ((object)Object2.RightsDescription == null))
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
 			// No ordering is defined, so sorting a list of these entities throws.
 			throw new NotSupportedException();
        }
        
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Subscribers are not written with the entity when it is serialized.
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
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Notifies observers that a property change has occurred.	
		/// </summary>
		/// <param name="e">Event data</param>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
            if (null != PropertyChanged)
            {
                PropertyChanged(this, e);
            }
		}
		#endregion
		#region Shared Methods
		public static object GetPropertyValueByName(VAdminUserRights entity,
		  string propertyName)
		{
			// An unknown name gives null rather than throwing. The cases must keep the same
			// spelling as the property names.
			switch(propertyName)
			{
				case "AdminUserRightsId" :
					return entity.AdminUserRightsId;
				case "AdminUserId" :
					return entity.AdminUserId;
				case "RightsId" :
					return entity.RightsId;
				case "AdminUserName" :
					return entity.AdminUserName;
				case "AdminUserPassword" :
					return entity.AdminUserPassword;
				case "RightsName" :
					return entity.RightsName;
				case "RightsCode" :
					return entity.RightsCode;
				case "RightsDescription" :
					return entity.RightsDescription;
				default:
				    return null;
			}
		}

		public object GetPropertyValueByName(string propertyName)
		{
			// The cast gives null for any subclass other than VAdminUserRights. The static method
			// then reads properties from null.
			return GetPropertyValueByName(this as VAdminUserRights, propertyName);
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
			// {9} puts the type name first, and each property follows on its own line. The
			// password prints as ******** whenever it is not null, so it never shows in this text.
			return string.Format(CultureInfo.InvariantCulture,
			   "{9}" +
			   "{8}- AdminUserRightsId: {0}" +
			   "{8}- AdminUserId: {1}" +
			   "{8}- RightsId: {2}" +
			   "{8}- AdminUserName: {3}" +
			   "{8}- AdminUserPassword: {4}" +
			   "{8}- RightsName: {5}" +
			   "{8}- RightsCode: {6}" +
			   "{8}- RightsDescription: {7}" +
			   "{8}",
               AdminUserRightsId,
				AdminUserId.HasValue == false ? string.Empty : AdminUserId.ToString(),
				RightsId.HasValue == false ? string.Empty : RightsId.ToString(),
				AdminUserName == null ? string.Empty : AdminUserName.ToString(),
				AdminUserPassword == null ? string.Empty : "********",
				RightsName == null ? string.Empty : RightsName.ToString(),
				RightsCode == null ? string.Empty : RightsCode.ToString(),
				RightsDescription == null ? string.Empty : RightsDescription.ToString(),
				Environment.NewLine,
				GetType());
		 }
		#endregion
    }
}
