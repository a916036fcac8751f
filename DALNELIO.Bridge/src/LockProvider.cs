/*
 * Gives each key one lock object, created on first request under a lock on the provider, so equal
 * keys share it; entries are never removed.
 */
using System.Collections.Generic;

namespace DALNELIO.Bridge
{
	public class LockProvider
	{
		private Dictionary<object, object> _locks;
		
		public LockProvider()
		{
			_locks = new Dictionary<object, object>();
		}
		
		public object Get(object key)
		{
			object retValue;

			lock (this)
			{
				if (!_locks.TryGetValue(key, out retValue))
				{
					retValue = new object();
					_locks[key] = retValue;
				}
			}

			return retValue;
		}
	}
}
