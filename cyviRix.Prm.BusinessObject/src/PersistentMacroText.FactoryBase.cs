/*
 * Typed front over ObjectFactoryTable for PersistentMacroText. Each method forwards to a base or
 * context lookup and casts the untyped result to the entity or entity list type. Single-key
 * methods wrap the Guid in a one-element object array, because the table's key is the single
 * PersistentMacroTextUid column.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "double")]
    [ExcludeFromCodeCoverage]
    public class PersistentMacroTextFactory : ObjectFactoryTable<PersistentMacroText>
    {
        #region constructors
        public PersistentMacroTextFactory( Neo.Core.ObjectContext context): base(context){}
        #endregion
        #region CreateObject
        public PersistentMacroText CreateObject(Guid pkvalue)
        {
            return CreateObject(new object[]{pkvalue});
        }
        #endregion
        #region ReplaceObject
        /// <summary>
        /// Forwards to ReloadObject for the given key.
        /// </summary>
        public PersistentMacroText ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[]{arg0});
        }
        #endregion
		#region FindObject
		public PersistentMacroText FindObject(Guid arg0)
		{
			return FindObject(new object[]{arg0});
		}
		#endregion
		#region Find
		public IEntityObjectList<PersistentMacroText> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<PersistentMacroText> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the query from the format string and its parameters. The
			// result then goes through the typed Find overload above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		    return Find(q);
		}
		#endregion
		#region FetchEntityList
		public IEntityObjectList<PersistentMacroText> FetchEntityList(string sSPName, params object[] args)
		{
			// The explicit cast throws InvalidCastException if the stored procedure result is not
			// a PersistentMacroText list.
			return (IEntityObjectList<PersistentMacroText>)FindStoredProcedure(sSPName, args);
		}
		#endregion
        #region FindAllObjects
        public IEntityObjectList<PersistentMacroText> FindAllObjects()
        {
            // Uses "as", so a result of another type yields null here. FetchEntityList and
            // FindWithLimit throw instead.
            return base.FindAllObjects() as IEntityObjectList<PersistentMacroText>;
        }
        #endregion
        #region ReplaceEntityList
        public IEntityObjectList<PersistentMacroText> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<PersistentMacroText>)Context.ReplaceEntityList(sSPName, args);
        }
        #endregion
		#region FindWithLimit
		/// <summary>
		/// The qualifier is built the same way as in Find, then passed with the limit to the base
		/// lookup.
		/// </summary>
		public IEntityObjectList<PersistentMacroText> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PersistentMacroText>)base.FindWithLimit(limit, q);
		}
		#endregion
    }
}
