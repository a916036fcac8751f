/*
 * Holds objects under string names: Register stores the first object given for a name after
 * checking it is a T, and Retrieve returns it cast to T.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
    internal class IocContainer
    {
        private readonly Dictionary<string, object> m_dictionary;
        public IocContainer()
        {
            m_dictionary = new Dictionary<string, object>();
        }

        public void Register<T>(string name, object impl)
        {
            // A repeated name keeps the first object, and the new one is dropped without a type
            // check.
            if (m_dictionary.ContainsKey(name))
            {
                return;
            }

            // A null impl fails this test and throws.
            if (!typeof(T).IsInstanceOfType(impl))
            {
                throw new InvalidOperationException("Implementation does not support Interface");
            }

            m_dictionary.Add(name, impl);
        }

        public T Retrieve<T>(string name)
        {
            if (!m_dictionary.ContainsKey(name))
            {
                throw new NotSupportedException("The type is not known to the IocContainer");
            }

            return (T)m_dictionary[name];
        }
    }
}
