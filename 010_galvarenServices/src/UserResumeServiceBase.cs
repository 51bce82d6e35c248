#region Using Directives

using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Web;
using System.ComponentModel;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;



#endregion

namespace galvaren.Services
{
	/// <summary>
	/// This class is the base service class for <see cref="UserResume"/> entities.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class UserResumeServiceBase : ServiceBase<UserResume, UserResumeKey>
	{
		///<summary>
		/// Creates a new <see cref="UserResume"/> instance and sets its properties.
		///</summary>
		public static UserResume CreateUserResume(System.Guid userResumeId, System.Nullable<System.Guid> userId, System.Nullable<System.Guid> majorCategoryId, System.String realName, System.Nullable<System.Boolean> gender, System.String photo, System.Nullable<System.DateTime> birthDate, System.Nullable<System.Int32> personHeight, System.Nullable<System.Boolean> isMarry, System.String nativePlace, System.String registerPlace, System.String address, System.String zipCode, System.String idType, System.String idNumber, System.String educatioinDegred, System.String school, System.String language, System.String languageLevel, System.String workYear, System.String pay, System.String workNature, System.String phone, System.String mobilePhone, System.String email, System.String otherContact, System.Nullable<System.Boolean> haveFriends, System.String enclosure1, System.String enclosure2, System.String enclosure3)
		{
			// This only assigns the given values. Nothing is validated, checked against IsValid,
			// or written to the data source. Null nullable arguments are stored as null.
			UserResume instance = new UserResume();
			instance.UserResumeId = userResumeId;
			instance.UserId = userId;
			instance.MajorCategoryId = majorCategoryId;
			instance.RealName = realName;
			instance.Gender = gender;
			instance.Photo = photo;
			instance.BirthDate = birthDate;
			instance.PersonHeight = personHeight;
			instance.IsMarry = isMarry;
			instance.NativePlace = nativePlace;
			instance.RegisterPlace = registerPlace;
			instance.Address = address;
			instance.ZipCode = zipCode;
			instance.IdType = idType;
			instance.IdNumber = idNumber;
			instance.EducatioinDegred = educatioinDegred;
			instance.School = school;
			instance.Language = language;
			instance.LanguageLevel = languageLevel;
			instance.WorkYear = workYear;
			instance.Pay = pay;
			instance.WorkNature = workNature;
			instance.Phone = phone;
			instance.MobilePhone = mobilePhone;
			instance.Email = email;
			instance.OtherContact = otherContact;
			instance.HaveFriends = haveFriends;
			instance.Enclosure1 = enclosure1;
			instance.Enclosure2 = enclosure2;
			instance.Enclosure3 = enclosure3;
			// The instance is not persisted. Pass it to Insert or Save to store it.
			return instance;
		}
		#region security
		/// <summary>
		///Get the security context object.
		///</summary>
		public static SecurityContext<UserResume> SecurityContext {
			// Backed by a static field that is created once per AppDomain. Every service instance
			// and every thread share the same security context.
			get {return securityContext;}
		}

		/// <summary>
		/// Gets the <see cref="UserResume"/> object specified by the <see cref="UserResumeKey"/>.
		/// </summary>
		/// <param name="key">A <see cref="UserResumeKey"/> instance that has the data to search on.</param>
		/// <returns>A <see cref="UserResume"/> object if found.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public override UserResume Get(UserResumeKey key)
		{
			// A null key throws NullReferenceException right here, before any authorization check
			// or data access.
			return GetByUserResumeId(key.UserResumeId);
		}


		/// <summary>
		/// Gets a row from the UserResume table using the UNIQUE INDEX.
		/// </summary>
		/// <param name="userResumeId"></param>
		/// <returns>Returns a <see cref="UserResume"/> object.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual UserResume GetByUserResumeId(System.Guid userResumeId)
		{
			// Only the entity is returned, so the count is discarded. The lookup reads from row 0
			// with a page of defaultMaxRecords (10000) rows.
			int count = -1;
			return GetByUserResumeId(userResumeId, 0, defaultMaxRecords, out count);
		}

		
			
		///<summary>
		/// Returns the <see cref="galvaren.Entities.UserResume"/> object with the specified primary key value.
		///</summary>
		/// <param name="userResumeId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of rows in the DataSource.</param>
		/// <returns>A <see cref="UserResume"/> object with the associated data.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual UserResume GetByUserResumeId(System.Guid userResumeId, int start, int pageLength, out int totalCount)
		{
			// Authorization comes before any connection or transaction work. A refusal raised here
			// leaves nothing to roll back. The string is the operation name handed to the security
			// context.
			SecurityContext.IsAuthorized("GetByUserResumeId");
			// Out parameters must be assigned on every path, including the swallowed-exception
			// path. Presetting -1 gives callers a value they can tell apart from a real count of
			// 0.
			totalCount = -1;
			UserResume entity = null;
			TransactionManager transactionManager = null;
			
			try
			{
				// Create a new transaction or join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// The provider is taken from ConnectionScope.Current after the transaction call,
				// so it belongs to the same scope as the transaction manager.
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// Start is a row offset from 0 and pageLength is a row count. Even this single-row
				// lookup takes paging arguments.
				entity = currentProvider.UserResumeProvider.GetByUserResumeId(transactionManager, userResumeId, start, pageLength, out totalCount);
				
				// Returning inside the try means the return after the catch is reached only on a
				// swallowed exception.
				return entity;
			}
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				// HandleException decides, under the policy named by layerExceptionPolicy, whether
				// the exception propagates. A bare throw rethrows it with its original stack
				// trace. When it returns false, execution falls through to the return below.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			// This line is reached only when an exception was swallowed. Entity is then still
			// null, so callers cannot tell a failed lookup from a missing row. TotalCount stays at
			// -1 in that case.
			return entity;
		}
		
		
		///<summary>
		/// Returns an TList&lt;UserResume&gt; class object that contains a collection of child <see cref="galvaren.Entities.UserResume"/> objects
		/// with the specified primary key values.
		///</summary>
		///<remarks>
		/// This method call the stored procedure that was generated by CodeSmith.
		/// We recommend that you <c>DeepLoad</c> the child entities by calling one of the <c>DeepLoad</c> methods in this generated class
		/// so that you get the child data instances back as part of the <see cref="galvaren.Entities.UserResume"/> object.
		///</remarks>
		/// <param name="userId"></param>
		/// <returns>An TList&lt;UserResume&gt; object with the associated data.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<UserResume> GetByUserId(System.Nullable<System.Guid> userId)
		{
			int count = -1;
			return GetByUserId(userId, 0, defaultMaxRecords, out count);
		}
		
		///<summary>
		/// Returns an TList&lt;UserResume&gt; class object that contains a collection of child <see cref="galvaren.Entities.UserResume"/> objects
		/// with the specified primary key values.
		///</summary>
		///<remarks>
		/// This method call the stored procedure that was generated by CodeSmith.
		/// We recommend that you <c>DeepLoad</c> the child entities by calling one of the <c>DeepLoad</c> methods in this generated class
		/// so that you get the child data instances back as part of the <see cref="galvaren.Entities.UserResume"/> object.
		///</remarks>
		/// <param name="userId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of rows in the DataSource.</param>
		/// <returns>An TList&lt;UserResume&gt; object with the associated data.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<UserResume> GetByUserId(System.Nullable<System.Guid> userId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByUserId");
			totalCount = -1;
			TList<UserResume> entity = null;
			TransactionManager transactionManager = null;
			
			try
			{
				// Create a new transaction or join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The list holds at most pageLength rows starting at start. TotalCount reports the
				// full number of matches.
				entity = currentProvider.UserResumeProvider.GetByUserId(transactionManager, userId, start, pageLength, out totalCount);
				
				return entity;
			}
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		
		
		///<summary>
		/// Returns an TList&lt;UserResume&gt; class object that contains a collection of child <see cref="galvaren.Entities.UserResume"/> objects
		/// with the specified primary key values.
		///</summary>
		///<remarks>
		/// This method call the stored procedure that was generated by CodeSmith.
		/// We recommend that you <c>DeepLoad</c> the child entities by calling one of the <c>DeepLoad</c> methods in this generated class
		/// so that you get the child data instances back as part of the <see cref="galvaren.Entities.UserResume"/> object.
		///</remarks>
		/// <param name="majorCategoryId"></param>
		/// <returns>An TList&lt;UserResume&gt; object with the associated data.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<UserResume> GetByMajorCategoryId(System.Nullable<System.Guid> majorCategoryId)
		{
			int count = -1;
			return GetByMajorCategoryId(majorCategoryId, 0, defaultMaxRecords, out count);
		}
		
		///<summary>
		/// Returns an TList&lt;UserResume&gt; class object that contains a collection of child <see cref="galvaren.Entities.UserResume"/> objects
		/// with the specified primary key values.
		///</summary>
		///<remarks>
		/// This method call the stored procedure that was generated by CodeSmith.
		/// We recommend that you <c>DeepLoad</c> the child entities by calling one of the <c>DeepLoad</c> methods in this generated class
		/// so that you get the child data instances back as part of the <see cref="galvaren.Entities.UserResume"/> object.
		///</remarks>
		/// <param name="majorCategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of rows in the DataSource.</param>
		/// <returns>An TList&lt;UserResume&gt; object with the associated data.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<UserResume> GetByMajorCategoryId(System.Nullable<System.Guid> majorCategoryId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByMajorCategoryId");
			totalCount = -1;
			TList<UserResume> entity = null;
			TransactionManager transactionManager = null;
			
			try
			{
				// Create a new transaction or join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entity = currentProvider.UserResumeProvider.GetByMajorCategoryId(transactionManager, majorCategoryId, start, pageLength, out totalCount);
				
				return entity;
			}
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		
		
		///<summary>
		/// Returns an TList&lt;UserResume&gt; class object that contains a collection of child <see cref="galvaren.Entities.UserResume"/> objects
		/// with the specified primary key values.
		///</summary>
		///<remarks>
		/// This method call the stored procedure that was generated by CodeSmith.
		/// We recommend that you <c>DeepLoad</c> the child entities by calling one of the <c>DeepLoad</c> methods in this generated class
		/// so that you get the child data instances back as part of the <see cref="galvaren.Entities.UserResume"/> object.
		///</remarks>
		/// <param name="realName"></param>
		/// <returns>An TList&lt;UserResume&gt; object with the associated data.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<UserResume> GetByRealName(System.String realName)
		{
			int count = -1;
			return GetByRealName(realName, 0, defaultMaxRecords, out count);
		}
		
		///<summary>
		/// Returns an TList&lt;UserResume&gt; class object that contains a collection of child <see cref="galvaren.Entities.UserResume"/> objects
		/// with the specified primary key values.
		///</summary>
		///<remarks>
		/// This method call the stored procedure that was generated by CodeSmith.
		/// We recommend that you <c>DeepLoad</c> the child entities by calling one of the <c>DeepLoad</c> methods in this generated class
		/// so that you get the child data instances back as part of the <see cref="galvaren.Entities.UserResume"/> object.
		///</remarks>
		/// <param name="realName"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of rows in the DataSource.</param>
		/// <returns>An TList&lt;UserResume&gt; object with the associated data.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<UserResume> GetByRealName(System.String realName, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRealName");
			totalCount = -1;
			TList<UserResume> entity = null;
			TransactionManager transactionManager = null;
			
			try
			{
				// Create a new transaction or join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entity = currentProvider.UserResumeProvider.GetByRealName(transactionManager, realName, start, pageLength, out totalCount);
				
				return entity;
			}
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		
		/// <summary>
		/// Gets All UserResume objects.
		/// Retrieves all of the rows in the UserResume table.
		/// </summary>
		public override TList<UserResume> GetAll()
		{
			int count = -1;
			// Without paging arguments, at most defaultMaxRecords rows come back. With 25,000 rows
			// in the table the list holds the first 10,000, and the true total goes into count,
			// which is discarded here.
			return GetAll(0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets All UserResume objects.
		/// Retrieves all of the rows in the UserResume table.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. Number of rows in the DataSource.</param>
		public virtual TList<UserResume> GetAll(int start, int pageLength, out int totalCount)
		{
			// The collection read uses the same pattern as the single-row lookups. It only rolls
			// back on failure and returns null if the exception is swallowed.
			SecurityContext.IsAuthorized("GetAll");
			TList<UserResume> entity = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			
			try
			{
				// Create a new transaction or join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entity = currentProvider.UserResumeProvider.GetAll(transactionManager, start, pageLength, out totalCount);
				return entity;
			}
			catch (Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
			
		/// <summary>
		/// Gets a page of UserResume objects.
		/// </summary>
		/// <param name="totalCount">Out. number total of records.</param>
		public virtual TList<UserResume> GetPaged(out int totalCount)
		{
			// The where clause and order are both null. The first page holds up to 10,000 rows,
			// while totalCount can report more than the returned list's Count. Example: 12,000
			// matching rows give Count 10,000 and totalCount 12,000.
			return GetPaged(null,null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets a page of UserResume objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. number total of records.</param>
		public virtual TList<UserResume> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		
		/// <summary>
		/// Gets a page of UserResume objects.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out. number total of records.</param>
		public override TList<UserResume> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// Both shorter GetPaged overloads end up here, so this one operation name covers all
			// of them.
			SecurityContext.IsAuthorized("GetPaged");
			TList<UserResume> entity = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			
			try
			{
				// Create a new transaction or join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entity = currentProvider.UserResumeProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
				return entity;
			}
			catch (Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
			
		
		/// <summary>
		/// Gets the total items.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query.</param>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The count comes from a full GetPaged call whose rows are thrown away, so it still
			// reads up to defaultMaxRecords rows. The return value and the out parameter always
			// hold the same number. It is -1 if GetPaged swallowed an exception.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}
		
		/// <summary>
		/// Returns all rows from the UserResume table that match the criteria 'WHERE'.
		/// </summary>
		/// <returns>Returns a typed <see cref="TList`T"/> instance.</returns>
		public virtual TList<UserResume> Find(string whereClause)
		{
			int count = -1;
			// Reads from row 0 with a page of defaultMaxRecords rows, so at most 10,000 rows are
			// returned. The total count is discarded.
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		/// Find all rows matching the 'WHERE' clause using paging.
		/// </summary>
		/// <remarks>
		/// To get paging information as an output, please check out the other overload of this method.
		/// By default, parameter "PageLength" is set to the value of UserResumeService.DefaultMaxRecords property. 
		/// </remarks>		
		/// <returns>Returns a typed <see cref="TList`T"/> instance.</returns>
		/// <param name="whereClause">
		///	<para>The expression that must evaluate to either a <c>true</c> or <c>false</c> that specifies the condition for the rows returned 
		///	by a query.
		///	<para>The expression contains either two column names that are 
		/// compared with each other or a column name (a value) and a constant expression that are compared using a logical operator 
		/// (example: "productName LIKE 'G%'", "productName LIKE 'G%' OR productName LIKE 'A%'", "productName LIKE 'G%' OR categoryID > 2").
		/// The table or view columns referenced in the expression may be omitted if it is qualified in the associated <i>filterParameters</i>.
		///</para>
		///<para>:NET Framework provides a number of methods to construct a simple filter expression.
		/// The <see cref="SqlFilter"/> class can be used to filter only columns of type <see cref="SqlDbType"/>.
		/// <code>using (SqlFilterParameter parameter = new SqlFilterParameter("@ColumnName", SqlDbType.Int, value))</code>
		/// The <see cref="SqlClosedParameter"/> class can be used to filter any columns type indifferently (ie: sql_variant ColumnType).
		///	<code>using (SqlClosedParameter parameter = new SqlClosedParameter("ColumnName", "==", value))</code>
		/// </para>
		/// <para>
		/// The following example substitutes actual column values for the parameters "@Age" and "@Name".
		/// <para>using(SqlFilter productNameFilter = new SqlFilter("@ProductName", SqlDbType.NVarChar))</para>
		/// <para>using(SqlClosedParameter categoryIdFilter = new SqlClosedParameter("CategoryId", EqualityOperator.LessThan, value))</para>
		/// <para>myDAO.Find(productNameFilter.Or(categoryIdFilter));</para>
		/// </para><para>
		/// When possible, recommendation is to parameterize external inputs using filter parameters.</para></para>
		/// <para>
		/// Examples of invalid input that can result in SQL Injection attack - 
		///	"0; DROP TABLE Territories". More Information: http://www.nextgenerics.com/kb/SQLInjection/show_entry/89
		/// </para>
		/// </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return. Default value is Int32.MaxValue.</param>
		/// <param name="totalCount">Out. Number of rows in the DataSource.</param>
		/// <seealso cref="NetTiers.Data.SqlFilterParameter"/>
		/// <seealso cref="NetTiers.Data.SqlClosedParameter"/>
		public override TList<UserResume> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			// A swallowed exception leaves entity null and totalCount at -1.
			SecurityContext.IsAuthorized("Find");
			TList<UserResume> entity = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			
			try
			{
				// Create a new transaction or join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entity = currentProvider.UserResumeProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
				return entity;
			}
			catch (Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		///<summary>
		/// Find all rows matching the 'WHERE' clause.
		///</summary>
		public virtual TList<UserResume> Find(IFilterParameterCollection parameters)
		{
			// Null orderBy leaves the ordering to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// Find all rows matching the 'WHERE' clause and with sort criteria.
		/// </summary>
		/// <remarks>
		/// To get paging information as an output, please check out the other overload of this method.
		/// By default, parameter "PageLength" is set to the value of UserResumeService.DefaultMaxRecords property. 
		/// </remarks>
		public virtual TList<UserResume> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The initial value has no effect, because the callee sets count to -1 before doing
			// anything.
			int count = 0;
			// Reads from row 0 with a page of defaultMaxRecords rows. The total count is
			// discarded, so callers needing it must use the paged overload.
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);

		}

		///<summary>
		/// Find all rows matching the filter parameters.
		///</summary>
		/// <param name="parameters">The filter parameters that specify the condition for the rows returned by a query.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of rows in the DataSource.</param>
		public virtual TList<UserResume> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// This uses the same operation name as the where-clause overload of Find, so both
			// overloads are authorized alike.
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<UserResume> entity = null;
			count = -1;
			
			try
			{
				// Create a new transaction or join the current one
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entity = currentProvider.UserResumeProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
				return entity;				
				
			}
			catch (Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		#endregion
		#region Insert

		/// <summary>
		/// Inserts a <see cref="UserResume"/> object.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="entity"><see cref="UserResume"/> object to insert.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert)]
		public override bool Insert(UserResume entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validate the entity
			if (!entity.IsValid)
			{
				// Validation runs outside the try block. EntityNotValidException therefore never
				// reaches HandleException, and no transaction is opened for an invalid entity. A
				// null entity throws NullReferenceException at the IsValid check.
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			bool result = false;
			TransactionManager transactionManager = null;

			//Start Transaction
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction so it records whether
				// the caller already had a transaction open in this scope. Reading it after that
				// call could see the transaction this method just opened, and the commit below
				// would then be skipped.
				bool mustCommit = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The result is the provider's own success flag. It stays false if an exception is
				// swallowed below.
				result = currentProvider.UserResumeProvider.Insert(transactionManager, entity);
				// The commit runs only when no transaction existed on entry, so a caller that
				// opened its own transaction keeps control of when it commits. The IsOpen check
				// keeps a closed manager from being committed.
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
							
				
				// The rollback above is not gated on the value captured on entry. A failure here
				// rolls back the manager even when it belongs to the caller, while the commit is
				// left to the caller. HandleException applies the policy named by
				// layerExceptionPolicy. A bare throw keeps the original stack trace. When it
				// returns false, the exception is swallowed and the method returns false.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		#endregion
		
		#region InsertCollection

		///<summary>
		/// Insert a TList of <c>UserResume</c> instances within a transaction.
		///</summary>
		/// <returns>Returns the inserted collection.</returns>
		/// <param name="entityCollection"><c>TList&lt;UserResume&gt;</c> instance.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Insert)]
		public virtual TList<UserResume> Insert(TList<UserResume> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validate the entity
			if (!entityCollection.IsValid)
			{
				// The whole list must pass IsValid before anything is written.
				// DomainUtil.GetErrorsFromList gathers the errors into the exception, so one
				// invalid item blocks the entire batch.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager transactionManager = null;

			//Start Transaction
			try
			{			
				bool mustCommit = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The provider gets the one transaction manager for the whole list. The single
				// commit or rollback below is the only one this method issues for the batch.
				currentProvider.UserResumeProvider.Insert(transactionManager, entityCollection);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			
			// The same list instance passed in is returned. It is returned even when an exception
			// was swallowed, so the return value does not signal success.
			return entityCollection;		
		}
		#endregion
		
		#region Update

		/// <summary>
		/// Updates an existing <see cref="UserResume"/> object.
		/// </summary>
		/// <param name="entity"><see cref="UserResume"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool Update(UserResume entity)
		{
			SecurityContext.IsAuthorized("Update");
			// Validate the entity
			if (!entity.IsValid)
			{
				// An invalid entity is rejected before a transaction is opened. A null entity
				// throws NullReferenceException at the IsValid check.
				throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			bool result = false;
			TransactionManager transactionManager = null;
			
			//Start Transaction
			try
			{			
				bool mustCommit = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.UserResumeProvider.Update(transactionManager, entity);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}


		///<summary>
		/// Update a TList of <c>UserResume</c> instances within a transaction.
		///</summary>
		/// <returns>Returns the updated collection.</returns>
		/// <param name="entityCollection"><c>TList&lt;UserResume&gt;</c> instance.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual TList<UserResume> Update(TList<UserResume> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// Validate the entity
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager transactionManager = null;

			//Start Transaction
			try
			{			
				bool mustCommit = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.UserResumeProvider.Update(transactionManager, entityCollection);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			
			// The same list instance is returned whether or not the update went through.
			return entityCollection;		
			
		}
		#endregion
		
		#region Save

		/// <summary>
		/// Saves the <see cref="UserResume"/> object and returns the newly saved object.
		/// </summary>
		/// <param name="entity"><see cref="UserResume"/> object to save.</param>
		/// <returns>Returns the saved <see cref="UserResume"/> object.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override UserResume Save(UserResume entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Validate the entity
			if (!entity.IsValid)
			{
				// Save is checked under its own operation name, "Save", separate from "Insert" and
				// "Update".
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			TransactionManager transactionManager = null;
			
			//Start Transaction
			try
			{			
				bool mustCommit = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is not used. The method hands back the reference it
				// was given.
				currentProvider.UserResumeProvider.Save(transactionManager, entity);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The same reference passed in is returned. If an exception was swallowed, this looks
			// the same as a successful save.
			return entity;
		}


		///<summary>
		/// Save a TList of <c>UserResume</c> instances within a transaction.
		///</summary>
		/// <returns>Returns the saved collection.</returns>
		/// <param name="entityCollection"><c>TList&lt;UserResume&gt;</c> instance.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual TList<UserResume> Save(TList<UserResume> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Validate the entity
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager transactionManager = null;

			//Start Transaction
			try
			{			
				bool mustCommit = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.UserResumeProvider.Save(transactionManager, entityCollection);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			
			// The same list instance is returned whether or not the save went through.
			return entityCollection;		
			
		}
		#endregion

		#region Delete

		/// <summary>
		/// Deletes an existing <see cref="UserResume"/> object.
		/// </summary>
		/// <param name="entity"><see cref="UserResume"/> object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public override bool Delete(UserResume entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Validate the entity
			if (!entity.IsValid)
			{
				// Deleting through this overload requires the entity to pass IsValid, so an entity
				// whose field values fail validation cannot be deleted here. Delete by Guid
				// performs no such check.
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			bool result = false;
			TransactionManager transactionManager = null;

		
			try
			{
					
				bool mustCommit = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				result = currentProvider.UserResumeProvider.Delete(transactionManager, entity);
				
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();

			}
			
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		#endregion
		
		#region Delete By Collection

		///<summary>
		/// Deletes a <c>TList&lt;UserResume&gt;</c> instance.
		///</summary>
		/// <returns>Returns the deleted collection.</returns>
		/// <param name="entityCollection"><c>TList&lt;UserResume&gt;</c> instance.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public virtual TList<UserResume> Delete(TList<UserResume> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			// Validate the entity
			if (!entityCollection.IsValid)
			{
				// One invalid item blocks the delete of the whole list.
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager transactionManager = null;

			//Start Transaction
			try
			{
				bool mustCommit = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.UserResumeProvider.Delete(transactionManager, entityCollection);
				
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same list instance is returned even after a swallowed failure, so callers cannot
			// read success from it.
			return entityCollection;		
			
		}
		#endregion

		#region Delete By PrimaryKey

		///<summary>
		/// Deletes a row in the UserResume table using a <see cref="UserResumeKey"/> instance.
		///</summary>
		/// <returns>Returns true if operation succeeded.</returns>
		/// <param name="key"><see cref="UserResumeKey"/> instance.</param>		
		public bool Delete(UserResumeKey key)
		{
			// A null key throws NullReferenceException here. Authorization happens in the Guid
			// overload, under the same "Delete" name.
			return Delete(key.UserResumeId);
		}
		
		///<summary>
		/// Deletes a row in the UserResume table using the <c>UNIQUE</c> INDEX.
		///</summary>
		/// <returns>Returns true if operation succeeded.</returns>
		/// <param name="userResumeId"></param>
		[DataObjectMethodAttribute(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Guid userResumeId)
		{
			SecurityContext.IsAuthorized("Delete");
			bool result = false;
			TransactionManager transactionManager = null;
			
			//Start Transaction
			try
			{			
				bool mustCommit = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// Deletes by id alone. The row is not loaded or validated first.
				result = currentProvider.UserResumeProvider.Delete(transactionManager, userResumeId);
				
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
				
			}
			
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// False either when the provider reports failure or when an exception was swallowed.
			return result;
		}
		#endregion
		#region Custom Methods DeepLoad By FK

		///<summary>
		/// Gets a row from the <i>UserResume</i> table using the UNIQUE INDEX using lazy or deep loading.
		///</summary>
		///<param name="deep">A flag indicating whether to loop recursively over all encountered Entity properties until all properties are loaded.</param>
		///<param name="deepLoadType">The DeepLoad Method type</param>
		///<param name="childTypes">Allows to explicitly specify which property should be deep loaded by passing in a list of types. An EntityProperty of an other type encountered in the TList is simply set to it's default value (null). Note that only the necessary queries to get all explicitly types are used.The method may lazy load other properties not contained in the list if there is no other way to load their value.</param>
		///<param name="userResumeId"></param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual UserResume DeepLoadByUserResumeId(System.Guid userResumeId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByUserResumeId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByUserResumeId runs its own authorization check, and DeepLoad runs another named
			// "DeepLoad". A caller therefore needs all three operation names granted. The lookup
			// and the deep load each open or join a transaction separately.
			UserResume entity = GetByUserResumeId(userResumeId);
			// GetByUserResumeId returns null when no row matches or when its exception was
			// swallowed. In either case the deep load is skipped and null is returned.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}
		
		
		///<summary>
		/// Gets rows from the datasource based on the FK_UserInfo_Resume_UserId index.
		///</summary>
		///<param name="deep">A flag indicating whether to loop recursively over all encountered Entity properties until all properties are loaded.</param>
		///<param name="deepLoadType">The DeepLoad Method type</param>
		///<param name="childTypes">Allows to explicitly specify which property should be deep loaded by passing in a list of types. An EntityProperty of an other type encountered in the TList is simply set to it's default value (null). Note that only the necessary queries to get all explicitly types are used.The method may lazy load other properties not contained in the list if there is no other way to load their value.</param>
		/// <param name="userId"></param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<UserResume> DeepLoadByUserId(System.Nullable<System.Guid> userId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByUserId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByUserId reads at most defaultMaxRecords rows, so only those rows are deep
			// loaded.
			TList<UserResume> entityCollection = GetByUserId(userId);
			// The deep load is skipped if the lookup returned null.
			if (entityCollection != null)
				DeepLoad(entityCollection, deep, deepLoadType, childTypes);
				
			return entityCollection;
		}
		
		
		///<summary>
		/// Gets rows from the datasource based on the FK_UserResume_UserInfoMajorCategory_MajorId index.
		///</summary>
		///<param name="deep">A flag indicating whether to loop recursively over all encountered Entity properties until all properties are loaded.</param>
		///<param name="deepLoadType">The DeepLoad Method type</param>
		///<param name="childTypes">Allows to explicitly specify which property should be deep loaded by passing in a list of types. An EntityProperty of an other type encountered in the TList is simply set to it's default value (null). Note that only the necessary queries to get all explicitly types are used.The method may lazy load other properties not contained in the list if there is no other way to load their value.</param>
		/// <param name="majorCategoryId"></param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<UserResume> DeepLoadByMajorCategoryId(System.Nullable<System.Guid> majorCategoryId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByMajorCategoryId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByMajorCategoryId reads at most defaultMaxRecords rows, so only those rows are
			// deep loaded.
			TList<UserResume> entityCollection = GetByMajorCategoryId(majorCategoryId);
			if (entityCollection != null)
				DeepLoad(entityCollection, deep, deepLoadType, childTypes);
				
			return entityCollection;
		}
		
		
		///<summary>
		/// Gets rows from the datasource based on the FK_UserInfo_Resume_RealName index.
		///</summary>
		///<param name="deep">A flag indicating whether to loop recursively over all encountered Entity properties until all properties are loaded.</param>
		///<param name="deepLoadType">The DeepLoad Method type</param>
		///<param name="childTypes">Allows to explicitly specify which property should be deep loaded by passing in a list of types. An EntityProperty of an other type encountered in the TList is simply set to it's default value (null). Note that only the necessary queries to get all explicitly types are used.The method may lazy load other properties not contained in the list if there is no other way to load their value.</param>
		/// <param name="realName"></param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual TList<UserResume> DeepLoadByRealName(System.String realName, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRealName");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByRealName reads at most defaultMaxRecords rows, so only those rows are deep
			// loaded.
			TList<UserResume> entityCollection = GetByRealName(realName);
			if (entityCollection != null)
				DeepLoad(entityCollection, deep, deepLoadType, childTypes);
				
			return entityCollection;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IUserResume"/> object.
		/// </summary>
		/// <param name="entity"><see cref="UserResume"/> instance</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(UserResume entity)
		{
			// Defaults are no recursion, IncludeChildren, and System.Type.EmptyTypes. EmptyTypes
			// passes an empty array rather than null to the params parameter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IUserResume"/> object.
		/// </summary>
		/// <param name="entity"><see cref="UserResume"/> instance</param>
		/// <param name="deep">A flag indicating whether to loop recursively over all encountered Entity properties until all properties are loaded.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(UserResume entity, bool deep)
		{
			// The same defaults as the single-argument overload, except that recursion is up to
			// the caller.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IUserResume"/> object.
		/// </summary>
		/// <param name="entity"><see cref="UserResume"/> instance</param>
		/// <param name="deep">A flag indicating whether to loop recursively over all encountered Entity properties until all properties are loaded.</param>
		/// <param name="deepLoadType">The DeepLoad Method type</param>
		/// <param name="childTypes">Allows to explicitly specify which property should be deep loaded by passing in a list of types. An EntityProperty of an other type encountered in the TList is simply set to it's default value (null). Note that only the necessary queries to get all explicitly types are used.The method may lazy load other properties not contained in the list if there is no other way to load their value.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(UserResume entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Authorization happens before the transaction call, so a refusal leaves nothing open.
			SecurityContext.IsAuthorized("DeepLoad");
			
			// Create a new transaction or join the current one
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The entity is loaded in place, so the method returns nothing.
				currentProvider.UserResumeProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				// Because the method is void, a swallowed exception leaves no trace for the
				// caller.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IList"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="UserResumeCollection"/> instance</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<UserResume> entityCollection)
		{
			// Defaults are no recursion, IncludeChildren, and an empty child type array.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IList"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="UserResumeCollection"/> instance</param>
		/// <param name="deep">A flag indicating whether to loop recursively over all encountered Entity properties until all properties are loaded.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<UserResume> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;UserResume&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="UserResumeCollection"/> instance</param>
		/// <param name="deep">A flag indicating whether to loop recursively over all encountered Entity properties until all properties are loaded.</param>
		/// <param name="deepLoadType">The DeepLoad Method type</param>
		/// <param name="childTypes">Allows to explicitly specify which property should be deep loaded by passing in a list of types. An EntityProperty of an other type encountered in the TList is simply set to it's default value (null). Note that only the necessary queries to get all explicitly types are used.The method may lazy load other properties not contained in the list if there is no other way to load their value.</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<UserResume> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The same operation name as the single-entity DeepLoad, so both are authorized alike.
			SecurityContext.IsAuthorized("DeepLoad");
			
			// Create a new transaction or join the current one
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The whole list is deep loaded through one provider call on one transaction
				// manager.
				currentProvider.UserResumeProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
			
		#endregion
		
		#region Custom Methods Save By Deep


		/// <summary>
		/// Deep Saves the <see cref="IUserResume"/> object.
		/// </summary>
		/// <param name="entity"><see cref="UserResume"/> instance</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool DeepSave(UserResume entity)
		{
			// Defaults to IncludeChildren with an empty child type array.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Saves the <see cref="UserResume"/> object.
		/// </summary>
		/// <remarks>The SQL queries are qrouped together to increase performance as opposed to calling <c>Save()</c> on each entity in the collection separatly.
		/// All these queries are packaged in a DbCommand and executed within a transaction.</remarks>
		/// <param name="entity"><see cref="UserResume"/> instance</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> Method type</param>
		/// <param name="childTypes">In the <c>IncludeChildren</c> mode, this parameter allows you to specify an array of the child types you want to save (all others will be left unchanged); or use exclude mode to specify the child types that should not get saved</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool DeepSave(UserResume entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Authorization comes first, then validation, then the transaction. A null entity
			// throws NullReferenceException at the next line.
			SecurityContext.IsAuthorized("DeepSave");
			if (!entity.IsValid)
			{
				// Unlike Insert, Update and Save, this passes no error text to the exception. Read
				// entity.Error for the details.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool result = false;
			TransactionManager transactionManager = null;
			
			//Start Transaction
			try
			{				
				bool mustCommit = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The provider is handed this one transaction manager for the entity and its
				// children. The single commit or rollback here is the only one this method issues
				// for the whole graph.
				result = currentProvider.UserResumeProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		/// Deep save the <see cref="TList&lt;UserResume&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="UserResumeCollection"/> instance</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<UserResume> entityCollection)
		{
			// Defaults to IncludeChildren with an empty child type array.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Saves the <see cref="UserResume"/> collection.
		/// </summary>
		/// <remarks>The SQL queries are qrouped together to increase performance as opposed to calling <c>Save()</c> on each entity in the collection separatly.
		/// All these queries are packaged in a DbCommand and executed within a transaction.</remarks>
		/// <param name="entityCollection"><see cref="UserResumeCollection"/> instance</param>
		/// <param name="deepSaveType">In the <c>ExcludeChildren</c> mode, this parameter allows you to specify an array of the child types you don't want saved (all others will be left unchanged); or use exclude mode to specify the child types that should not get saved</param>
		/// <param name="childTypes">In the <c>IncludeChildren</c> mode, this parameter allows you to specify an array of the child types you want to save (all others will be left unchanged); or use exclude mode to specify the child types that should not get saved</param>
		[DataObjectMethodAttribute(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<UserResume> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			if (!entityCollection.IsValid)
			{
				// A null list throws NullReferenceException at the IsValid check, before any
				// transaction is opened.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool result = false;
			TransactionManager transactionManager = null;
			
			//Start Transaction
			try
			{					
				bool mustCommit = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The whole collection and its children go through one provider call on one
				// transaction manager.
				result = currentProvider.UserResumeProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				if (!mustCommit && transactionManager != null && transactionManager.IsOpen) transactionManager.Commit();
			}
			
			catch(Exception ex)
			{
				// rollback the transaction
				if(transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// False either when the provider reports failure or when an exception was swallowed.
			return result;
		}
			
		#endregion
		
		#region private members
		
		/// <summary>
		/// Represents the SecurityContext used for authorization
		/// </summary>
		static SecurityContext<UserResume> securityContext = new SecurityContext<UserResume>();

		#endregion
		#region static Properties

		
		///<summary>
		/// Represents the name of the Exception Shielding policy
		///</summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		
		///<summary>
		/// Represents a value indicating whether a new transaction should be created by default
		///</summary>
		private static readonly bool noTranByDefault = false;
		
		///<summary>
		/// Represents the default number of rows that the Find() and Get methods return.
		///</summary>
		private static readonly int defaultMaxRecords = 10000;
			
		#endregion

	}
}
