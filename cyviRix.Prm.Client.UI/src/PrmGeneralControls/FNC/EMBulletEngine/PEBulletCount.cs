/*
 * Keeps an integer count per Guid: reading a key that was never set gives 0, and writing replaces
 * any earlier value, so a caller can read, add one and write back without checking for the key.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.EMBulletEngine
{
    public class PEBulletCount
    {
        private Hashtable _bulletCount;
       
        public PEBulletCount()
        {
            _bulletCount = new Hashtable();
        }

        public void Clear()
        {
            _bulletCount.Clear();
        }

        public int this[Guid key]
        {
            get
            {
                if (_bulletCount.ContainsKey(key))
                {
                    return (int)_bulletCount[key];
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                // Removing before Add is needed because Hashtable.Add throws on a key that is
                // already present.
                if (_bulletCount.ContainsKey(key))
                    _bulletCount.Remove(key);

                _bulletCount.Add(key, value);
            }

        }

    }
}
