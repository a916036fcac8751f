namespace cyviRix.Prm.BusinessObject
{
   using System;
   using System.Diagnostics.CodeAnalysis;
   using Neo.Core;
   using Neo.Framework;

   /// <summary>
   /// Provides ORM functionality to <see cref="cyviRix.Prm.BusinessObject.RelEduFormAssociation" />
   /// </summary>
   /// <date>29.10.2019</date>
   [ExcludeFromCodeCoverage]
   public class RelEduFormAssociationFactory : ObjectFactoryTable<RelEduFormAssociation>
   {
      /// <summary>
      /// Initializes a <see cref="RelEduFormAssociationFactory" /> instance with a given <paramref name="context" />.
      /// The <paramref name="context" /> is used to access the database where the 
      /// the table 'RelEduFormAssociation' is stored.
      /// </summary>
      public RelEduFormAssociationFactory(ObjectContext context)
         : base(context) {
      }

      /// <summary>
      /// Create and load a data object from table 'RelEduFormAssociation', based on primary key.
      /// </summary>
      public new RelEduFormAssociation CreateObject(Guid pkvalue) {
         // The key is wrapped in a one-element array because the table has a single primary key
         // column, RelEduFormAssociationUid; the order of values must match PrimaryKeyColumns in
         // the map.
         return base.CreateObject(new object[] { pkvalue });
      }

      /// <summary>
      /// Reloads a data object from table 'RelEduFormAssociation', based on primary key.
      /// </summary>
      public new RelEduFormAssociation ReplaceObject(Guid arg0) {
         // Despite its name this method reloads through ReloadObject rather than replacing, so a
         // caller gets the row as it is currently stored for that key.
         return base.ReloadObject(new object[] { arg0 });
      }

      /// <summary>
      /// Find a data object from table 'RelEduFormAssociation', based on primary key.
      /// </summary>
      public new RelEduFormAssociation FindObject(Guid arg0) {
         // Unlike CreateObject, this goes through the base FindObject lookup by the same
         // single-column key.
         return base.FindObject(new object[] { arg0 });
      }

      /// <summary>
      /// Returns a filtered list of the data objets in table 'RelEduFormAssociation'.
      /// </summary>
      public new IEntityObjectList<RelEduFormAssociation> Find(Qualifier q) {
         return base.Find(q);
      }

      /// <summary>
      /// Returns a filtered list of the data objets in table 'RelEduFormAssociation'.
      /// </summary>
      public new IEntityObjectList<RelEduFormAssociation> Find(string qualifierFormat, params object[] parameters) {
         // The format string and parameters are turned into a Qualifier here, so callers pass
         // values as parameters rather than splicing them into the format text.
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return base.Find(q);
      }

      /// <summary>
      /// Returns a list of the data objets in table 'RelEduFormAssociation' based on
      ///  the the stored procedure sSPName with its parameters.
      /// The caller of this method is responsible to supply all reuired parameters.
      /// </summary>
      public new IEntityObjectList<RelEduFormAssociation> FetchEntityList(string sSPName, params object[] args) {
         // The cast assumes the base returns a typed list; that holds when the map's
         // CreateEntityList builds EntityObjectList of RelEduFormAssociation. The caller must
         // supply every parameter the procedure needs, in the order it expects.
         return (IEntityObjectList<RelEduFormAssociation>) base.FindStoredProcedure(sSPName, args);
      }

      /// <summary>
      /// Returns a unfiltered list of the data objets in table 'RelEduFormAssociation'.
      /// </summary>
      /// <returns></returns>
      public new IEntityObjectList<RelEduFormAssociation> FindAllObjects() {
         // Returns every row of the table with no filter, so cost grows with the table size.
         return (IEntityObjectList<RelEduFormAssociation>)base.FindAllObjects();
      }

      /// <summary>
      /// Generates on the fly the stored procedure with the name sSPName and executes it
      ///  with the given parameters args and returns its result as a list of basic objects.
      /// </summary>
      public new IEntityObjectList<RelEduFormAssociation> ReplaceEntityList(string sSPName, params object[] args) {
         // This call goes to the context rather than to the factory base, and its result is cast
         // to the typed list in the same way as the other list methods.
         return (IEntityObjectList<RelEduFormAssociation>) base.Context.ReplaceEntityList(sSPName, args);
      }

      /// <summary>
      /// Returns a filtered list of the data objets in table 'RelEduFormAssociation' with a limited result set.
      /// </summary>
      public new IEntityObjectList<RelEduFormAssociation> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
         // The limit is applied together with the qualifier; the qualifier is built exactly as in
         // Find.
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return (IEntityObjectList<RelEduFormAssociation>)base.FindWithLimit(limit, q);
      }

   } // end of class 'RelEduFormAssociationFactory'

} // end of package 'cyviRix.Prm.BusinessObject'
