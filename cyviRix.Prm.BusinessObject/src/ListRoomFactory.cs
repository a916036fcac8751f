/*
 * Typed factory for ListRoom over ObjectFactoryTable. Each method wraps its arguments as a
 * one-element key array or a formatted Qualifier, calls the base factory or context, and casts the
 * result to ListRoom types.
 */
using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListRoomFactory:ObjectFactoryTable<ListRoom>
    {
	    public ListRoomFactory(ObjectContext context) : base(context)
        {
        }

        public new ListRoom CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] {pkvalue});
        }

        /// <summary>
        /// Despite its name, this reloads the object for the key through ReloadObject.
        /// </summary>
        public new ListRoom ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] {arg0});
        }

        public ListRoom FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] {arg0});
        }
        public new IEntityObjectList<ListRoom> Find(Qualifier q)
        {
            return (IEntityObjectList<ListRoom>)base.Find(q);
        }

        /// <summary>
        /// Builds the Qualifier from the format string and parameters before running the query.
        /// </summary>
        public new IEntityObjectList<ListRoom> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListRoom>)base.Find(q);
        }

		public IEntityObjectList<ListRoom> FetchEntityList(string sSPName, params object[] args)
		{
            return (IEntityObjectList<ListRoom>)base.FindStoredProcedure(sSPName, args);
		}

        public new IEntityObjectList<ListRoom> FindAllObjects()
        {
            return (IEntityObjectList<ListRoom>)base.FindAllObjects();
        }

    /// <summary>
    /// Goes to the object context rather than the base factory, passing the procedure name and
    /// arguments unchanged.
    /// </summary>
    public IEntityObjectList<ListRoom> ReplaceEntityList(string sSPName, params object[] args)
    {
        return (IEntityObjectList<ListRoom>)base.Context.ReplaceEntityList(sSPName, args);
    }

        /// <summary>
        /// The limit is passed to the base query along with the formatted qualifier.
        /// </summary>
        public new IEntityObjectList<ListRoom> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListRoom>)base.FindWithLimit(limit, q);
        }
    }
}
