/*
 * Describes to the Neo framework how RelPETemplateParentSystem rows map onto the
 * RelPETemplateParentSystem table: its thirteen columns, their CLR and SQL types, its Guid primary
 * key, and its links to four list tables and one child table. The static arrays at the bottom are
 * the shared source that the property getters hand out and that HasColumn scans. WriteBasicSchema
 * builds the DataTable columns and WriteRelations then wires foreign keys into the owning DataSet,
 * so the table must already sit in a DataSet when relations are written. GetRelationInfos and
 * GetPropertyRelationInfo describe the same foreign keys as RelationInfo objects, and the
 * per-property switches answer metadata questions by column name.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.XPath;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>EntityMap for the RelPETemplateParentSystem entity object.
    /// This is the base entity map for the RelPETemplateParentSystem entity object, which is mapped
    /// to the "RelPETemplateParentSystem" table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPETemplateParentSystemMap : EntityMap
    {
        #region Overrides
        /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="CreateEntityList"]/*' />
	    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
          // Builds a typed list so callers get the same list type that ObjectTypeList reports.
          EntityObjectList<RelPETemplateParentSystem> entityList = new EntityObjectList<RelPETemplateParentSystem>();
          // A null input yields an empty list rather than null, so callers can always enumerate
          // the result.
          if (list != null)
          {
            entityList.AddRange(list);
          }
          return entityList;

        }
        #endregion
        #region Read-only Properties
        /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="ObjectType"]/*' />
		public override Type ObjectType
		{
			get
			{
				// Entity class the framework instantiates for each row of this map.
				return typeof(RelPETemplateParentSystem);
			}
		}
		/// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="ObjectTypeList"]/*' />
        public override Type ObjectTypeList
        {
          get
          {
            // Must stay in step with the list type built in CreateEntityList.
            return typeof(EntityObjectList<RelPETemplateParentSystem>);
          }
        }
		/// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="TableName"]/*' />
        public override string TableName
		{
			get
			{
				// This name is also used in WriteRelations to look the table up inside the
				// DataSet, so the two must match.
				return "RelPETemplateParentSystem";
			}
        }

		/// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="PrimaryKeyColumns"]/*' />
		public override string[] PrimaryKeyColumns
        {
			get
			{
				// Returns the shared static array itself, not a copy, so writing into it changes
				// the key for every instance of this map.
				return pkcolumns;
			}
        }
		/// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="Columns"]/*' />
		public override string[] Columns
        {
			get
			{
				// Holds the same thirteen names in the same order as the DataTable columns created
				// in WriteBasicSchema; HasColumn searches this array.
				return columns;
			}
        }
        /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="Attributes"]/*' />
        public override string[] Attributes
        {
            get
            {
				// Identical in content and order to Columns.
				return attributes;
            }
        }
		/// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="Relations"]/*' />
		public override string[] Relations
        {
			get
			{
				// Each name here is also a key in the dictionary built by GetRelationInfos.
				return relations;
			}
        }
		/// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="LargeProperties"]/*' />
		public override string[] LargeProperties
		{
			get
			{
				// Empty, which agrees with IsLargeProperty returning false for every name.
				return largeProperties;
			}
		}
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="ClassMaps"]/*' />
      public override IDictionary<object, Type> ClassMaps
      {
        get
        {
          // Null, together with a null ClassMapColumn, so no class-per-row mapping applies to this
          // table.
          return classMaps;
        }
      }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="IsView"]/*' />
      public override bool IsView
		{
			get
			{
				// A plain table, not a view, so the map describes rows that can be written back.
				return false;
			}
		}
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="IsUDFView"]/*' />
      public override bool IsUDFView
        {
          get
          {
            return false;
          }
        }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="CustomUpdateCommand"]/*' />
        public override bool CustomUpdateCommand
        {
			get
			{
				// The update, insert and delete flags all return false.
				return false;
			}
		}
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="CustomInsertCommand"]/*' />
        public override bool CustomInsertCommand
        {
			get
			{
				return false;
			}
		}
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="CustomDeleteCommand"]/*' />
        public override bool CustomDeleteCommand
        {
			get
			{
				return false;
			}
		}
		/// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="DatabaseSuffix"]/*' />
		public override string DatabaseSuffix
		{
      get
			{
				// No suffix is added to the table name.
				return string.Empty;
			}
		}
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="ClassMapColumn"]/*' />
      public override string ClassMapColumn
      {
        get
        {
			// Null, which agrees with ClassMaps being null.
			return null;
        }
      }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="UniqueIndexes"]/*' />
      public override string[] UniqueIndexes
      {
        get
        {
          // Empty array; no unique indexes are declared beyond the primary key.
          return uniqueindexes;
        }
      }


      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="GetUniqueIndexColumns"]/*' />
      public override string[] GetUniqueIndexColumns(string uniqueIndex)
      {
        // Returns null for every index name, which is consistent with UniqueIndexes being empty.
        return null;
      }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="ExtendedProperties"]/*' />
      public override System.Collections.Specialized.StringDictionary ExtendedProperties
      {
        get
        {
          // A single static, initially empty dictionary shared by all instances, so entries added
          // through one map are seen through every other.
          return extendedProperties;
        }
      }

      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="GetRelationInfos"]/*' />
      protected override IDictionary GetRelationInfos()
      {
        // The capacity of 5 matches the five relations added below, and the keys match the names
        // in the relations array.
        IDictionary relations = new Hashtable(5);

        // AgeGroup, Gender, PEParentSystem and PETemplate describe this entity as the child,
        // joined on a column of the same name on both sides.
        relations.Add("AgeGroup", new RelationInfo(this.Factory, typeof(ListAgeGroup), typeof(RelPETemplateParentSystem), "AgeGroupUid", "AgeGroupUid"));
      
        relations.Add("Gender", new RelationInfo(this.Factory, typeof(ListGender), typeof(RelPETemplateParentSystem), "GenderUid", "GenderUid"));
      
        relations.Add("PEParentSystem", new RelationInfo(this.Factory, typeof(ListPEParentSystem), typeof(RelPETemplateParentSystem), "PEParentSystemUid", "PEParentSystemUid"));
      
        relations.Add("PETemplate", new RelationInfo(this.Factory, typeof(ListPETemplate), typeof(RelPETemplateParentSystem), "PETemplateUid", "PETemplateUid"));
      
        // In this relation the roles are reversed: this entity is the parent of
        // RelPETemplateSystem. It passes None then Cascade, the same update and delete rules that
        // WriteRelations sets on that DataRelation.
        relations.Add("RelPETemplateSystemRelPETemplateParentSystem", new RelationInfo(this.Factory, typeof(RelPETemplateParentSystem), typeof(RelPETemplateSystem), "RelPETemplateParentSystemUid", "RelPETemplateParentSystemUid", System.Data.Rule.None, System.Data.Rule.Cascade));
      
        return relations;
      }

      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="GetPkInitializer"]/*' />
      public override IPkInitializer GetPkInitializer()
        {
            // A new initializer is returned on each call; the key it fills is the Guid column
            // RelPETemplateParentSystemUid.
            return new NewGuidPkInitializer();
        }
    
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="WriteBasicSchema"]/*' />
      protected override void WriteBasicSchema(System.Data.DataTable table)
      {
      
           // Marked unique here, and it becomes the primary key at the end of this method, which
           // in ADO.NET also forbids nulls in the column.
           DataColumn col = table.Columns.Add("RelPETemplateParentSystemUid", typeof(System.Guid));
           col.Unique = true;
           col = table.Columns.Add("PETemplateUid", typeof(System.Guid));
           col = table.Columns.Add("PEParentSystemUid", typeof(System.Guid));
           col = table.Columns.Add("ColorID", typeof(System.Int16));
           col = table.Columns.Add("AgeGroupUid", typeof(System.Guid));
           // DataColumn already allows nulls by default, so only the primary key is non-null in
           // this table; the required flags for other columns live in IsRequired.
           col.AllowDBNull = true;
           col = table.Columns.Add("GenderUid", typeof(System.Guid));
           col.AllowDBNull = true;
           col = table.Columns.Add("AllowsBilaterality", typeof(System.Boolean));
           col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
           col = table.Columns.Add("UserDefined", typeof(System.Int16));
           // The two override columns are stored as strings in the DataTable, while
           // GetPropertyType reports KdbOverride and GetPropertyTypeName reports XML.
           col = table.Columns.Add("ClinicCenterOverride", typeof(System.String));
           col.AllowDBNull = true;
           col = table.Columns.Add("ProviderOverride", typeof(System.String));
           col.AllowDBNull = true;
           col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
           col.AllowDBNull = true;
           // LastModifiedDate is required but is set by the framework through
           // DateTimeBehavior.None, so callers need not fill it.
           col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

        // Set after every column exists, because the key column must already be in the table.
        table.PrimaryKey = new DataColumn[] {table.Columns["RelPETemplateParentSystemUid"]};
      }

      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="WriteRelations"]/*' />
      protected override void WriteRelations(System.Data.DataTable table)
      {
        // Each block below adds a relation only if no relation of that name exists and the other
        // table is already in the DataSet. Whichever of the two tables is written second therefore
        // creates the link, and the name check prevents a duplicate add, which a
        // DataRelationCollection rejects. The table must belong to a DataSet, or table.DataSet is
        // null here.
        DataRelation relation;
          
        // Relation names follow the pattern Parent*Child.Column; for example,
        // ListAgeGroup*RelPETemplateParentSystem.AgeGroupUid.
        if (table.DataSet.Relations["ListAgeGroup*RelPETemplateParentSystem.AgeGroupUid"] == null && table.DataSet.Tables.Contains("ListAgeGroup"))
        {
          relation = table.DataSet.Relations.Add("ListAgeGroup*RelPETemplateParentSystem.AgeGroupUid", table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"], table.DataSet.Tables["RelPETemplateParentSystem"].Columns["AgeGroupUid"]);
          
                   relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
          // Age group and gender use Rule.None on delete rather than Cascade, and their child
          // columns are the nullable AgeGroupUid and GenderUid.
          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
          
        }
          
        if (table.DataSet.Relations["ListGender*RelPETemplateParentSystem.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender"))
        {
          relation = table.DataSet.Relations.Add("ListGender*RelPETemplateParentSystem.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelPETemplateParentSystem"].Columns["GenderUid"]);
          
                   relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
          
        }
          
        if (table.DataSet.Relations["ListPEParentSystem*RelPETemplateParentSystem.PEParentSystemUid"] == null && table.DataSet.Tables.Contains("ListPEParentSystem"))
        {
          relation = table.DataSet.Relations.Add("ListPEParentSystem*RelPETemplateParentSystem.PEParentSystemUid", table.DataSet.Tables["ListPEParentSystem"].Columns["PEParentSystemUid"], table.DataSet.Tables["RelPETemplateParentSystem"].Columns["PEParentSystemUid"]);
          
                   relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
          // Deleting a ListPEParentSystem row cascades to the rows of this table that reference
          // it.
          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
          
        }
          
        if (table.DataSet.Relations["ListPETemplate*RelPETemplateParentSystem.PETemplateUid"] == null && table.DataSet.Tables.Contains("ListPETemplate"))
        {
          relation = table.DataSet.Relations.Add("ListPETemplate*RelPETemplateParentSystem.PETemplateUid", table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"], table.DataSet.Tables["RelPETemplateParentSystem"].Columns["PETemplateUid"]);
          
                   relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
          // Likewise, deleting a ListPETemplate row cascades here.
          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
          
        }
          
        // This table is the parent here, so the check looks for the child table
        // RelPETemplateSystem.
        if (table.DataSet.Relations["RelPETemplateParentSystem*RelPETemplateSystem.RelPETemplateParentSystemUid"] == null && table.DataSet.Tables.Contains("RelPETemplateSystem"))
        {
          relation = table.DataSet.Relations.Add("RelPETemplateParentSystem*RelPETemplateSystem.RelPETemplateParentSystemUid", table.DataSet.Tables["RelPETemplateParentSystem"].Columns["RelPETemplateParentSystemUid"], table.DataSet.Tables["RelPETemplateSystem"].Columns["RelPETemplateParentSystemUid"]);
          
                   relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
          // Deleting a row of this table cascades to its RelPETemplateSystem rows, matching the
          // Cascade passed in GetRelationInfos.
          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
          
        }
          
      }

      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="HasColumn"]/*' />
      public override bool HasColumn(string propName)
      {
         // A linear scan using ordinal, case-sensitive string equality. For example, "ColorID"
         // gives true, while "colorid" or a relation name such as "Gender" gives false.
         foreach(string col in columns)
         {
            if (col == propName)
              return true;
         }
         return false;
      }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="IsRequired"]/*' />
      public override bool IsRequired(string propName)
      {
        // Eight names return true. The nullable columns AgeGroupUid, GenderUid,
        // ClinicCenterOverride, ProviderOverride and LastModifiedByUid fall through to false, as
        // do unknown names.
        switch(propName)
        {
          case "RelPETemplateParentSystemUid" : return true;
          case "PETemplateUid" : return true;
          case "PEParentSystemUid" : return true;
          case "ColorID" : return true;
          case "AllowsBilaterality" : return true;
          case "DisplayOrder" : return true;
          case "UserDefined" : return true;
          case "LastModifiedDate" : return true;
         default: return false;
        }
      }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="IsHidden"]/*' />
      public override bool IsHidden(string propName)
      {
        switch(propName)
        {
         // Every name, known or not, returns false.
         default: return false;
        }
      }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="IsLargeProperty"]/*' />
      public override bool IsLargeProperty(string propName)
      {
        switch(propName)
        {
         // Every name returns false, which is consistent with the empty largeProperties array.
         default: return false;
        }
      }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="GetPropertyMaxSize"]/*' />
      public override int GetPropertyMaxSize(string propName)
      {
        switch(propName)
        {
         // -1 for every name, so no column gets a size limit from this map.
         default: return -1;
        }
      }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="GetPropertyScale"]/*' />
      public override int GetPropertyScale(string propName)
      {
        switch(propName)
        {
         // -1 for every name, as no column here is a decimal type.
         default: return -1;
        }
      }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="GetPropertyPrecision"]/*' />
        public override int GetPropertyPrecision(string propName)
      {
        switch(propName)
        {
          // These give digit precision: 5 for the SMALLINT ColorID, 10 for the INTEGER
          // DisplayOrder and 3 for UserDefined. Any other name returns -1.
          case "ColorID" : return 5;
          case "DisplayOrder" : return 10;
          case "UserDefined" : return 3;
         default: return -1;
        }
      }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="GetPropertyDateTimeBehavior"]/*' />
      public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
        switch(propName)
        {
          // Both the LastModifiedDate case and the default return None, so every property gets the
          // same behavior.
          case "LastModifiedDate" : return DateTimeBehavior.None;
         default: return DateTimeBehavior.None;
        }
      }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="GetPropertyTypeName"]/*' />
      public override string GetPropertyTypeName(string propName)
      {
        // Unlike GetPropertyType, an unknown name throws an ApplicationException here instead of
        // deferring to the base class.
        switch(propName)
        {
               case "RelPETemplateParentSystemUid": return "UNIQUEIDENTIFIER";
               case "PETemplateUid": return "UNIQUEIDENTIFIER";
               case "PEParentSystemUid": return "UNIQUEIDENTIFIER";
               case "ColorID": return "SMALLINT";
               case "AgeGroupUid": return "UNIQUEIDENTIFIER";
               case "GenderUid": return "UNIQUEIDENTIFIER";
               case "AllowsBilaterality": return "BIT";
               case "DisplayOrder": return "INTEGER";
               case "UserDefined": return "TINYINT";
               // Both override columns are reported as XML, which pairs with the root name
               // returned by GetXmlPropertyRootName.
               case "ClinicCenterOverride": return "XML";
               case "ProviderOverride": return "XML";
               case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
               case "LastModifiedDate": return "DATETIME";
          default: throw new System.ApplicationException("Unable to find property " + propName);
        }
      }
      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="GetPropertyType"]/*' />
      public override System.Type GetPropertyType(string propName)
      {
        // The CLR types match the DataTable column types in WriteBasicSchema, except for the two
        // override columns.
        switch(propName)
        {
               case "RelPETemplateParentSystemUid": return typeof(System.Guid);
               case "PETemplateUid": return typeof(System.Guid);
               case "PEParentSystemUid": return typeof(System.Guid);
               case "ColorID": return typeof(System.Int16);
               case "AgeGroupUid": return typeof(System.Guid);
               case "GenderUid": return typeof(System.Guid);
               case "AllowsBilaterality": return typeof(System.Boolean);
               case "DisplayOrder": return typeof(System.Int32);
               case "UserDefined": return typeof(System.Int16);
          // The override properties are exposed as KdbOverride objects even though the DataTable
          // stores them as strings.
          case "ClinicCenterOverride": return typeof(cyviRix.Prm.BusinessObject.KdbOverride);
          case "ProviderOverride": return typeof(cyviRix.Prm.BusinessObject.KdbOverride);
               case "LastModifiedByUid": return typeof(System.Guid);
               case "LastModifiedDate": return typeof(System.DateTime);
          // Unknown names are passed to the base EntityMap instead of throwing.
          default: return base.GetPropertyType(propName);
        }
      }
	
		/// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="GetPropertyRelationInfo"]/*' />
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
      {
        // Only the four foreign-key columns have a relation. A new RelationInfo is built on each
        // call, with the same arguments as the matching entry in GetRelationInfos.
        switch (propName)
        {
			case "AgeGroupUid": return new RelationInfo(this.Factory, typeof(ListAgeGroup), typeof(RelPETemplateParentSystem), "AgeGroupUid", "AgeGroupUid") ;
			case "GenderUid": return new RelationInfo(this.Factory, typeof(ListGender), typeof(RelPETemplateParentSystem), "GenderUid", "GenderUid") ;
			case "PEParentSystemUid": return new RelationInfo(this.Factory, typeof(ListPEParentSystem), typeof(RelPETemplateParentSystem), "PEParentSystemUid", "PEParentSystemUid") ;
			case "PETemplateUid": return new RelationInfo(this.Factory, typeof(ListPETemplate), typeof(RelPETemplateParentSystem), "PETemplateUid", "PETemplateUid") ;
         // Returns null for the primary key and all other columns, including the one that
         // RelPETemplateSystem references.
         default: return null;
        }
      }

      /// <include file='../../../nRoute/Documentation/nRouteDocumentationDoNotModify.xml' path='//docs/members/class[@name="DesktopClassName"]/inheritdoc/overrides[@name="GetXmlPropertyRootName"]/*' />
		public override string GetXmlPropertyRootName(string propName)
		{
		  // Only the two XML-typed columns have a root name; any other name, such as "ColorID",
		  // throws.
		  switch(propName)
		  {
               case "ClinicCenterOverride": return cyviRix.Prm.BusinessObject.KdbOverrideBase.RootName;
               case "ProviderOverride": return cyviRix.Prm.BusinessObject.KdbOverrideBase.RootName;
          default: throw new System.ApplicationException("Unable to find property " + propName);
        }
      }

      #endregion
      #region Private members Columns
      /// <summary>
      /// A single-column key, matching the PrimaryKey set in WriteBasicSchema.
      /// </summary>
      private static readonly string[] pkcolumns = new string[] {
            "RelPETemplateParentSystemUid",
			};

     /// <summary>
     /// The order matches the column order created in WriteBasicSchema.
     /// </summary>
     private static readonly string[] columns = new string[] {
            "RelPETemplateParentSystemUid",
            "PETemplateUid",
            "PEParentSystemUid",
            "ColorID",
            "AgeGroupUid",
            "GenderUid",
            "AllowsBilaterality",
            "DisplayOrder",
            "UserDefined",
            "ClinicCenterOverride",
            "ProviderOverride",
			"LastModifiedByUid",
			"LastModifiedDate",
			};

     /// <summary>
     /// Repeats the columns array name for name.
     /// </summary>
     private static readonly string[] attributes = new string[] {
            "RelPETemplateParentSystemUid",
            "PETemplateUid",
            "PEParentSystemUid",
            "ColorID",
            "AgeGroupUid",
            "GenderUid",
            "AllowsBilaterality",
            "DisplayOrder",
            "UserDefined",
            "ClinicCenterOverride",
            "ProviderOverride",
			"LastModifiedByUid",
			"LastModifiedDate",
			};

     /// <summary>
     /// These names are the keys used in GetRelationInfos, so the two must be changed together.
     /// </summary>
     private static readonly string[] relations = new string[] {
			"AgeGroup",
			"Gender",
			"PEParentSystem",
			"PETemplate",
			"RelPETemplateSystemRelPETemplateParentSystem",
			};

      /// <summary>
      /// Kept as empty arrays rather than null, so the getters return a list that can be
      /// enumerated.
      /// </summary>
      private static readonly string[] uniqueindexes = new string[] {
			};
      private static readonly string[] largeProperties = new string[] {
			};
     /// <summary>
     /// Created once per type and shared by every instance through ExtendedProperties.
     /// </summary>
     private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

    /// <summary>
    /// Null, returned as-is by ClassMaps.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
    #endregion
  }
}
