/*
 * Typed front end over the generic table factory for RelPersonRace. Each method wraps its
 * arguments the way the base expects, such as a one-element key array or a Qualifier built from a
 * format string. Where needed, it casts the untyped result to RelPersonRace or its typed list.
 * Lookups run against the ObjectContext passed to the constructor.
 */
namespace cyviRix.Prm.BusinessObject
{
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelPersonRaceFactory : Neo.Framework.ObjectFactoryTable<RelPersonRace>
  {
    
    public RelPersonRaceFactory(Neo.Core.ObjectContext context) : base(context) { }

    #region Typed Methods for Objects
    
        /// <summary>
        /// The single Guid key is wrapped in a one-element array because the base methods take keys
        /// as object arrays.
        /// </summary>
        public RelPersonRace CreateObject(System.Guid pkvalue)
        {
            return CreateObject(new object[1]{pkvalue});
        }

        /// <summary>
        /// Calls ReloadObject with the key wrapped the same way.
        /// </summary>
        public RelPersonRace ReplaceObject(System.Guid arg0)
        {
          return ReloadObject(new object[1]{arg0});
        }

        public RelPersonRace FindObject(System.Guid arg0)
        {
            return (RelPersonRace)FindObject(new object[1]{arg0});
        }


        public Neo.Core.IEntityObjectList<RelPersonRace> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format and parameters, then runs the same base Find as the
        /// overload above.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelPersonRace> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure and casts its result to the typed list. The cast throws
        /// InvalidCastException if the result is another list type.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelPersonRace> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<RelPersonRace>)FindStoredProcedure(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<RelPersonRace> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<RelPersonRace>)base.FindAllObjects();
        }

        public Neo.Core.IEntityObjectList<RelPersonRace> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<RelPersonRace>)Context.ReplaceEntityList(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<RelPersonRace> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Same qualifier building as Find, with limit passed through to the base
            // FindWithLimit.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<RelPersonRace>)FindWithLimit(limit, q);
        }
    #endregion
  }
}
