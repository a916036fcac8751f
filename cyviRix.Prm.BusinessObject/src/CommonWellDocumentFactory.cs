using System;
using System.Xml.Serialization;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An object factory for the CommonWellDocument class.
    /// </summary>
    public class CommonWellDocumentFactory : ObjectFactoryTable<CommonWellDocument, CommonWellDocumentList>
    {
        /// <summary>
        /// Instantiates a new <see cref="CommonWellDocumentFactory"/>.
        /// </summary>
        /// <param name="context">Context to which the factory will be bound.</param>
        public CommonWellDocumentFactory(ObjectContext context)
            :
            base(context)
        {
        }


        /// <summary>
        /// Method to invoke a create based on the current indexed property values
        /// </summary>
        public CommonWellDocument CreateObject(System.Guid pkvalue)
        {
            // Wraps the single Guid in an object array, because the base factory accepts composite
            // keys.
            return (CommonWellDocument)base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Create or replace a CommonWellDocument object with the given key in the factory's instance pool.
        /// </summary>
        /// <param name="arg0">Primary key value.</param>
        /// <returns>The loaded object.</returns>
        public CommonWellDocument ReplaceObject(System.Guid arg0)
        {
            // Despite its name, ReplaceObject calls ReloadObject, so any existing instance with
            // this key is refreshed from the store.
            return (CommonWellDocument)base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Find a CommonWellDocument entity by primary key in the object factory
        /// </summary>
        /// <param name="arg0">Primary key value.</param>
        /// <returns>The loaded object, or null if not found.</returns>
        public CommonWellDocument FindObject(System.Guid arg0)
        {
            // Returns null when no CommonWellDocument with this key exists.
            return (CommonWellDocument)base.FindObject(new object[] { arg0 });
        }
        }
}
