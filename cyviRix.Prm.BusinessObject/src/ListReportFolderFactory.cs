/*
 * Typed front end for loading, creating and querying ListReportFolder entities in one
 * ObjectContext. Methods that take a single key wrap the Guid in a one-element array for the
 * untyped base calls. Query methods build a Qualifier from a format string and parameters, and
 * cast the base results to a typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class ListReportFolderFactory : ObjectFactoryTable<ListReportFolder>
    {
        #region Constructors
        public ListReportFolderFactory(ObjectContext context) : base(context) { }
        #endregion

       
        #region CreateObject delegations

        /// <summary>
        /// The array has one element because ReportFolderUid is the table's only primary key
        /// column.
        /// </summary>
        public ListReportFolder CreateObject(Guid pkvalue)
        {
            return CreateObject(new object[] {pkvalue});
        }
        #endregion
        #region ReplaceObject delegations
        /// <summary>
        /// Despite its name, this reloads the entity with this key through ReloadObject.
        /// </summary>
        public ListReportFolder ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[] {arg0});
        }
        #endregion
       
        #region FindObject delegations

        public ListReportFolder FindObject(Guid arg0)
        {
            return FindObject(new object[] {arg0});
        }
        #endregion
        #region Find methods


        public IEntityObjectList<ListReportFolder> Find(Qualifier q)
        {
            return base.Find(q);
        }
       
        /// <summary>
        /// Qualifier.Format combines the format string with the parameters before the base search
        /// runs.
        /// </summary>
        public IEntityObjectList<ListReportFolder> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListReportFolder> FetchEntityList(string sSPName, params object[] args)
        {
            // The explicit cast throws InvalidCastException if the base returns a list of another
            // type.
            return (IEntityObjectList<ListReportFolder>) base.FindStoredProcedure(sSPName, args);
        }
        #endregion
        #region FindAllObjects delegation
        public IEntityObjectList<ListReportFolder> FindAllObjects()
        {
            return (IEntityObjectList<ListReportFolder>) base.FindAllObjects();
        }


        #endregion
        #region ReplaceEntityList delegations

        /// <summary>
        /// The new modifier hides the base member. This call goes through the context rather than
        /// through the factory's base method.
        /// </summary>
        public new IEntityObjectList<ListReportFolder> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListReportFolder>) base.Context.ReplaceEntityList(sSPName, args);
        }
        #endregion
        #region FindWithLimit delegations

        /// <summary>
        /// The limit is passed unchanged to the base FindWithLimit together with the formatted
        /// qualifier.
        /// </summary>
        public IEntityObjectList<ListReportFolder> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListReportFolder>) base.FindWithLimit(limit, q);
        }

        #endregion
    }
}
