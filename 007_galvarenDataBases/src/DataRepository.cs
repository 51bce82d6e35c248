/*
 * Gives static access to one shared data provider, built from the netTiersService configuration
 * section, and to the table providers it exposes. The Provider getter creates it on first read
 * through LoadProvider. A double-checked lock on syncRoot makes concurrent first callers share one
 * instance. Each table property reads Provider, so the first access to any of them triggers
 * loading, and a configuration error surfaces there.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Provider;
using galvaren.Data.Bases;

namespace galvaren.Data
{
	/// <summary>
	/// The entry to the data layer: the provider named by the netTiersService section of the
	/// application's configuration, and its table and view providers.
	/// </summary>
	public static class DataRepository
	{
		private static NetTiersProvider provider;
		/// <summary>
		/// Taken only during the first load; once provider is set, reads skip the lock.
		/// </summary>
		private static object syncRoot = new object();

		/// <summary>
		/// The default provider of the netTiersService section, created on first use.
		/// </summary>
		public static NetTiersProvider Provider
		{
			get
			{
				if (provider == null)
				{
					lock (syncRoot)
					{
						// Checked again under the lock: a thread that waited while another loaded
						// finds provider set and does not load a second time.
						if (provider == null)
							provider = LoadProvider();
					}
				}
				return provider;
			}
		}

		/// <summary>
		/// The connection strings of the application's configuration.
		/// </summary>
		public static ConnectionStringSettingsCollection ConnectionStrings
		{
			get { return ConfigurationManager.ConnectionStrings; }
		}

		private static NetTiersProvider LoadProvider()
		{
			NetTiersServiceSection section = ConfigurationManager.GetSection("netTiersService") as NetTiersServiceSection;
			// Without the section nothing can load, so the first read of Provider or of any table
			// property fails here.
			if (section == null)
				throw new ProviderException("The netTiersService configuration section is missing.");
			ProviderSettings settings = section.Providers[section.DefaultProvider];
			if (settings == null)
				throw new ProviderException("The default provider " + section.DefaultProvider + " is not configured.");
			// With true, Type.GetType throws when the type name cannot be resolved instead of
			// returning null; a type not derived from NetTiersProvider fails the cast.
			NetTiersProvider created = (NetTiersProvider)Activator.CreateInstance(Type.GetType(settings.Type, true));
			// Initialize removes the keys it reads, so it gets a copy and the configuration's own
			// parameters stay intact.
			created.Initialize(settings.Name, new NameValueCollection(settings.Parameters));
			return created;
		}

		/// <summary>
		/// Forwards to the loaded provider; reading this property alone is enough to trigger the
		/// load.
		/// </summary>
		public static PollCategoryProviderBase PollCategoryProvider
		{
			get { return Provider.PollCategoryProvider; }
		}

		public static PollTitleItemsProviderBase PollTitleItemsProvider
		{
			get { return Provider.PollTitleItemsProvider; }
		}

		public static UserResumeProviderBase UserResumeProvider
		{
			get { return Provider.UserResumeProvider; }
		}

		public static NewsProviderBase NewsProvider
		{
			get { return Provider.NewsProvider; }
		}

		public static UserJobProviderBase UserJobProvider
		{
			get { return Provider.UserJobProvider; }
		}

		public static WorkExperienceProviderBase WorkExperienceProvider
		{
			get { return Provider.WorkExperienceProvider; }
		}

		public static PollTitlesProviderBase PollTitlesProvider
		{
			get { return Provider.PollTitlesProvider; }
		}

		public static RightsProviderBase RightsProvider
		{
			get { return Provider.RightsProvider; }
		}

		public static ContentCategoryProviderBase ContentCategoryProvider
		{
			get { return Provider.ContentCategoryProvider; }
		}

		public static ContentsProviderBase ContentsProvider
		{
			get { return Provider.ContentsProvider; }
		}

		public static AdCategoryProviderBase AdCategoryProvider
		{
			get { return Provider.AdCategoryProvider; }
		}

		public static AdminUserProviderBase AdminUserProvider
		{
			get { return Provider.AdminUserProvider; }
		}

		public static LinksProviderBase LinksProvider
		{
			get { return Provider.LinksProvider; }
		}

		public static ImageCategoryProviderBase ImageCategoryProvider
		{
			get { return Provider.ImageCategoryProvider; }
		}

		public static MajorCategoryProviderBase MajorCategoryProvider
		{
			get { return Provider.MajorCategoryProvider; }
		}

		public static EducationProviderBase EducationProvider
		{
			get { return Provider.EducationProvider; }
		}

		public static ImagesProviderBase ImagesProvider
		{
			get { return Provider.ImagesProvider; }
		}
	}
}
