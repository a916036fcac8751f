using System;
using System.Linq;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class VisitCCFactory.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VisitCCFactory : ObjectFactoryTable<VisitCC>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VisitCCFactory" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public VisitCCFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Creates the object.
        /// </summary>
        /// <param name="pkvalue">The pkvalue.</param>
        public VisitCC CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in an object array because the base factory takes composite keys;
            // this entity's key is the single VisitCCUid.
            return base.CreateObject(new object[] { pkvalue});
        }

        /// <summary>
        /// Replaces the object.
        /// </summary>
        /// <param name="arg0">The pkvalue.</param>
        public VisitCC ReplaceObject(System.Guid arg0)
        {
            // Maps onto base ReloadObject, so it takes the same single-key array.
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds the object.
        /// </summary>
        /// <param name="arg0">The pkvalue.</param>
        public VisitCC FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds the specified q.
        /// </summary>
        /// <param name="q">The q.</param>
        /// <returns>Neo.Core.IEntityObjectList&lt;VisitCC&gt;.</returns>
        public Neo.Core.IEntityObjectList<VisitCC> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Finds the specified qualifier format.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns>Neo.Core.IEntityObjectList&lt;VisitCC&gt;.</returns>
        public Neo.Core.IEntityObjectList<VisitCC> Find(string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built from a format string plus positional parameters, so values
            // are passed as arguments rather than pasted into the format text.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }


        /// <summary>
        /// Run a stored procedure. The procedure must return a select statement from dual.
        /// </summary>
        /// <param name="sSPName">Name of the s SP.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>Neo.Core.IEntityObjectList&lt;VisitCC&gt;.</returns>
        public new Neo.Core.IEntityObjectList<VisitCC> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast expects the procedure's result to map onto the VisitCC entity.
            return (Neo.Core.IEntityObjectList<VisitCC>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Find All the objects
        /// </summary>
        /// <returns>Neo.Core.IEntityObjectList&lt;VisitCC&gt;.</returns>
        public new Neo.Core.IEntityObjectList<VisitCC> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<VisitCC>)base.FindAllObjects();
        }

        /// <summary>
        /// Access a spManageList stored procedure
        /// </summary>
        /// <param name="sSPName">The s SP name.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>Neo.Core.IEntityObjectList&lt;VisitCC&gt;.</returns>
        public Neo.Core.IEntityObjectList<VisitCC> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context's ReplaceEntityList rather than the base factory.
            return (Neo.Core.IEntityObjectList<VisitCC>)this.Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// Finds the objects with a limit number of rows.
        /// </summary>
        /// <param name="limit">The limit.</param>
        /// <param name="qualifierFormat">The qualifier format.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns>Neo.Core.IEntityObjectList&lt;VisitCC&gt;.</returns>
        public Neo.Core.IEntityObjectList<VisitCC> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit caps the number of rows the query returns; the qualifier is formatted the
            // same way as in Find.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<VisitCC>)base.FindWithLimit(limit, q);
        }
    }

}
