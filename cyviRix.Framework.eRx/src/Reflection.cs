/*
 * Creates the clearinghouse processor named by a clearinghouse record's assembly-qualified name.
 * The database context and the record are passed to a constructor that may be public or
 * non-public.
 */
using System;
using System.Reflection;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRx
{
    public class Reflection
    {
        public static ClearinghouseProcessor CreatePharmacyClearinghouseAssembly(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse)
        {
            // Type.GetType returns null for an unknown or unloadable name, which becomes the
            // ApplicationException below. A type that does not derive from ClearinghouseProcessor
            // fails the cast with InvalidCastException.
            Type workerType = Type.GetType(pharmacyClearinghouse.AssemblyQualifiedName);

            if (workerType == null)
            {
                throw new ApplicationException("The PharmacyClearinghouse with an AQN of " + pharmacyClearinghouse.AssemblyQualifiedName + " could not be found.");
            }

            object[] paramArray = new object[] { dbContext, pharmacyClearinghouse };
            BindingFlags bindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;

            return (ClearinghouseProcessor)Activator.CreateInstance(workerType, bindingFlags, null, paramArray, null);
        }
    }
}
