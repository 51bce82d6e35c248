#region Using Directives

using System.Configuration;

#endregion

namespace galvaren.Data.Bases 
{
	/// <summary>
	/// Defines the Configuration Section for the NetTiersServiceSection 
	/// </summary>
	public class NetTiersServiceSection : ConfigurationSection
	{
		/// <summary>
		/// Gets the Provider Settings Collection.
		/// </summary>
		[ConfigurationProperty("providers")]		
		public ProviderSettingsCollection Providers
		{
		   get { return (ProviderSettingsCollection)base["providers"]; } 
		}

        /// <summary>
        /// Default Provider
        /// </summary>
        [ConfigurationProperty("defaultProvider", DefaultValue = "SqlNetTiersProvider")]
        [StringValidator(MinLength = 1)]
        public string DefaultProvider
        {
            // Falls back to "SqlNetTiersProvider" when the attribute is absent. The
            // StringValidator rejects an empty string, so the value cannot be empty.
            get { return (string)base["defaultProvider"]; }
            set { base["defaultProvider"] = value; }
        }
	}
}
