/*
 * Gives typed lookups for FNDAslvLab on top of ObjectFactoryView. Each method forwards to the base
 * factory or the context and casts the result to FNDAslvLab or its list type. The single Guid
 * argument in the key-based calls lines up with the one-column PK key declared in the map.
 */
#pragma warning disable 1591 // disable warning about missing comments...
#pragma warning disable 162 // disable warning about unreachable code

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class FNDAslvLabFactory : ObjectFactoryView<FNDAslvLab>
	{
        public FNDAslvLabFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The Guid is wrapped in a one-element key array, because the map declares PK as the only
        /// primary-key column.
        /// </summary>
        public FNDAslvLab ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[]{arg0});
        }

        public FNDAslvLab FindObject(System.Guid arg0)
        {
            return (FNDAslvLab)FindObject(new object[]{arg0});
        }
        
        public IEntityObjectList<FNDAslvLab> Find(Qualifier q)
        {
			return base.Find(q);
        }
		
		/// <summary>
		/// Qualifier.Format builds a qualifier from the format string and arguments, which then
		/// goes through the Qualifier overload above.
		/// </summary>
		public IEntityObjectList<FNDAslvLab> Find(string qualifierFormat, params object[] parameters)
		{
			var qualifier = Qualifier.Format(qualifierFormat, parameters);
		    return Find(qualifier);
		}
		
		/// <summary>
		/// This runs the named stored procedure with args through the base factory and casts the
		/// result to the typed list.
		/// </summary>
		public IEntityObjectList<FNDAslvLab> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<FNDAslvLab>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<FNDAslvLab> FindAllObjects()
		{
			return (IEntityObjectList<FNDAslvLab>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the ObjectContext rather than the base
		/// factory.
		/// </summary>
		public IEntityObjectList<FNDAslvLab> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<FNDAslvLab>)this.Context.ReplaceEntityList(sSPName, args);
		}
    }
}

#pragma warning restore 649
#pragma warning restore 162
#pragma warning restore 1591 //re-enable warning about missing comments...
