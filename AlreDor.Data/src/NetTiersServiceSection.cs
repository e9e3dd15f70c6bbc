/*
 * Reads the data-provider settings from application configuration: a providers collection and a
 * defaultProvider name, which falls back to SqlNetTiersProvider when the attribute is absent.
 */
using System.Configuration;
using System.Configuration.Provider;
using System.Web.Configuration;

namespace AlreDor.Data.Bases
{
	/// <summary>
	/// The configuration section.
	/// </summary>
	public class NetTiersServiceSection : ConfigurationSection
	{
		/// <summary>
		/// The collection of all registered providers.
		/// </summary>
		[ConfigurationProperty("providers")]
		public ProviderSettingsCollection Providers
		{
			get
            {
				return (ProviderSettingsCollection)base["providers"];
			}
		}

        /// <summary>
        /// The default Provider.
        /// </summary>
        [StringValidator(MinLength=1),
         ConfigurationProperty("defaultProvider", DefaultValue="SqlNetTiersProvider")]
        public string DefaultProvider
        {
            get
            {
				 // StringValidator with MinLength 1 makes configuration reject an empty provider
				 // name.
				 return (string) base["defaultProvider"];
			}
			set
			{
			     base["defaultProvider"] = value;
			}
        }
	}
}
