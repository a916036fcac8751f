using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// <para>Represents an EMExamination Description record/row. This is a data entity within the Subjective functional area. This table stores EMExamination Description</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public  class ListEMExaminationDescriptionFactory : ObjectFactoryTable<ListEMExaminationDescription>
    {
        public ListEMExaminationDescriptionFactory(ObjectContext context) : base(context)
        {
        }
        /// <summary>
        /// Creates a new object with the given key; the key is wrapped in a one-element array
        /// because the table has a single primary key column.
        /// </summary>
        public ListEMExaminationDescription CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[]
                                                {pkvalue});
        }
        /// <summary>
        /// Reloads the object from the database, replacing the one already held in the context.
        /// </summary>
        public ListEMExaminationDescription ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[]
                                                {arg0});
        }
        /// <summary>
        /// Looks up the object by its key through the base factory.
        /// </summary>
        public ListEMExaminationDescription FindObject(Guid arg0)
        {
            return base.FindObject(new object[]
                                                {arg0});
        }
    public IEntityObjectList<ListEMExaminationDescription> Find(Qualifier q)
    {
        return base.Find(q);
    }

    /// <summary>
    /// Returns an EntityObjectList that matches the qualifier, 
    /// be sure to handle escaping quoted SQL strings before passing them to this method
    /// </summary>
    public IEntityObjectList<ListEMExaminationDescription> Find(string qualifierFormat, params object[] parameters)
    {
        // The format arguments go into Qualifier.Format; quoted strings must be escaped first, as
        // the summary says.
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return base.Find(q);
    }

    /// <summary>
    /// Returns an EntityObjectList derived from stored procedure
    /// </summary>
    public IEntityObjectList<ListEMExaminationDescription> FetchEntityList(string sSPName, params object[] args)
    {
        // Runs the named stored procedure and types its rows as this entity.
        return (IEntityObjectList<ListEMExaminationDescription>)base.FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    /// Returns all the objects of ListEMExaminationDescription in the system as readonly, 
    /// please use appropriate methods with filter options if you need to limit the number of ListEMExaminationDescription objects returned.
    /// </summary>
    public IEntityObjectList<ListEMExaminationDescription> FindAllObjects()
    {
        return (IEntityObjectList<ListEMExaminationDescription>)base.FindAllObjects();
    }

    /// <summary>
    /// Returns an EntityObjectList that matches the override strategy example: SearchEMExaminationDescriptionByOwner with an arg being (Guid userUid)
    /// <para> This method will replace the object in the context with the values from the database when argument object already exists.</para>
    /// </summary>
    public IEntityObjectList<ListEMExaminationDescription> ReplaceEntityList(string sSPName, params object[] args)
    {
        // Unlike FetchEntityList, objects already in the context are overwritten with the values
        // from the database.
        return (IEntityObjectList<ListEMExaminationDescription>)Context.ReplaceEntityList(sSPName, args);
    }

        /// <summary>
        /// Returns an EntityObjectList that matches the limit and the qualifier, 
        /// be sure to handle escaping quoted SQL strings before passing them to this method
        /// </summary>
        public IEntityObjectList<ListEMExaminationDescription> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps how many rows are returned.
            return (IEntityObjectList<ListEMExaminationDescription>)base.FindWithLimit(limit, q);
        }
    }
}
