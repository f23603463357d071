/*
 * Thin wrapper over the shared memcached client. StoreToMem sets a key and logs slow writes, and
 * GetFromMem reads one; both log exceptions and swallow them.
 */
using System;
using static LogSystem;

namespace Shark
{
	public class LibMemInterface
	{
		public bool StoreToMem(string key, object value)
		{
			var cachedClient = DBService._memcachedClient;
			// With no client configured, the store is skipped but still reported as a success.
			if (cachedClient == null) return true;
			try
			{
				var bb = ServerHelper.GetServerTime();
				var ret = cachedClient.Store(Enyim.Caching.Memcached.StoreMode.Set, key, value);
				var aa = ServerHelper.GetServerTime() - bb;
				if (aa > 20)
					Performance.Warn("StoreToMem cost {0} ms. Key is: {1}", aa, key);
				return ret;
			}
			catch (Exception e)
			{
				Database.Warn("SaveToMem got exception: {0}", e);
				return false;
			}
		}

		public object GetFromMem(string key)
		{
			var cachedClient = DBService._memcachedClient;
			// A null result means either no client or a failed read.
			if (cachedClient == null) return null;
			try
			{
				return DBService._memcachedClient.Get(key);

			}
			catch (Exception e)
			{
				Database.Warn("GetFromMem got exception: {0}", e);
				return null;
			}
		}

	}
}
