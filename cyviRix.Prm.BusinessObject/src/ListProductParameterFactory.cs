using System;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed factory for ListProductParameter; the single-key methods wrap the Guid in a
	/// one-element array because the primary key has one column, ProductParameterUid.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ListProductParameterFactory : ObjectFactoryTable<ListProductParameter>
   {
      public ListProductParameterFactory(ObjectContext context)
        : base(context)
      {
      }

      public ListProductParameter CreateObject(Guid pkvalue)
      {
         // The given Guid becomes the primary key of the new object.
         return base.CreateObject(new object[] { pkvalue });
      }

      public ListProductParameter ReplaceObject(Guid arg0)
      {
         // Named Replace but calls ReloadObject, so the object is read again from the store by its
         // key.
         return base.ReloadObject(new object[] { arg0 });
      }

      /// <summary>
      /// Find ListProductParameter by its primary key.
      /// </summary>
      public ListProductParameter FindObject(Guid arg0)
      {
         return base.FindObject(new object[] { arg0 });
      }

      /// <summary>
      /// Find ListProductParameter objects using a qualifier.
      /// </summary>
      public new IEntityObjectList<ListProductParameter> Find(Qualifier q)
      {
         return base.Find(q);
      }

      /// <summary>
      /// Find ListProductParameter objects using a format string.
      /// </summary>
      public IEntityObjectList<ListProductParameter> Find(string qualifierFormat, params object[] parameters)
      {
         // The format string and its parameters are turned into a Qualifier first, so both Find
         // overloads share one search path.
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return base.Find(q);
      }

      /// <summary>
      /// Find ListProductParameter objects from a stored procedure.
      /// </summary>
      public IEntityObjectList<ListProductParameter> FetchEntityList(string sSPName, params object[] args)
      {
         return (IEntityObjectList<ListProductParameter>)base.FindStoredProcedure(sSPName, args);
      }

      /// <summary>
      /// Get all ListProductParameter objects.
      /// </summary>
      public new IEntityObjectList<ListProductParameter> FindAllObjects()
      {
         return (IEntityObjectList<ListProductParameter>)base.FindAllObjects();
      }

      /// <summary>
      /// Replace ListProductParameter objects from a stored procedure.
      /// </summary>
      public IEntityObjectList<ListProductParameter> ReplaceEntityList(string sSPName, params object[] args)
      {
         // Goes through the context, not the factory base, so the stored procedure's rows replace
         // the cached entities.
         return (IEntityObjectList<ListProductParameter>)base.Context.ReplaceEntityList(sSPName, args);
      }

      /// <summary>
      /// Find ListProductParameter objects using a format string with limit.
      /// </summary>
      public IEntityObjectList<ListProductParameter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         // The limit caps the number of rows returned by this query.
         return (IEntityObjectList<ListProductParameter>)base.FindWithLimit(limit, q);
      }
  }
}
