/*
 * Stand-in for the Enterprise Library Caching block (Microsoft.Practices.EnterpriseLibrary.Caching),
 * which no package registry here serves. The entities name these three types only as the property
 * types of their internal cache-settings interface; nothing calls a member of them.
 */
namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
	/// <summary>
	/// The priority of a cached item when the cache scavenges.
	/// </summary>
	public enum CacheItemPriority
	{
		None,
		Low,
		Normal,
		High,
		NotRemovable
	}

	/// <summary>
	/// Decides when a cached item expires.
	/// </summary>
	public interface ICacheItemExpiration
	{
	}

	/// <summary>
	/// Refreshes a cached item once it expired.
	/// </summary>
	public interface ICacheItemRefreshAction
	{
	}
}
