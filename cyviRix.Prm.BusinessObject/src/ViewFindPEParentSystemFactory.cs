namespace cyviRix.Prm.BusinessObject
{
   using System.Diagnostics.CodeAnalysis;
   using System;
   using Neo.Core;
   using Neo.Framework;

   /// <summary>
   ///  C# ViewFindPEParentSystemFactory for ViewFindPEParentSystem class
   ///  SQL Table = ViewFindPEParentSystem
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ViewFindPEParentSystemFactory : ObjectFactoryView<ViewFindPEParentSystem>
   {
      /// <summary>
      ///  Constructor
      /// </summary>
       public ViewFindPEParentSystemFactory(ObjectContext context): base(context)
      {
      }
      /// <summary>
      /// Replace arguments: arg0 RelPETemplateParentSystemUid,
      /// returns new copy after re-read,
      /// </summary>
      public ViewFindPEParentSystem ReplaceObject(System.Guid arg0)
      {
          // The key array holds only the Guid because RelPETemplateParentSystemUid is the sole
          // primary key column; ReloadObject reads it again rather than returning any cached copy.
          return this.ReloadObject(new Object[]{arg0});
      }
      /// <summary>
      /// Find arguments: arg0 RelPETemplateParentSystemUid,
      /// return object or null
      /// </summary>
      public virtual ViewFindPEParentSystem FindObject(System.Guid arg0)
      {
          // The single Guid must match the one primary key column; returns null when no row has
          // that key.
          return this.FindObject(new Object[]{arg0});
      }
      /// <summary>
      /// Returns list based on Qualifier Q
      /// </summary>
      public IEntityObjectList<ViewFindPEParentSystem> Find(Qualifier q)
      {
          return base.Find(q);
      }
      /// <summary>
      /// Returns list based on Qualifier Format
      /// </summary>
      public IEntityObjectList<ViewFindPEParentSystem> Find(String qualifierFormat, params Object[] parameters)
      {
          // Qualifier.Format fills the placeholders in the format from parameters, so the count
          // and order of parameters must match the placeholders.
          Qualifier q = Qualifier.Format(qualifierFormat, parameters);
          return base.Find(q);
      }
      /// <summary>
      /// Returns list of objects after executing SSPName
      ///  arguments
      /// </summary>
      public IEntityObjectList<ViewFindPEParentSystem> FetchEntityList(String sSPName, params Object[] args)
      {
          // The cast holds only if the stored procedure returns rows shaped like this view.
          return (IEntityObjectList<ViewFindPEParentSystem>)base.FindStoredProcedure(sSPName, args);
      }
      /// <summary>
      /// Returns list of objects retrieved from database
      /// </summary>
      public virtual IEntityObjectList<ViewFindPEParentSystem> FindAllObjects()
      {
          return (IEntityObjectList<ViewFindPEParentSystem>)base.FindAllObjects();
      }
      /// <summary>
      /// Returns list of objects after executing SSPName
      /// </summary>
      public IEntityObjectList<ViewFindPEParentSystem> ReplaceEntityList(String sSPName, params Object[] args)
      {
          // This goes through the context rather than the factory, so rows already loaded are
          // replaced by the rows the procedure returns.
          return (IEntityObjectList<ViewFindPEParentSystem>)base.Context.ReplaceEntityList(sSPName, args);
      }
   }
}
