using System;
using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using System.Configuration.Provider;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using Entities = galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.SqlClient
{
	/// <summary>
	/// The SqlNetTiers implementation of the DataProviderMetadata.
	/// </summary>
	public sealed class SqlNetTiersProvider : galvaren.Data.Bases.NetTiersProvider
	{		
		#region Private Fields
	
		private string _applicationName;
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		
		private static object syncRoot = new Object();
		private SqlPollCategoryProvider innerSqlPollCategoryProvider;
		private SqlNewsCategoryProvider innerSqlNewsCategoryProvider;
		private SqlPollTitleItemsProvider innerSqlPollTitleItemsProvider;
		private SqlMessageInfoProvider innerSqlMessageInfoProvider;
		private SqlUserResumeProvider innerSqlUserResumeProvider;
		private SqlNewsProvider innerSqlNewsProvider;
		private SqlUserJobProvider innerSqlUserJobProvider;
		private SqlWorkExperienceProvider innerSqlWorkExperienceProvider;
		private SqlUserInfoProvider innerSqlUserInfoProvider;
		private SqlPollTitlesProvider innerSqlPollTitlesProvider;
		private SqlRightsProvider innerSqlRightsProvider;
		private SqlContentCategoryProvider innerSqlContentCategoryProvider;
		private SqlContentsProvider innerSqlContentsProvider;
		private SqlAdminUserRightsProvider innerSqlAdminUserRightsProvider;
		private SqlAdCategoryProvider innerSqlAdCategoryProvider;
		private SqlAdminUserProvider innerSqlAdminUserProvider;
		private SqlLinksProvider innerSqlLinksProvider;
		private SqlImageCategoryProvider innerSqlImageCategoryProvider;
		private SqlMajorCategoryProvider innerSqlMajorCategoryProvider;
		private SqlJobInfoProvider innerSqlJobInfoProvider;
		private SqlEducationProvider innerSqlEducationProvider;
		private SqlImagesProvider innerSqlImagesProvider;
		private SqlVAdminUserRightsProvider innerSqlVAdminUserRightsProvider;
		private SqlVEducationProvider innerSqlVEducationProvider;
		private SqlVUserJobProvider innerSqlVUserJobProvider;
		private SqlVUserResumeProvider innerSqlVUserResumeProvider;

		
		#endregion
		
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlNetTiersProvider"/> class.
		/// </summary>
		public SqlNetTiersProvider()
		{
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Initializes the provider from its configuration settings.
		/// </summary>
		public override void Initialize(string name, NameValueCollection config)
		{
			// Verify that config isn't null
			if (config == null)
				throw new ArgumentNullException("config");
			
			// Assign the provider a default name if it doesn't have one
			if (String.IsNullOrEmpty(name))
				name = "SqlNetTiersProvider";
			
			// Add a default "description" attribute to config if the
			// attribute doesn’t exist or is empty
			if (String.IsNullOrEmpty( config["description"])) 
			{
				// NameValueCollection.Add appends to an existing key rather than replacing it, so
				// the empty entry is removed first. Without the removal, "description" would read
				// back as a comma-joined pair of values. The default must be in place before
				// base.Initialize reads the collection.
				config.Remove("description");
				config.Add("description", "NetTiers Sql provider");
			}

			// Call the base class's Initialize method
			base.Initialize(name, config);

			// Initialize _applicationName
			_applicationName = config["applicationName"];
			// A missing or empty applicationName falls back to "/".
			if (String.IsNullOrEmpty(_applicationName))
				_applicationName = "/";
			// Each recognised key is removed once read, so after a successful Initialize the
			// collection holds only keys this method does not handle.
			config.Remove("applicationName");

			// Initialize _useStoredProcedure
			string temp_useStoredProcedure = config["useStoredProcedure"];
			
			// The key is required and has no default; a missing or empty value stops
			// initialization with a ProviderException.
			if (String.IsNullOrEmpty(temp_useStoredProcedure))
				throw new ProviderException("Empty or missing useStoredProcedure");
			
			// Convert.ToBoolean accepts "true" or "false" in any letter case, with surrounding
			// whitespace trimmed. Any other text throws FormatException rather than
			// ProviderException, and the key is then left in config.
			_useStoredProcedure = Convert.ToBoolean(config["useStoredProcedure"]);
			config.Remove("useStoredProcedure");

			//  Initialize _connectionString

			_connectionString = config["connectionString"];
			config.Remove("connectionString");

			string connect = config["connectionStringName"];
			config.Remove("connectionStringName");

			// An inline connectionString wins; connectionStringName is looked up only when
			// connectionString is empty. Both keys were already removed above, so neither stays in
			// config whichever one supplies the value.
			if (String.IsNullOrEmpty(_connectionString))
			{
				if (String.IsNullOrEmpty(connect))
					throw new ProviderException("Empty or missing connectionStringName");

				// An unknown name is reported as a ProviderException here rather than surfacing as
				// a NullReferenceException on the next line.
				if (DataRepository.ConnectionStrings[connect] == null)
					throw new ProviderException("Missing connection string");

				_connectionString = DataRepository.ConnectionStrings[connect].ConnectionString;
			}

			// Reached with either an inline string or a named entry. A named entry that exists but
			// holds an empty string still fails here.
			if (String.IsNullOrEmpty(_connectionString))
				throw new ProviderException("Empty connection string");	
			
			//  Initialize _providerInvariantName

			_providerInvariantName = config["providerInvariantName"];

			// Required even though the pass-through methods below never read it; it is handed to
			// every inner provider when that provider is created.
			if (String.IsNullOrEmpty(_providerInvariantName))
				throw new ProviderException("Empty or missing providerInvariantName");

			// Removed only after validation. If the check above throws, this key stays in config
			// while the keys handled earlier are already gone.
			config.Remove("providerInvariantName");
		}

		/// <summary>
		/// Creates a new TransactionManager instance from the current datasource.
		/// </summary>
		/// <returns>A new <see cref="TransactionManager"/> instance.</returns>
		public override TransactionManager CreateTransaction()
		{
			// Each call returns a new TransactionManager bound to the connection string current at
			// call time. This provider keeps no reference to it.
			return new TransactionManager(_connectionString);
		}

		/// <summary>
		/// Gets or sets a value indicating whether to use stored procedure or not.
		/// </summary>
		/// <value>
		/// <c>True</c> if use stored procedure; otherwise, <c>False</c>.
		/// </value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			// Setting this after an inner provider exists does not reach that provider, because
			// the value is passed to its constructor once, on first access.
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the connection string used to connect to the database.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Changing the connection string after an inner provider exists does not affect that
			// provider. It does affect later CreateTransaction calls and the pass-through methods
			// that build a new SqlDatabase.
			set { _connectionString = value;}
		}

		/// <summary>
		/// Gets or sets the invariant name of the datasource used to retrieve the correct data connector in SqlDatabase.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			// Like the other settings, a change here only reaches inner providers that have not
			// been created yet.
			set { _providerInvariantName = value; }
		}

		/// <summary>
		/// Gets a value indicating whether transactions are supported.
		/// </summary>
		public override bool IsTransactionSupported
		{
			// Always true for this provider.
			get { return true; }
		}

		/// <summary>
		/// Gets the current instance of SqlPollCategoryProvider.
		/// </summary>
		public override galvaren.Data.Bases.PollCategoryProviderBase PollCategoryProvider
		{
			get		
			{
				// Created on first access only, using _connectionString, _useStoredProcedure and
				// _providerInvariantName as they stand at that moment. Every later read returns
				// that same instance.
				if (innerSqlPollCategoryProvider == null)
				{
					// syncRoot is static, so this one lock serializes creation of every inner
					// provider across all SqlNetTiersProvider instances in the process. Two
					// threads can both see null above. The second null test inside the lock stops
					// both from constructing an instance; the later thread returns the one the
					// first stored.
					lock (syncRoot)
					{
						if (innerSqlPollCategoryProvider == null) 
							innerSqlPollCategoryProvider = new SqlPollCategoryProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlPollCategoryProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlPollCategoryProvider if any; otherwise, null.
		/// </summary>
		public SqlPollCategoryProvider SqlPollCategoryProvider
		{
			// Reading this also triggers lazy creation of the inner provider. The class is sealed
			// and the getter above only ever stores a SqlPollCategoryProvider, so the cast returns
			// that instance.
			get {return (PollCategoryProvider as SqlPollCategoryProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlNewsCategoryProvider.
		/// </summary>
		public override galvaren.Data.Bases.NewsCategoryProviderBase NewsCategoryProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlNewsCategoryProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlNewsCategoryProvider == null) 
							innerSqlNewsCategoryProvider = new SqlNewsCategoryProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlNewsCategoryProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlNewsCategoryProvider if any; otherwise, null.
		/// </summary>
		public SqlNewsCategoryProvider SqlNewsCategoryProvider
		{
			get {return (NewsCategoryProvider as SqlNewsCategoryProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlPollTitleItemsProvider.
		/// </summary>
		public override galvaren.Data.Bases.PollTitleItemsProviderBase PollTitleItemsProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlPollTitleItemsProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPollTitleItemsProvider == null) 
							innerSqlPollTitleItemsProvider = new SqlPollTitleItemsProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlPollTitleItemsProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlPollTitleItemsProvider if any; otherwise, null.
		/// </summary>
		public SqlPollTitleItemsProvider SqlPollTitleItemsProvider
		{
			get {return (PollTitleItemsProvider as SqlPollTitleItemsProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlMessageInfoProvider.
		/// </summary>
		public override galvaren.Data.Bases.MessageInfoProviderBase MessageInfoProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlMessageInfoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlMessageInfoProvider == null) 
							innerSqlMessageInfoProvider = new SqlMessageInfoProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlMessageInfoProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlMessageInfoProvider if any; otherwise, null.
		/// </summary>
		public SqlMessageInfoProvider SqlMessageInfoProvider
		{
			get {return (MessageInfoProvider as SqlMessageInfoProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlUserResumeProvider.
		/// </summary>
		public override galvaren.Data.Bases.UserResumeProviderBase UserResumeProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlUserResumeProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlUserResumeProvider == null) 
							innerSqlUserResumeProvider = new SqlUserResumeProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlUserResumeProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlUserResumeProvider if any; otherwise, null.
		/// </summary>
		public SqlUserResumeProvider SqlUserResumeProvider
		{
			get {return (UserResumeProvider as SqlUserResumeProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlNewsProvider.
		/// </summary>
		public override galvaren.Data.Bases.NewsProviderBase NewsProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlNewsProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlNewsProvider == null) 
							innerSqlNewsProvider = new SqlNewsProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlNewsProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlNewsProvider if any; otherwise, null.
		/// </summary>
		public SqlNewsProvider SqlNewsProvider
		{
			get {return (NewsProvider as SqlNewsProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlUserJobProvider.
		/// </summary>
		public override galvaren.Data.Bases.UserJobProviderBase UserJobProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlUserJobProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlUserJobProvider == null) 
							innerSqlUserJobProvider = new SqlUserJobProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlUserJobProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlUserJobProvider if any; otherwise, null.
		/// </summary>
		public SqlUserJobProvider SqlUserJobProvider
		{
			get {return (UserJobProvider as SqlUserJobProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlWorkExperienceProvider.
		/// </summary>
		public override galvaren.Data.Bases.WorkExperienceProviderBase WorkExperienceProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlWorkExperienceProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlWorkExperienceProvider == null) 
							innerSqlWorkExperienceProvider = new SqlWorkExperienceProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlWorkExperienceProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlWorkExperienceProvider if any; otherwise, null.
		/// </summary>
		public SqlWorkExperienceProvider SqlWorkExperienceProvider
		{
			get {return (WorkExperienceProvider as SqlWorkExperienceProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlUserInfoProvider.
		/// </summary>
		public override galvaren.Data.Bases.UserInfoProviderBase UserInfoProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlUserInfoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlUserInfoProvider == null) 
							innerSqlUserInfoProvider = new SqlUserInfoProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlUserInfoProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlUserInfoProvider if any; otherwise, null.
		/// </summary>
		public SqlUserInfoProvider SqlUserInfoProvider
		{
			get {return (UserInfoProvider as SqlUserInfoProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlPollTitlesProvider.
		/// </summary>
		public override galvaren.Data.Bases.PollTitlesProviderBase PollTitlesProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlPollTitlesProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPollTitlesProvider == null) 
							innerSqlPollTitlesProvider = new SqlPollTitlesProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlPollTitlesProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlPollTitlesProvider if any; otherwise, null.
		/// </summary>
		public SqlPollTitlesProvider SqlPollTitlesProvider
		{
			get {return (PollTitlesProvider as SqlPollTitlesProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlRightsProvider.
		/// </summary>
		public override galvaren.Data.Bases.RightsProviderBase RightsProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlRightsProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlRightsProvider == null) 
							innerSqlRightsProvider = new SqlRightsProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlRightsProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlRightsProvider if any; otherwise, null.
		/// </summary>
		public SqlRightsProvider SqlRightsProvider
		{
			get {return (RightsProvider as SqlRightsProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlContentCategoryProvider.
		/// </summary>
		public override galvaren.Data.Bases.ContentCategoryProviderBase ContentCategoryProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlContentCategoryProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlContentCategoryProvider == null) 
							innerSqlContentCategoryProvider = new SqlContentCategoryProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlContentCategoryProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlContentCategoryProvider if any; otherwise, null.
		/// </summary>
		public SqlContentCategoryProvider SqlContentCategoryProvider
		{
			get {return (ContentCategoryProvider as SqlContentCategoryProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlContentsProvider.
		/// </summary>
		public override galvaren.Data.Bases.ContentsProviderBase ContentsProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlContentsProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlContentsProvider == null) 
							innerSqlContentsProvider = new SqlContentsProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlContentsProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlContentsProvider if any; otherwise, null.
		/// </summary>
		public SqlContentsProvider SqlContentsProvider
		{
			get {return (ContentsProvider as SqlContentsProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlAdminUserRightsProvider.
		/// </summary>
		public override galvaren.Data.Bases.AdminUserRightsProviderBase AdminUserRightsProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlAdminUserRightsProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlAdminUserRightsProvider == null) 
							innerSqlAdminUserRightsProvider = new SqlAdminUserRightsProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlAdminUserRightsProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlAdminUserRightsProvider if any; otherwise, null.
		/// </summary>
		public SqlAdminUserRightsProvider SqlAdminUserRightsProvider
		{
			get {return (AdminUserRightsProvider as SqlAdminUserRightsProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlAdCategoryProvider.
		/// </summary>
		public override galvaren.Data.Bases.AdCategoryProviderBase AdCategoryProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlAdCategoryProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlAdCategoryProvider == null) 
							innerSqlAdCategoryProvider = new SqlAdCategoryProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlAdCategoryProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlAdCategoryProvider if any; otherwise, null.
		/// </summary>
		public SqlAdCategoryProvider SqlAdCategoryProvider
		{
			get {return (AdCategoryProvider as SqlAdCategoryProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlAdminUserProvider.
		/// </summary>
		public override galvaren.Data.Bases.AdminUserProviderBase AdminUserProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlAdminUserProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlAdminUserProvider == null) 
							innerSqlAdminUserProvider = new SqlAdminUserProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlAdminUserProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlAdminUserProvider if any; otherwise, null.
		/// </summary>
		public SqlAdminUserProvider SqlAdminUserProvider
		{
			get {return (AdminUserProvider as SqlAdminUserProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlLinksProvider.
		/// </summary>
		public override galvaren.Data.Bases.LinksProviderBase LinksProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlLinksProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLinksProvider == null) 
							innerSqlLinksProvider = new SqlLinksProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlLinksProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlLinksProvider if any; otherwise, null.
		/// </summary>
		public SqlLinksProvider SqlLinksProvider
		{
			get {return (LinksProvider as SqlLinksProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlImageCategoryProvider.
		/// </summary>
		public override galvaren.Data.Bases.ImageCategoryProviderBase ImageCategoryProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlImageCategoryProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlImageCategoryProvider == null) 
							innerSqlImageCategoryProvider = new SqlImageCategoryProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlImageCategoryProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlImageCategoryProvider if any; otherwise, null.
		/// </summary>
		public SqlImageCategoryProvider SqlImageCategoryProvider
		{
			get {return (ImageCategoryProvider as SqlImageCategoryProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlMajorCategoryProvider.
		/// </summary>
		public override galvaren.Data.Bases.MajorCategoryProviderBase MajorCategoryProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlMajorCategoryProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlMajorCategoryProvider == null) 
							innerSqlMajorCategoryProvider = new SqlMajorCategoryProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlMajorCategoryProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlMajorCategoryProvider if any; otherwise, null.
		/// </summary>
		public SqlMajorCategoryProvider SqlMajorCategoryProvider
		{
			get {return (MajorCategoryProvider as SqlMajorCategoryProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlJobInfoProvider.
		/// </summary>
		public override galvaren.Data.Bases.JobInfoProviderBase JobInfoProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlJobInfoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlJobInfoProvider == null) 
							innerSqlJobInfoProvider = new SqlJobInfoProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlJobInfoProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlJobInfoProvider if any; otherwise, null.
		/// </summary>
		public SqlJobInfoProvider SqlJobInfoProvider
		{
			get {return (JobInfoProvider as SqlJobInfoProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlEducationProvider.
		/// </summary>
		public override galvaren.Data.Bases.EducationProviderBase EducationProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlEducationProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlEducationProvider == null) 
							innerSqlEducationProvider = new SqlEducationProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlEducationProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlEducationProvider if any; otherwise, null.
		/// </summary>
		public SqlEducationProvider SqlEducationProvider
		{
			get {return (EducationProvider as SqlEducationProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlImagesProvider.
		/// </summary>
		public override galvaren.Data.Bases.ImagesProviderBase ImagesProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlImagesProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlImagesProvider == null) 
							innerSqlImagesProvider = new SqlImagesProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlImagesProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlImagesProvider if any; otherwise, null.
		/// </summary>
		public SqlImagesProvider SqlImagesProvider
		{
			get {return (ImagesProvider as SqlImagesProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlVAdminUserRightsProvider.
		/// </summary>
		public override galvaren.Data.Bases.VAdminUserRightsProviderBase VAdminUserRightsProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlVAdminUserRightsProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlVAdminUserRightsProvider == null) 
							innerSqlVAdminUserRightsProvider = new SqlVAdminUserRightsProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlVAdminUserRightsProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlVAdminUserRightsProvider if any; otherwise, null.
		/// </summary>
		public SqlVAdminUserRightsProvider SqlVAdminUserRightsProvider
		{
			get {return (VAdminUserRightsProvider as SqlVAdminUserRightsProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlVEducationProvider.
		/// </summary>
		public override galvaren.Data.Bases.VEducationProviderBase VEducationProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlVEducationProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlVEducationProvider == null) 
							innerSqlVEducationProvider = new SqlVEducationProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlVEducationProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlVEducationProvider if any; otherwise, null.
		/// </summary>
		public SqlVEducationProvider SqlVEducationProvider
		{
			get {return (VEducationProvider as SqlVEducationProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlVUserJobProvider.
		/// </summary>
		public override galvaren.Data.Bases.VUserJobProviderBase VUserJobProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlVUserJobProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlVUserJobProvider == null) 
							innerSqlVUserJobProvider = new SqlVUserJobProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlVUserJobProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlVUserJobProvider if any; otherwise, null.
		/// </summary>
		public SqlVUserJobProvider SqlVUserJobProvider
		{
			get {return (VUserJobProvider as SqlVUserJobProvider);}
		}
		
		/// <summary>
		/// Gets the current instance of SqlVUserResumeProvider.
		/// </summary>
		public override galvaren.Data.Bases.VUserResumeProviderBase VUserResumeProvider
		{
			get		
			{
				// Lazily created under the shared static syncRoot, with the same double null test
				// as PollCategoryProvider.
				if (innerSqlVUserResumeProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlVUserResumeProvider == null) 
							innerSqlVUserResumeProvider = new SqlVUserResumeProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
					}
				}
		
				return innerSqlVUserResumeProvider;
			}	
		}

		/// <summary>
		/// Gets the current instance of SqlVUserResumeProvider if any; otherwise, null.
		/// </summary>
		public SqlVUserResumeProvider SqlVUserResumeProvider
		{
			get {return (VUserResumeProvider as SqlVUserResumeProvider);}
		}
		#endregion
		
		#region DatabaseCommandWrapper "pass through" definition
		/// <summary>
		/// Invoke a stored procedure that returns no results.
		/// </summary>
		/// <param name="storedProcedureName">Name of stored procedure to execute.</param>
		/// <param name="parameterValues">Values to assign to parameters.</param>
		/// <returns>The number of rows affected.</returns>
		public override int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
		{
			// Without a transaction, each call builds a fresh SqlDatabase from this provider's
			// connection string, so the command runs on its own connection outside any
			// TransactionManager. Values are matched to the stored procedure's parameters by
			// position, so their count and order must follow its definition.
			SqlDatabase db = new SqlDatabase(_connectionString);
			return db.ExecuteNonQuery(storedProcedureName, parameterValues);
		}

		/// <summary>
		/// Invoke a stored procedure that returns no results.
		/// </summary>
		/// <param name="transactionManager">The transactionmanager to use.</param>
		/// <param name="storedProcedureName">Name of stored procedure to execute.</param>
		/// <param name="parameterValues">Values to assign to parameters.</param>
		/// <returns>The number of rows affected.</returns>
		public override int ExecuteNonQuery(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
		{
			// transactionManager must not be null; it is dereferenced without a check. The
			// SqlDatabase comes from this provider's connection string, while the command runs
			// under transactionManager.TransactionObject.
			SqlDatabase db = new SqlDatabase(_connectionString);
			return db.ExecuteNonQuery(transactionManager.TransactionObject, storedProcedureName, parameterValues);
		}

		/// <summary>
		/// Invoke a stored procedure that returns no results.
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
		public override void ExecuteNonQuery(DbCommand commandWrapper)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			db.ExecuteNonQuery(commandWrapper);
		}

		/// <summary>
		/// Invoke a stored procedure that returns no results.
		/// </summary>
		/// <param name="transactionManager">The transactionmanager to use.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		public override void ExecuteNonQuery(TransactionManager transactionManager, DbCommand commandWrapper)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			// The transaction comes after the command here but first in the CommandType and stored
			// procedure overloads. Each call follows the order of the Database overload it
			// targets, so the arguments cannot simply be swapped.
			db.ExecuteNonQuery(commandWrapper, transactionManager.TransactionObject);
		}

		/// <summary>
		/// Executes the non query.
		/// </summary>
		/// <param name="commandType">Type of the command.</param>
		/// <param name="commandText">The command text.</param>
		/// <returns>Number of rows affected.</returns>
		public override int ExecuteNonQuery(CommandType commandType, string commandText)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			return db.ExecuteNonQuery(commandType, commandText);
		}

		/// <summary>
		///  Invoke a stored procedure that returns no results.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="commandType">Type of the command.</param>
		/// <param name="commandText">The command text.</param>
		/// <returns>Number of rows affected.</returns>
		public override int ExecuteNonQuery(TransactionManager transactionManager, CommandType commandType, string commandText)
		{
			// Uses the Database held by transactionManager instead of a new SqlDatabase, so the
			// text runs on that manager's connection and inside its transaction.
			// transactionManager must not be null.
			Database db = transactionManager.Database;
			return db.ExecuteNonQuery(transactionManager.TransactionObject, commandType, commandText);
		}

		/// <summary>
		///   Invoke a stored procedure that returns a  <see cref="IDataReader"/> 
		///   object providing forward-only, read-only access to the data.
		/// </summary>
		/// <param name="storedProcedureName">Name of stored procedure to execute.</param>
		/// <param name="parameterValues">Values to assign to parameters.</param>
		/// <returns>A <see cref="IDataReader"/> object providing data.</returns>
		/// <remarks>
		/// <para>
		/// Invoke a stored procedure that returns a <see cref="IDataReader"/> containing the results of the stored procedure.
		/// The SQL statement is executed within the context of the transaction provided.
		/// </para>
		/// <para>
		/// Callers of this method are responsible for closing the <see cref="IDataReader"/> object they receive.
		/// They do this by calling the <see cref="M:IDataReader.Close()"/> method of the
		/// <see cref="IDataReader"/> object.
		/// </para>
		/// </remarks>
		[CLSCompliant(false)]
		public override IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			// The returned reader keeps its connection open until the caller closes it.
			return db.ExecuteReader(storedProcedureName, parameterValues);
		}

		/// <summary>
		///   Invoke a stored procedure command wrapper that returns a  <see cref="IDataReader"/> 
		///  object providing forward-only, read-only access to the data.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="storedProcedureName">Name of stored procedure to execute.</param>
		/// <param name="parameterValues">Values to assign to parameters.</param>
		/// <returns>A <see cref="IDataReader"/> object providing data.</returns>
		/// <remarks>
		/// <para>
		/// Invoke a stored procedure that returns a <see cref="IDataReader"/> containing the results of the stored procedure.
		/// The SQL statement is executed within the context of the transaction provided.
		/// </para>
		/// <para>
		/// Callers of this method are responsible for closing the <see cref="IDataReader"/> object they receive.
		/// They do this by calling the <see cref="M:IDataReader.Close()"/> method of the
		/// <see cref="IDataReader"/> object.
		/// </para>
		/// </remarks>
		[CLSCompliant(false)]
		public override IDataReader ExecuteReader(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
		{
			Database db = transactionManager.Database;
			// Runs through transactionManager's own Database inside its transaction.
			// transactionManager must not be null, and values are matched to the procedure's
			// parameters by position.
			return db.ExecuteReader(transactionManager.TransactionObject, storedProcedureName, parameterValues);
		}

		/// <summary>
		/// Invoke a stored procedure command wrapper that returns a IDataReader object providing forward-only, read-only access to the data.
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns></returns>
		[CLSCompliant(false)]
		public override IDataReader ExecuteReader(DbCommand commandWrapper)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Executes on a connection opened from this provider's connection string, whatever
			// connection commandWrapper was built for.
			return db.ExecuteReader(commandWrapper);
		}

		/// <summary>
		///  Invoke a stored procedure command wrapper that returns a IDataReader object providing forward-only, read-only access to the data.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns></returns>
		[CLSCompliant(false)]
		public override IDataReader ExecuteReader(TransactionManager transactionManager, DbCommand commandWrapper)
		{
			Database db = transactionManager.Database;
			// Runs through transactionManager's own Database with its transaction attached to
			// commandWrapper. transactionManager must not be null.
			return db.ExecuteReader(commandWrapper, transactionManager.TransactionObject);
		}

		/// <summary>
		///   Invoke a stored procedure that returns a  <see cref="IDataReader"/> 
		///   object providing forward-only, read-only access to the data.
		/// </summary>
		/// <param name="commandType">Type of the command.</param>
		/// <param name="commandText">The command text.</param>
		/// <returns>A <see cref="IDataReader"/> object providing data.</returns>
		/// <remarks>
		/// <para>
		/// Invoke a stored procedure that returns a <see cref="IDataReader"/> containing the results of the stored procedure.
		/// The SQL statement is executed within the context of the transaction provided.
		/// </para>
		/// <para>
		/// Callers of this method are responsible for closing the <see cref="IDataReader"/> object they receive.
		/// They do this by calling the <see cref="M:IDataReader.Close()"/> method of the
		/// <see cref="IDataReader"/> object.
		/// </para>
		/// </remarks>
		[CLSCompliant(false)]
		public override IDataReader ExecuteReader(CommandType commandType, string commandText)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			return db.ExecuteReader(commandType, commandText);
		}

		/// <summary>
		///   Invoke a stored procedure that returns a  <see cref="IDataReader"/> 
		///   object providing forward-only, read-only access to the data.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="commandType">Type of the command.</param>
		/// <param name="commandText">The command text.</param>
		/// <returns>A <see cref="IDataReader"/> object providing data.</returns>
		/// <remarks>
		/// <para>
		/// Invoke a stored procedure that returns a <see cref="IDataReader"/> containing the results of the stored procedure.
		/// The SQL statement is executed within the context of the transaction provided.
		/// </para>
		/// <para>
		/// Callers of this method are responsible for closing the <see cref="IDataReader"/> object they receive.
		/// They do this by calling the <see cref="M:IDataReader.Close()"/> method of the
		/// <see cref="IDataReader"/> object.
		/// </para>
		/// </remarks>
		[CLSCompliant(false)]
		public override IDataReader ExecuteReader(TransactionManager transactionManager, CommandType commandType, string commandText)
		{
			Database db = transactionManager.Database;
			// Runs through transactionManager's own Database inside its transaction.
			// transactionManager must not be null.
			return db.ExecuteReader(transactionManager.TransactionObject, commandType, commandText);
		}

		/// <summary>
		///   Invoke a stored procedure that returns a single result as a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="storedProcedureName">Name of stored procedure to execute.</param>
		/// <param name="parameterValues">Values to assign to parameters.</param>
		/// <returns>A DataSet object containing the result of the stored procedure.</returns>
		public override DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			// The whole result is loaded into the DataSet before returning, so no connection stays
			// open afterwards. Values are matched to the procedure's parameters by position.
			return db.ExecuteDataSet(storedProcedureName, parameterValues);
		}

		/// <summary>
		///   Invoke a stored procedure that returns a single result as a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="storedProcedureName">Name of stored procedure to execute.</param>
		/// <param name="parameterValues">Values to assign to parameters.</param>
		/// <returns>A DataSet object containing the result of the stored procedure.</returns>
		public override DataSet ExecuteDataSet(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
		{
			Database db = transactionManager.Database;
			// Runs through transactionManager's own Database inside its transaction.
			// transactionManager must not be null.
			return db.ExecuteDataSet(transactionManager.TransactionObject, storedProcedureName, parameterValues);
		}

		/// <summary>
		///   Invoke a stored procedure command wrapper that returns a single result as a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>A DataSet object containing the result of the stored procedure.</returns>
		public override DataSet ExecuteDataSet(DbCommand commandWrapper)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			return db.ExecuteDataSet(commandWrapper);
		}

		/// <summary>
		///   Invoke a stored procedure command wrapper that returns a single result as a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>A DataSet object containing the result of the stored procedure.</returns>
		public override DataSet ExecuteDataSet(TransactionManager transactionManager, DbCommand commandWrapper)
		{
			Database db = transactionManager.Database;
			// The transaction follows the command here, matching the Database overload being
			// called. transactionManager must not be null.
			return db.ExecuteDataSet(commandWrapper, transactionManager.TransactionObject);
		}

		/// <summary>
		/// Executes the data set.
		/// </summary>
		/// <param name="commandType">Type of the command.</param>
		/// <param name="commandText">The command text.</param>
		/// <returns>A DataSet object containing the result of the stored procedure.</returns>
		public override DataSet ExecuteDataSet(CommandType commandType, string commandText)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			return db.ExecuteDataSet(commandType, commandText);
		}

		/// <summary>
		/// Executes the data set.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="commandType">Type of the command.</param>
		/// <param name="commandText">The command text.</param>
		/// <returns>A DataSet object containing the result of the stored procedure.</returns>
		public override DataSet ExecuteDataSet(TransactionManager transactionManager, CommandType commandType, string commandText)
		{
			Database db = transactionManager.Database;
			// Runs through transactionManager's own Database inside its transaction.
			// transactionManager must not be null.
			return db.ExecuteDataSet(transactionManager.TransactionObject, commandType, commandText);
		}

		/// <summary>
		/// Executes the scalar.
		/// </summary>
		/// <param name="storedProcedureName">Name of the stored procedure.</param>
		/// <param name="parameterValues">Values of the parameters.</param>
		/// <returns>Scalar object.</returns>
		public override object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Returns the first column of the first row. An empty result gives null, while a
			// database NULL in that cell gives DBNull.Value.
			return db.ExecuteScalar(storedProcedureName, parameterValues);
		}

		/// <summary>
		/// Executes the scalar.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="storedProcedureName">Name of the stored procedure.</param>
		/// <param name="parameterValues">Values of the parameters.</param>
		/// <returns>Scalar value.</returns>
		public override object ExecuteScalar(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
		{
			Database db = transactionManager.Database;
			// Runs through transactionManager's own Database inside its transaction.
			// transactionManager must not be null.
			return db.ExecuteScalar(transactionManager.TransactionObject, storedProcedureName, parameterValues);
		}

		/// <summary>
		/// Executes the scalar.
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>Scalar value.</returns>
		public override object ExecuteScalar(DbCommand commandWrapper)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			return db.ExecuteScalar(commandWrapper);
		}

		/// <summary>
		/// Executes the scalar.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>Scalar value.</returns>
		public override object ExecuteScalar(TransactionManager transactionManager, DbCommand commandWrapper)
		{
			Database db = transactionManager.Database;
			// The transaction follows the command here, matching the Database overload being
			// called. transactionManager must not be null.
			return db.ExecuteScalar(commandWrapper, transactionManager.TransactionObject);
		}

		/// <summary>
		/// Executes the scalar.
		/// </summary>
		/// <param name="commandType">Type of the command.</param>
		/// <param name="commandText">The command text.</param>
		/// <returns>Scalar value.</returns>
		public override object ExecuteScalar(CommandType commandType, string commandText)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			return db.ExecuteScalar(commandType, commandText);
		}

		/// <summary>
		/// Executes the scalar.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="commandType">Type of the command.</param>
		/// <param name="commandText">The command text.</param>
		/// <returns>Scalar value.</returns>
		public override object ExecuteScalar(TransactionManager transactionManager, CommandType commandType, string commandText)
		{
			Database db = transactionManager.Database;
			// Runs through transactionManager's own Database inside its transaction.
			// transactionManager must not be null.
			return db.ExecuteScalar(transactionManager.TransactionObject, commandType, commandText);
		}
		#endregion
	}
}
