/*
 * A concrete slideshow provider, marked as a data object, that adds nothing beyond its base class
 * except a public constructor.
 */
using System;

namespace AlreDor.Data.SqlClient
{
    /// <summary>
    /// SQL Server data access provider for slideshows.
    /// </summary>
    [System.ComponentModel.DataObject]
    [CLSCompliant(true)]
    public class SqlSlideShowProvider : SqlSlideShowProviderBase
    {
        /// <summary>
        /// Passes all three arguments unchanged to the base constructor, with no checks or defaults
        /// here.
        /// </summary>
        public SqlSlideShowProvider( string connectionString, bool useStoredProcedure, string providerInvariantName )
            : base( connectionString, useStoredProcedure, providerInvariantName )
        {
        }
    }
}
