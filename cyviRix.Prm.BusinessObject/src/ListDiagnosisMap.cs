/*
 * Describes the ListDiagnosis table to the Neo persistence layer and wraps the layer's untyped
 * queries in typed ones. ListDiagnosisMap holds static metadata: column names, the single Guid key
 * DiagnosisUid, and each property's SQL type, CLR type, size, precision and required flag. It also
 * holds the one relation, from SnomedDescriptionUid to MasterSnomedDescription.DescriptionUid.
 * WriteBasicSchema and WriteRelations turn that metadata into a DataTable and a DataRelation
 * inside a shared DataSet. ListDiagnosisFactory and ListDiagnosisRelation forward each call to
 * their base classes and cast the result to IEntityObjectList<ListDiagnosis>, so callers need no
 * casts.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over a relation whose targets are ListDiagnosis entities. Each Get method
	/// creates a new list through the context's EntityMapFactory, then lets a base CopyToList call
	/// fill it, so every call returns a fresh list object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDiagnosisRelation : ObjectRelationBase<ListDiagnosis>
	{
		public ListDiagnosisRelation(IEntityObject eo, System.String aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Passes the update and delete rules for this relation on to the base; the shorter
		/// overload leaves that choice to the base class.
		/// </summary>
		public ListDiagnosisRelation(IEntityObject eo, System.String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		public IEntityObjectList<ListDiagnosis> GetReadOnlyList()
		{
			IEntityObjectList<ListDiagnosis> oList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosis>();
			// The base call both fills the list and marks it read-only, so the filled list must
			// come back from this call rather than be built here.
			CopyToListAndMakeReadOnly(oList);
			return oList;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in how order is given: one property name,
		/// several property names in one direction, or a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ListDiagnosis> GetSortedList(System.String propName, SortDirection dir)
		{
			IEntityObjectList<ListDiagnosis> oList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosis>();
			CopyToListAndSort(oList, propName, dir);
			return oList;
		}

		public IEntityObjectList<ListDiagnosis> GetSortedList(System.String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListDiagnosis> oList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosis>();
			CopyToListAndSort(oList, propertyNames, dir);
			return oList;
		}

		public IEntityObjectList<ListDiagnosis> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListDiagnosis> oList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosis>();
			CopyToListAndSort(oList, comparer);
			return oList;
		}
		
		// typed methods
		public new IEntityObjectList<ListDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// Declared with new, so this typed Find runs only when the static type is
			// ListDiagnosisRelation; through a base reference the untyped Find runs. The cast
			// throws InvalidCastException if the base returns a list that is not
			// IEntityObjectList<ListDiagnosis>.
			return (IEntityObjectList<ListDiagnosis>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed entry point for creating, loading and querying ListDiagnosis entities in one
	/// ObjectContext. The Guid overloads wrap the key in a one-element array because the key is the
	/// single column listed in pkcolumns.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDiagnosisFactory : ObjectFactoryTable<ListDiagnosis>
	{
		public ListDiagnosisFactory(ObjectContext context) : base(context)
		{
		}
		
		public new ListDiagnosis CreateObject(System.Guid pkvalue)
		{
			// The array length must match the key column count, which is one here.
			return base.CreateObject(new object[]{pkvalue});
		}
		
		public new ListDiagnosis ReplaceObject(System.Guid arg0)
		{
			// ReplaceObject is served by the base ReloadObject with the same one-element key
			// array.
			return (ListDiagnosis)base.ReloadObject(new object[]{arg0});
		}
		
		public new ListDiagnosis FindObject(System.Guid arg0)
		{
			return (ListDiagnosis)base.FindObject(new object[]{arg0});
		}
		
		public new IEntityObjectList<ListDiagnosis> Find(Qualifier q)
		{
			return (IEntityObjectList<ListDiagnosis>)base.Find(q);
		}
		
		public IEntityObjectList<ListDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier from the format and its parameters, then runs the same query
			// path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListDiagnosis>)base.Find(q);
		}

		public new IEntityObjectList<ListDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through the base FindStoredProcedure, with args as
			// its parameters.
			return (IEntityObjectList<ListDiagnosis>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ListDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<ListDiagnosis>)base.FindAllObjects();
		}

		public new IEntityObjectList<ListDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the owning Context rather than the factory base, and casts the result
			// the same way as the other finders.
			return (IEntityObjectList<ListDiagnosis>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public new IEntityObjectList<ListDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Same as the format-based Find, but limit is passed on to cap the query through the
			// base FindWithLimit.
			return (IEntityObjectList<ListDiagnosis>)base.FindWithLimit(limit, q);
		}
	}


	/// <summary>
	/// Static schema description for the ListDiagnosis table. Every property lookup below is a
	/// switch on the exact, case-sensitive property name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDiagnosisMap : EntityMap
	{		
		#region Data member
		
		/// <summary>
		/// Must agree with table.PrimaryKey in WriteBasicSchema and with the single Guid the
		/// factory passes as a key.
		/// </summary>
		private static readonly string[] pkcolumns = 
		{
		    "DiagnosisUid"
		};

		/// <summary>
		/// HasColumn scans this array. A new column also needs entries in WriteBasicSchema,
		/// GetPropertyTypeName and GetPropertyType. Otherwise GetPropertyTypeName throws for it,
		/// and GetPropertyType defers to the base.
		/// </summary>
		private static readonly string[] columns = 
		{
			"DiagnosisUid", 
			"ExternalID", 
			"Inactive", 
			"DiagnosisCode9", 
			"DiagnosisCode10", 
			"Specificity", 
			"HccCommunityFactors", 
			"Complete", 
			"MasterDiagnosisUid", 
			"ShortDescription", 
			"LongDescription", 
			"Notes", 
			"SnomedConceptID", 
			"SnomedDescriptionUid", 
			"EffectiveDate", 
			"ExpirationDate", 
			"DSMAxis", 
			"IncludeInPatientDiagnosis", 
			"ShortDescriptionChangedFromMaster", 
			"UserDefined", 
			"LastModifiedByUid", 
			"LastModifiedDate", 
			"LexicalCode", 
			"LexicalDescription", 
			"ParentLexicalCode"
		
		};
		
		/// <summary>
		/// Holds the same 25 names in the same order as columns, so each property maps to a column
		/// of the same name.
		/// </summary>
		private static readonly string[] attributes = 
		{
		    "DiagnosisUid", 
			"ExternalID", 
			"Inactive", 
			"DiagnosisCode9", 
			"DiagnosisCode10", 
			"Specificity", 
			"HccCommunityFactors", 
			"Complete", 
			"MasterDiagnosisUid", 
			"ShortDescription", 
			"LongDescription", 
			"Notes", 
			"SnomedConceptID", 
			"SnomedDescriptionUid", 
			"EffectiveDate", 
			"ExpirationDate", 
			"DSMAxis", 
			"IncludeInPatientDiagnosis", 
			"ShortDescriptionChangedFromMaster", 
			"UserDefined", 
			"LastModifiedByUid", 
			"LastModifiedDate", 
			"LexicalCode", 
			"LexicalDescription", 
			"ParentLexicalCode"
		};
		
		/// <summary>
		/// The name here must equal the key that GetRelationInfos adds to its dictionary.
		/// </summary>
		private static readonly string[] relations = 
		{
		   "SnomedDescription"
		};
		
		/// <summary>
		/// Empty, so UniqueIndexes reports no unique indexes; GetUniqueIndexColumns returns null
		/// for any name.
		/// </summary>
		private static readonly string[] uniqueindexes =
		{
		
		};
		
		/// <summary>
		/// Empty, in step with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties =
		{
		
		};
		

		// non entity class information
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Null together with a null ClassMapColumn, so no column selects among subclasses for rows
		/// of this table.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		#endregion

		#region Object Property Methods
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// Always returns a new list; a null input yields an empty list rather than null.
			Neo.Framework.EntityObjectList<ListDiagnosis> entityList = new Neo.Framework.EntityObjectList<ListDiagnosis>();
			
			if (list != null)
			{
				entityList.AddRange(list);
			}
			
			return entityList;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(global::cyviRix.Prm.BusinessObject.ListDiagnosis);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ListDiagnosis>);
			}
		}

		public override string TableName
		{
			get
			{
				// WriteRelations also uses this name to find this map's own table in the DataSet.
				return "ListDiagnosis";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		// Return relation info for our relations
		protected override System.Collections.IDictionary GetRelationInfos()
		{
            // Capacity 1 fits the single relation in relations.
            System.Collections.IDictionary dict = new System.Collections.Hashtable(1);
			// Pairs parent type MasterSnomedDescription and its DescriptionUid with child
			// ListDiagnosis and its SnomedDescriptionUid. This is the same pairing WriteRelations
			// and GetPropertyRelationInfo use.
			dict.Add("SnomedDescription", new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.MasterSnomedDescription), typeof(global::cyviRix.Prm.BusinessObject.ListDiagnosis), "DescriptionUid", "SnomedDescriptionUid"));
            return dict;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// New ListDiagnosis objects get a fresh Guid as DiagnosisUid.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// The columns left without an AllowDBNull line are exactly the ten names IsRequired
		/// returns true for. Column types here are .NET types; GetPropertyTypeName gives the SQL
		/// ones.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;

			column = table.Columns.Add("DiagnosisUid", typeof(System.Guid));
			// Marks the key unique before the full PrimaryKey is set at the end of the method.
			column.Unique = true;
			
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			column = table.Columns.Add("DiagnosisCode9", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisCode10", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Specificity", typeof(System.String));
			
			column = table.Columns.Add("HccCommunityFactors", typeof(System.Decimal));
			column.AllowDBNull = true;

			column = table.Columns.Add("Complete", typeof(System.Boolean));
			
			column = table.Columns.Add("MasterDiagnosisUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("ShortDescription", typeof(System.String));
			
			column = table.Columns.Add("LongDescription", typeof(System.String));
			
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("SnomedConceptID", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("SnomedDescriptionUid", typeof(System.Guid));
			column.AllowDBNull = true;

			// The DataTable stores DateTime here, while GetPropertyType reports NeoDate and
			// GetPropertyTypeName reports DATE; the same holds for ExpirationDate.
			column = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
			column.AllowDBNull = true;

			column = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
			column.AllowDBNull = true;

			column = table.Columns.Add("DSMAxis", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("IncludeInPatientDiagnosis", typeof(System.Boolean));
			
			column = table.Columns.Add("ShortDescriptionChangedFromMaster", typeof(System.Boolean));
			
			// Holds a SQL TINYINT, range 0 to 255, which fits in Int16.
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			column = table.Columns.Add("LexicalCode", typeof(System.Int64));
			column.AllowDBNull = true;

			column = table.Columns.Add("LexicalDescription", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("ParentLexicalCode", typeof(System.Int64));
			column.AllowDBNull = true;
			
			// Set after every column exists, because table.Columns["DiagnosisUid"] must already
			// resolve.
			table.PrimaryKey = new System.Data.DataColumn[]{
			    table.Columns["DiagnosisUid"]
			};
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{  
			// The relation is added at most once per DataSet, because a second Add with the same
			// name would throw. It is also added only if the MasterSnomedDescription table is
			// already in the DataSet. If that table is added later, no relation is made by this
			// call.
			if (table.DataSet.Relations["MasterSnomedDescription*ListDiagnosis.SnomedDescriptionUid"] == null &&
			    table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				// Parent column is DescriptionUid in MasterSnomedDescription; child column is
				// SnomedDescriptionUid in this map's table.
				System.Data.DataRelation dr = table.DataSet.Relations.Add("MasterSnomedDescription*ListDiagnosis.SnomedDescriptionUid", 
					table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], 
				    table.DataSet.Tables[this.TableName].Columns["SnomedDescriptionUid"]);

				// Rule.None means changing or deleting a parent row does not cascade to
				// SnomedDescriptionUid in ListDiagnosis rows.
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Ordinal, case-sensitive comparison: "diagnosisuid" returns false.
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			
			return false;
		}

		/// <summary>
		/// Names not listed, including nullable columns and unknown names, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
		    switch (propName)
		    {
				case "DiagnosisUid":
		            return true;
				case "Inactive":
		            return true;
				case "Specificity":
		            return true;
				case "Complete":
		            return true;
				case "ShortDescription":
		            return true;
				case "LongDescription":
		            return true;
				case "IncludeInPatientDiagnosis":
		            return true;
				case "ShortDescriptionChangedFromMaster":
		            return true;
				case "UserDefined":
		            return true;
				case "LastModifiedDate":
		            return true;
		    }
		    
		    return false;
		}
		
		/// <summary>
		/// The switch has no cases, so every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
            switch (propName)
            {
            }

		    return false;
		}
		
		/// <summary>
		/// The switch has no cases, so every name returns false, in step with the empty
		/// largeProperties.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
		    switch (propName)
		    {
			}
		    
		    return false;
		}

		/// <summary>
		/// Maximum lengths for the character columns, matching the VARCHAR and CHAR types in
		/// GetPropertyTypeName. For example, Specificity is CHAR with size 1, so one character.
		/// Notes (TEXT) and all non-text columns get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
		    switch (propName)
		    {
				case "ExternalID":
		            return 25;
				case "DiagnosisCode9":
		            return 25;
				case "DiagnosisCode10":
		            return 25;
				case "Specificity":
		            return 1;
				case "ShortDescription":
		            return 75;
				case "LongDescription":
		            return 1024;
				case "SnomedConceptID":
		            return 50;
				case "DSMAxis":
		            return 250;
				case "LexicalDescription":
		            return 350;
			}
		    
		    return -1;
        }
		
		/// <summary>
		/// Scale 3 with precision 4 for HccCommunityFactors leaves one digit before the decimal
		/// point, so values run up to 9.999.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
		    switch (propName)
		    {
				case "HccCommunityFactors":
		            return 3;
			}
		    
		    return -1;
		}
		
		/// <summary>
		/// UserDefined gets precision 3, enough digits for the TINYINT maximum of 255; all other
		/// names get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
		    switch (propName)
		    {
				case "HccCommunityFactors":
		            return 4;
				case "UserDefined":
		            return 3;
			}
		    
		    return -1;
		}

		/// <summary>
		/// Every name, LastModifiedDate included, yields DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		    switch (propName)
		    {
				case "LastModifiedDate":
		            return DateTimeBehavior.None;
			}
		    
		    return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// SQL column type for each property. An unknown name throws ApplicationException naming
		/// the property, whereas GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
		    switch (propName)
		    {
				case "DiagnosisUid":
		           return "UNIQUEIDENTIFIER";
				case "ExternalID":
		           return "VARCHAR";
				case "Inactive":
		           return "BIT";
				case "DiagnosisCode9":
		           return "VARCHAR";
				case "DiagnosisCode10":
		           return "VARCHAR";
				case "Specificity":
		           return "CHAR";
				case "HccCommunityFactors":
		           return "DECIMAL";
				case "Complete":
		           return "BIT";
				case "MasterDiagnosisUid":
		           return "UNIQUEIDENTIFIER";
				case "ShortDescription":
		           return "VARCHAR";
				case "LongDescription":
		           return "VARCHAR";
				case "Notes":
		           return "TEXT";
				case "SnomedConceptID":
		           return "VARCHAR";
				case "SnomedDescriptionUid":
		           return "UNIQUEIDENTIFIER";
				case "EffectiveDate":
		           return "DATE";
				case "ExpirationDate":
		           return "DATE";
				case "DSMAxis":
		           return "VARCHAR";
				case "IncludeInPatientDiagnosis":
		           return "BIT";
				case "ShortDescriptionChangedFromMaster":
		           return "BIT";
				case "UserDefined":
		           return "TINYINT";
				case "LastModifiedByUid":
		           return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
		           return "DATETIME";
				case "LexicalCode":
		           return "BIGINT";
				case "LexicalDescription":
		           return "VARCHAR";
				case "ParentLexicalCode":
		           return "BIGINT";
			}
		    
            throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// CLR types for property values. These match WriteBasicSchema except the two date columns,
		/// which are reported as NeoDate.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
		    switch (propName)
			{
				case "DiagnosisUid":
		            return typeof(System.Guid);
				case "ExternalID":
		            return typeof(System.String);
				case "Inactive":
		            return typeof(System.Boolean);
				case "DiagnosisCode9":
		            return typeof(System.String);
				case "DiagnosisCode10":
		            return typeof(System.String);
				case "Specificity":
		            return typeof(System.String);
				case "HccCommunityFactors":
		            return typeof(System.Decimal);
				case "Complete":
		            return typeof(System.Boolean);
				case "MasterDiagnosisUid":
		            return typeof(System.Guid);
				case "ShortDescription":
		            return typeof(System.String);
				case "LongDescription":
		            return typeof(System.String);
				case "Notes":
		            return typeof(System.String);
				case "SnomedConceptID":
		            return typeof(System.String);
				case "SnomedDescriptionUid":
		            return typeof(System.Guid);
				case "EffectiveDate":
		            return typeof(Neo.Core.NeoDate);
				case "ExpirationDate":
		            return typeof(Neo.Core.NeoDate);
				case "DSMAxis":
		            return typeof(System.String);
				case "IncludeInPatientDiagnosis":
		            return typeof(System.Boolean);
				case "ShortDescriptionChangedFromMaster":
		            return typeof(System.Boolean);
				case "UserDefined":
		            return typeof(System.Int16);
				case "LastModifiedByUid":
		            return typeof(System.Guid);
				case "LastModifiedDate":
		            return typeof(System.DateTime);
				case "LexicalCode":
		            return typeof(System.Int64);
				case "LexicalDescription":
		            return typeof(System.String);
				case "ParentLexicalCode":
		            return typeof(System.Int64);
			}
		    
		    return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Only SnomedDescriptionUid is a foreign key; any other name returns null. Each call
		/// builds a new RelationInfo.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
		    switch (propName)
		    {
				case "SnomedDescriptionUid":
		            return new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.MasterSnomedDescription), typeof(global::cyviRix.Prm.BusinessObject.ListDiagnosis), "DescriptionUid", "SnomedDescriptionUid");
			}
		    
		    return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
            // No property has an XML root name here, so any name, even a known column, raises
            // ApplicationException.
            throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
