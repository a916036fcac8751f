namespace cyviRix.Prm.BusinessObject
{
   using System.Diagnostics.CodeAnalysis;
   using System;
   using Neo.Core;
   using Neo.Framework;

   /// <summary>
   ///  C# ViewFindPersonFactory for ViewFindPerson class
   ///  SQL Table = ViewFindPerson
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ViewFindPersonFactory : ObjectFactoryView<ViewFindPerson>
   {
      /// <summary>
      ///  Constructor
      /// </summary>
       public ViewFindPersonFactory(ObjectContext context): base(context)
      {
      }
      /// <summary>
      /// Replace arguments: arg0 PersonUid,
      /// returns new copy after re-read,
      /// </summary>
      public ViewFindPerson ReplaceObject(System.Guid arg0)
      {
          // PersonUid is the only key value, so the array holds just it; the row is read again
          // from the database.
          return this.ReloadObject(new Object[]{arg0});
      }
      /// <summary>
      /// Find arguments: arg0 PersonUid,
      /// return object or null
      /// </summary>
      public virtual ViewFindPerson FindObject(System.Guid arg0)
      {
          // Returns null when no person has this PersonUid.
          return this.FindObject(new Object[]{arg0});
      }
      /// <summary>
      /// Returns list based on Qualifier Q
      /// </summary>
      public IEntityObjectList<ViewFindPerson> Find(Qualifier q)
      {
          return base.Find(q);
      }
      /// <summary>
      /// Returns list based on Qualifier Format
      /// </summary>
      public IEntityObjectList<ViewFindPerson> Find(String qualifierFormat, params Object[] parameters)
      {
          // The number and order of parameters must match the placeholders in qualifierFormat.
          Qualifier q = Qualifier.Format(qualifierFormat, parameters);
          return base.Find(q);
      }
      /// <summary>
      /// Returns list of objects after executing SSPName
      ///  arguments
      /// </summary>
      public IEntityObjectList<ViewFindPerson> FetchEntityList(String sSPName, params Object[] args)
      {
          // The cast holds only if the procedure returns rows shaped like ViewFindPerson.
          return (IEntityObjectList<ViewFindPerson>)base.FindStoredProcedure(sSPName, args);
      }
      /// <summary>
      /// Returns list of objects retrieved from database
      /// </summary>
      public virtual IEntityObjectList<ViewFindPerson> FindAllObjects()
      {
          return (IEntityObjectList<ViewFindPerson>)base.FindAllObjects();
      }
      /// <summary>
      /// Returns list of objects after executing SSPName
      /// </summary>
      public IEntityObjectList<ViewFindPerson> ReplaceEntityList(String sSPName, params Object[] args)
      {
          // Goes through the context, so rows already loaded are replaced by the rows the
          // procedure returns.
          return (IEntityObjectList<ViewFindPerson>)base.Context.ReplaceEntityList(sSPName, args);
      }
   }
}
