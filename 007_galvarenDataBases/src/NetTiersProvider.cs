using System;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Data;
using System.Data.Common;
using galvaren.Entities;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// The data provider that <see cref="DataRepository"/> loads from the netTiersService section:
	/// one provider per table and view, transactions, and commands run directly.
	/// </summary>
	public abstract class NetTiersProvider : ProviderBase
	{
		private bool enableEntityTracking;
		private bool useEntityFactory;
		private Type entityCreationalFactoryType = typeof(EntityFactory);
		private LoadPolicy currentLoadPolicy = LoadPolicy.DiscardChanges;

		/// <summary>
		/// Reads the settings shared by all providers: enableEntityTracking, useEntityFactory and entityFactoryType.
		/// </summary>
		public override void Initialize(string name, NameValueCollection config)
		{
			base.Initialize(name, config);
			enableEntityTracking = Convert.ToBoolean(config["enableEntityTracking"]);
			config.Remove("enableEntityTracking");
			useEntityFactory = Convert.ToBoolean(config["useEntityFactory"]);
			config.Remove("useEntityFactory");
			if (!String.IsNullOrEmpty(config["entityFactoryType"]))
				entityCreationalFactoryType = Type.GetType(config["entityFactoryType"], true);
			config.Remove("entityFactoryType");
		}

		/// <summary>
		/// Whether loaded entities are kept by the <see cref="EntityManager"/>, one instance per row.
		/// </summary>
		public bool EnableEntityTracking
		{
			get { return enableEntityTracking; }
			set { enableEntityTracking = value; }
		}

		/// <summary>
		/// Whether entities are created through the <see cref="EntityCreationalFactoryType"/>.
		/// </summary>
		public bool UseEntityFactory
		{
			get { return useEntityFactory; }
			set { useEntityFactory = value; }
		}

		/// <summary>
		/// The <see cref="IEntityFactory"/> that creates entities.
		/// </summary>
		public Type EntityCreationalFactoryType
		{
			get { return entityCreationalFactoryType; }
			set { entityCreationalFactoryType = value; }
		}

		/// <summary>
		/// Whether a load overwrites the changes of a tracked entity.
		/// </summary>
		public LoadPolicy CurrentLoadPolicy
		{
			get { return currentLoadPolicy; }
			set { currentLoadPolicy = value; }
		}

		/// <summary>
		/// A new transaction on the provider's database, not yet begun.
		/// </summary>
		public abstract TransactionManager CreateTransaction();

		/// <summary>
		/// Whether the provider runs transactions.
		/// </summary>
		public abstract bool IsTransactionSupported { get; }

		/// <summary>
		/// The provider of the PollCategory table.
		/// </summary>
		public abstract PollCategoryProviderBase PollCategoryProvider { get; }

		/// <summary>
		/// The provider of the NewsCategory table.
		/// </summary>
		public abstract NewsCategoryProviderBase NewsCategoryProvider { get; }

		/// <summary>
		/// The provider of the PollTitleItems table.
		/// </summary>
		public abstract PollTitleItemsProviderBase PollTitleItemsProvider { get; }

		/// <summary>
		/// The provider of the MessageInfo table.
		/// </summary>
		public abstract MessageInfoProviderBase MessageInfoProvider { get; }

		/// <summary>
		/// The provider of the UserResume table.
		/// </summary>
		public abstract UserResumeProviderBase UserResumeProvider { get; }

		/// <summary>
		/// The provider of the News table.
		/// </summary>
		public abstract NewsProviderBase NewsProvider { get; }

		/// <summary>
		/// The provider of the UserJob table.
		/// </summary>
		public abstract UserJobProviderBase UserJobProvider { get; }

		/// <summary>
		/// The provider of the WorkExperience table.
		/// </summary>
		public abstract WorkExperienceProviderBase WorkExperienceProvider { get; }

		/// <summary>
		/// The provider of the UserInfo table.
		/// </summary>
		public abstract UserInfoProviderBase UserInfoProvider { get; }

		/// <summary>
		/// The provider of the PollTitles table.
		/// </summary>
		public abstract PollTitlesProviderBase PollTitlesProvider { get; }

		/// <summary>
		/// The provider of the Rights table.
		/// </summary>
		public abstract RightsProviderBase RightsProvider { get; }

		/// <summary>
		/// The provider of the ContentCategory table.
		/// </summary>
		public abstract ContentCategoryProviderBase ContentCategoryProvider { get; }

		/// <summary>
		/// The provider of the Contents table.
		/// </summary>
		public abstract ContentsProviderBase ContentsProvider { get; }

		/// <summary>
		/// The provider of the AdminUserRights table.
		/// </summary>
		public abstract AdminUserRightsProviderBase AdminUserRightsProvider { get; }

		/// <summary>
		/// The provider of the AdCategory table.
		/// </summary>
		public abstract AdCategoryProviderBase AdCategoryProvider { get; }

		/// <summary>
		/// The provider of the AdminUser table.
		/// </summary>
		public abstract AdminUserProviderBase AdminUserProvider { get; }

		/// <summary>
		/// The provider of the Links table.
		/// </summary>
		public abstract LinksProviderBase LinksProvider { get; }

		/// <summary>
		/// The provider of the ImageCategory table.
		/// </summary>
		public abstract ImageCategoryProviderBase ImageCategoryProvider { get; }

		/// <summary>
		/// The provider of the MajorCategory table.
		/// </summary>
		public abstract MajorCategoryProviderBase MajorCategoryProvider { get; }

		/// <summary>
		/// The provider of the JobInfo table.
		/// </summary>
		public abstract JobInfoProviderBase JobInfoProvider { get; }

		/// <summary>
		/// The provider of the Education table.
		/// </summary>
		public abstract EducationProviderBase EducationProvider { get; }

		/// <summary>
		/// The provider of the Images table.
		/// </summary>
		public abstract ImagesProviderBase ImagesProvider { get; }

		/// <summary>
		/// The provider of the VAdminUserRights view.
		/// </summary>
		public abstract VAdminUserRightsProviderBase VAdminUserRightsProvider { get; }

		/// <summary>
		/// The provider of the VEducation view.
		/// </summary>
		public abstract VEducationProviderBase VEducationProvider { get; }

		/// <summary>
		/// The provider of the VUserJob view.
		/// </summary>
		public abstract VUserJobProviderBase VUserJobProvider { get; }

		/// <summary>
		/// The provider of the VUserResume view.
		/// </summary>
		public abstract VUserResumeProviderBase VUserResumeProvider { get; }

		#region Commands run directly

		public abstract int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues);
		public abstract int ExecuteNonQuery(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues);
		public abstract void ExecuteNonQuery(DbCommand commandWrapper);
		public abstract void ExecuteNonQuery(TransactionManager transactionManager, DbCommand commandWrapper);
		public abstract int ExecuteNonQuery(CommandType commandType, string commandText);
		public abstract int ExecuteNonQuery(TransactionManager transactionManager, CommandType commandType, string commandText);

		public abstract IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues);
		public abstract IDataReader ExecuteReader(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues);
		public abstract IDataReader ExecuteReader(DbCommand commandWrapper);
		public abstract IDataReader ExecuteReader(TransactionManager transactionManager, DbCommand commandWrapper);
		public abstract IDataReader ExecuteReader(CommandType commandType, string commandText);
		public abstract IDataReader ExecuteReader(TransactionManager transactionManager, CommandType commandType, string commandText);

		public abstract DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues);
		public abstract DataSet ExecuteDataSet(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues);
		public abstract DataSet ExecuteDataSet(DbCommand commandWrapper);
		public abstract DataSet ExecuteDataSet(TransactionManager transactionManager, DbCommand commandWrapper);
		public abstract DataSet ExecuteDataSet(CommandType commandType, string commandText);
		public abstract DataSet ExecuteDataSet(TransactionManager transactionManager, CommandType commandType, string commandText);

		public abstract object ExecuteScalar(string storedProcedureName, params object[] parameterValues);
		public abstract object ExecuteScalar(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues);
		public abstract object ExecuteScalar(DbCommand commandWrapper);
		public abstract object ExecuteScalar(TransactionManager transactionManager, DbCommand commandWrapper);
		public abstract object ExecuteScalar(CommandType commandType, string commandText);
		public abstract object ExecuteScalar(TransactionManager transactionManager, CommandType commandType, string commandText);

		#endregion
	}
}
