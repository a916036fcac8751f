/*
 * Provides the typed plumbing around ERATransactionSetError: a relation collection for a parent's
 * child rows, a factory that loads and finds objects, and the map that describes the table to the
 * framework. The relation and factory classes forward to their generic bases, cast results to
 * IEntityObjectList<ERATransactionSetError>, and build new lists through
 * ObjectContext.EntityMapFactory. The map holds static arrays of key, column, attribute and
 * relation names. It builds the DataTable schema and the DataSet relation to ERATransactionSet,
 * and it answers metadata questions about each property by name. Its relation info, keyed on
 * ERATransactionSetUid, is what the entity's constructor registers through GetRelationInfo.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using FW = global::Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// ERATransactionSetErrorRelation
   /// </summary>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ERATransactionSetErrorRelation : ObjectRelationBase<ERATransactionSetError>
   {

      public ERATransactionSetErrorRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
      /// <summary>
      /// The four-argument form passes explicit update and delete rules to the base; the
      /// two-argument form leaves them to the base class.
      /// </summary>
      public ERATransactionSetErrorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

      /// <summary>
      /// Hides the base method to return a typed list. The list is created empty by the entity map
      /// factory and then handed to CopyToListAndMakeReadOnly to be filled.
      /// </summary>
      public new IEntityObjectList<ERATransactionSetError> GetReadOnlyList()
      {
         IEntityObjectList<ERATransactionSetError> list = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetError>();
         CopyToListAndMakeReadOnly(list);
         return list;
      }

      /// <summary>
      /// Each GetSortedList overload copies the relation's members into a new typed list, then
      /// sorts by one property, by several properties, or with a caller-supplied comparer.
      /// </summary>
      public IEntityObjectList<ERATransactionSetError> GetSortedList(string propName, SortDirection dir)
      {
         IEntityObjectList<ERATransactionSetError> list = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetError>();
         CopyToListAndSort(list, propName, dir);
         return list;
      }

      public IEntityObjectList<ERATransactionSetError> GetSortedList(string[] propertyNames, SortDirection dir)
      {
         IEntityObjectList<ERATransactionSetError> list = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetError>();
         CopyToListAndSort(list, propertyNames, dir);
         return list;
      }

      public IEntityObjectList<ERATransactionSetError> GetSortedList(System.Collections.IComparer comparer)
      {
         IEntityObjectList<ERATransactionSetError> list = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetError>();
         CopyToListAndSort(list, comparer);
         return list;
      }

      public new IEntityObjectList<ERATransactionSetError> Find(string qualifierFormat, params object[] parameters)
      {
         // The cast throws InvalidCastException if the base returns a list that is not of this
         // entity type.
         return (IEntityObjectList<ERATransactionSetError>)base.Find(qualifierFormat, parameters);
      }
   } // ERATransactionSetErrorRelation

   /// <summary>
   /// ERATransactionSetErrorFactory
   /// </summary>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ERATransactionSetErrorFactory : FW.ObjectFactoryTable<ERATransactionSetError>
   {

      public ERATransactionSetErrorFactory(ObjectContext context) : base(context)
      {
      }

      /// <summary>
      /// The table has a single-column Guid primary key, so the key is wrapped in a one-element
      /// array to match the base lookup's signature.
      /// </summary>
      public ERATransactionSetError CreateObject(Guid pkvalue)
      {
         return base.CreateObject(new object[] { pkvalue });
      }

      public ERATransactionSetError ReplaceObject(Guid arg0)
      {
         // ReplaceObject maps onto the base ReloadObject with the same one-element key array.
         return base.ReloadObject(new object[] { arg0 });
      }

      public ERATransactionSetError FindObject(Guid arg0)
      {
         return base.FindObject(new object[] { arg0 });
      }

      public new IEntityObjectList<ERATransactionSetError> Find(Qualifier q)
      {
         return base.Find(q);
      }

      public new IEntityObjectList<ERATransactionSetError> Find(string qualifierFormat, params object[] parameters)
      {
         // The format string and its parameters are turned into a Qualifier before searching;
         // FindWithLimit does the same and also passes the row limit.
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return base.Find(q);
      }

      public new IEntityObjectList<ERATransactionSetError> FetchEntityList(string sSPName, params object[] args)
      {
         // Runs the named stored procedure through FindStoredProcedure and casts the result to the
         // typed list.
         return (IEntityObjectList<ERATransactionSetError>)FindStoredProcedure(sSPName, args);
      }

      public new IEntityObjectList<ERATransactionSetError> FindAllObjects()
      {
         return (IEntityObjectList<ERATransactionSetError>)base.FindAllObjects();
      }

      public new IEntityObjectList<ERATransactionSetError> ReplaceEntityList(string sSPName, params object[] args)
      {
         // Unlike the other finders, this goes through the context's ReplaceEntityList instead of
         // the factory base.
         return (IEntityObjectList<ERATransactionSetError>)Context.ReplaceEntityList(sSPName, args);
      }

      public new IEntityObjectList<ERATransactionSetError> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return (IEntityObjectList<ERATransactionSetError>)base.FindWithLimit(limit, q);
      }

   } // ERATransactionSetErrorFactory

   /// <summary>
   /// ERATransactionSetErrorMap
   /// </summary>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ERATransactionSetErrorMap : EntityMap
   {
      /// <summary>
      /// Single key column. It must agree with the PrimaryKey set in WriteBasicSchema and with the
      /// one Guid argument taken by the factory's CreateObject, ReplaceObject and FindObject.
      /// </summary>
      private static readonly string[] pkcolumns = new string[] {
         "ERATransactionSetErrorUid"
      };

      /// <summary>
      /// HasColumn scans this array in order; the attributes array below lists the same five names.
      /// </summary>
      private static readonly string[] columns = new string[] {
         "ERATransactionSetErrorUid",
      
         "ERATransactionSetUid",
      
         "ErrorText",
      
         "LastModifiedDate",
      
         "Sequence",
      };

      private static readonly string[] attributes = new string[] {
         "ERATransactionSetErrorUid",
      
         "ERATransactionSetUid",
      
         "ErrorText",
      
         "LastModifiedDate",
      
         "Sequence",
      };

      /// <summary>
      /// Names here must match the keys added in GetRelationInfos and the relation name used by the
      /// entity constructor.
      /// </summary>
      private static readonly string[] relations = new string[] {
         "ERATransactionSet",
      };

      private static readonly string[] uniqueindexes = new string[] {
      };

      private static readonly string[] largeProperties = new string[] {
      };

      private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();      
      /// <summary>
      /// classMaps stays null and ClassMapColumn returns null, so no subclass mapping by column is
      /// declared for this table.
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;

      // **** BO code ****
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
         FW.EntityObjectList<ERATransactionSetError> backingList = new FW.EntityObjectList<ERATransactionSetError>();
         // A null input gives an empty list instead of throwing.
         if (list != null) backingList.AddRange(list);
         return backingList;
      }

      #region "Các thuộc tính lưu trữ tên, cột của bảng"
      public override Type ObjectType { get { return typeof(ERATransactionSetError); } }
      public override Type ObjectTypeList { get { return typeof(FW.EntityObjectList<ERATransactionSetError>); } }
      public override string TableName { get { return "ERATransactionSetError"; } }
      public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
      public override string[] Columns { get { return columns; } }
      public override string[] Attributes { get { return attributes; } }
      public override string[] Relations { get { return relations; } }
      public override string[] LargeProperties { get { return largeProperties; } }
      public override IDictionary<object,Type> ClassMaps { get { return classMaps; } }

      public override bool IsView { get { return false; } }
      public override bool IsUDFView { get { return false; } }
      public override bool CustomUpdateCommand { get { return false; } }
      public override bool CustomInsertCommand { get { return false; } }
      public override bool CustomDeleteCommand { get { return false; } }
      public override string DatabaseSuffix { get { return ""; } }
      public override string ClassMapColumn { get { return null; } }

      public override string[] UniqueIndexes { get { return uniqueindexes; } }

      public override string[] GetUniqueIndexColumns( string uniqueIndex ) { return null; }

      public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
      #endregion "Các thuộc tính lưu trữ tên, cột của bảng"

      #region "Các phương thức (method)"
      protected override IDictionary GetRelationInfos()
      {
         IDictionary dict = new Hashtable(1);

         // Parent type ERATransactionSet and child type ERATransactionSetError are joined on
         // ERATransactionSetUid in both tables. GetPropertyRelationInfo builds a RelationInfo with
         // the same arguments for that column.
         dict.Add("ERATransactionSet", new RelationInfo(Factory, typeof(ERATransactionSet), typeof(ERATransactionSetError), "ERATransactionSetUid", "ERATransactionSetUid"));


         return dict;
      }

      /// <summary>
      /// Keys come from NewGuidPkInitializer; the entity constructor also puts a new Guid into the
      /// key cell when it is still DBNull.
      /// </summary>
      public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

      protected override void WriteBasicSchema(DataTable table)
      {
         DataColumn dc;
         // The key column is marked unique, and the primary key is set on it below. Sequence is
         // explicitly marked to accept DBNull, which SequenceNull and SetProperty use when
         // clearing it.
         dc = table.Columns.Add("ERATransactionSetErrorUid", typeof(Guid)); dc.Unique = true;
         dc = table.Columns.Add("ERATransactionSetUid", typeof(Guid));
         dc = table.Columns.Add("ErrorText", typeof(string));
         dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
         dc = table.Columns.Add("Sequence", typeof(long)); dc.AllowDBNull = true;

         table.PrimaryKey = new DataColumn[] { table.Columns["ERATransactionSetErrorUid"] };
      }

      protected override void WriteRelations(DataTable table)
      {
         // The relation is added at most once per DataSet, and only if the parent table is already
         // present. If this table is written before ERATransactionSet, no relation is created in
         // this call.
         if (table.DataSet.Relations["ERATransactionSet*ERATransactionSetError.ERATransactionSetUid"] == null && table.DataSet.Tables.Contains("ERATransactionSet"))
         {
            DataRelation dr = table.DataSet.Relations.Add("ERATransactionSet*ERATransactionSetError.ERATransactionSetUid",
                  table.DataSet.Tables["ERATransactionSet"].Columns["ERATransactionSetUid"],
                  table.DataSet.Tables["ERATransactionSetError"].Columns["ERATransactionSetUid"]);
            // Deleting a parent row cascades to its error rows, while changes to the parent key
            // are not carried to child rows.
            dr.ChildKeyConstraint.UpdateRule = Rule.None;
            dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
         }

      }

      public override bool HasColumn(string propName)
      {
         // Linear, case-sensitive scan of the five column names. The relation name
         // ERATransactionSet returns false.
         foreach (string c in this.Columns)
            if (c == propName) return true;
         return false;
      }

      public override bool IsRequired(string propName)
      {
         switch (propName)
         {
            // Sequence is the only column not listed as required; unknown names also return false.
            case "ERATransactionSetErrorUid":
               return true;
            case "ERATransactionSetUid":
               return true;
            case "ErrorText":
               return true;
            case "LastModifiedDate":
               return true;
         }
         return false;
      }

      public override bool IsHidden(string propName) { return false; }
      public override bool IsLargeProperty(string propName) { return false; }

      /// <summary>
      /// Every property reports -1 for maximum size, scale and precision.
      /// </summary>
      public override int GetPropertyMaxSize(string propName) { return -1; }
      public override int GetPropertyScale(string propName) { return -1; }
      public override int GetPropertyPrecision(string propName) { return -1; }

      /// <summary>
      /// Returns properties that are only allowed to be set to DateTime.Kind being UTC
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
         switch (propName)
         {
            // LastModifiedDate is the only UTC-bound column. This matches the entity's conversion
            // to UTC on set and to local time on get.
            case "LastModifiedDate":
               return DateTimeBehavior.Utc;
         }

         return DateTimeBehavior.None;
      }

      public override string GetPropertyTypeName(string propName)
      {
         switch (propName)
         {
            case "ERATransactionSetErrorUid":
               return "UNIQUEIDENTIFIER";
            case "ERATransactionSetUid":
               return "UNIQUEIDENTIFIER";
            case "ErrorText":
               return "TEXT";
            case "LastModifiedDate":
               return "DATETIME";
            case "Sequence":
               return "BIGINT";
         }
         // Unknown names throw here, while GetPropertyType passes them to the base instead.
         throw new ApplicationException("Unable to find property " + propName);
      }

      public override Type GetPropertyType(string propName)
      {
         switch (propName)
         {
            case "ERATransactionSetErrorUid":
               return typeof(Guid);
            case "ERATransactionSetUid":
               return typeof(Guid);
            case "ErrorText":
               return typeof(string);
            case "LastModifiedDate":
               return typeof(DateTime);
            case "Sequence":
               return typeof(long);
         }

         return base.GetPropertyType(propName);
      }

      public override RelationInfo GetPropertyRelationInfo(string propName)
      {
         switch (propName)
         {
            case "ERATransactionSetUid":
               // Only the foreign-key column carries relation info; every other name, including
               // the entity's own key, returns null.
               return new RelationInfo(Factory, typeof(ERATransactionSet), typeof(ERATransactionSetError), "ERATransactionSetUid", "ERATransactionSetUid");
         }
         return null;
      }


      public override string GetXmlPropertyRootName(string propName)
      {
         // Throws for every name, so no property of this entity declares an XML root name.
         throw new ApplicationException("Unable to find property " + propName);
      }
      #endregion "Các phương thức (method)"
   } // ERATransactionSetErrorMap

} // cyviRix.Prm.BusinessObject
