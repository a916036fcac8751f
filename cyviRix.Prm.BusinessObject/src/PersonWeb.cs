/*
 * Maps PersonWeb objects onto the PersonWeb table and provides the typed factory and relation
 * helpers around them. PersonWebMap holds static arrays of column, attribute and relation names.
 * It builds the in-memory DataTable schema and DataSet relations, and answers per-property
 * metadata queries with a switch on the property name. PersonWebFactory wraps its single Guid key
 * and its qualifier strings into calls on the ObjectFactoryTable base, then casts the results to
 * PersonWeb lists. PersonWebRelation copies a relation's objects into a new list created by
 * EntityMapFactory before it sorts that list or makes it read-only.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	
	
	/// <summary>
	/// Metadata for the PersonWeb table. The arrays and the dictionary below are static and shared
	/// by every instance. The properties return them by reference, so changing an element changes
	/// it for every map.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class PersonWebMap : EntityMap
	{
		/// <summary>
		/// The only key column. GetPkInitializer supplies its values, and WriteBasicSchema makes it
		/// the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PersonUid" };
		/// <summary>
		/// Column names, in the same order WriteBasicSchema adds them. HasColumn searches this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[] { 
				"PersonUid", 
				"UserName", 
				"Password", 
				"RequireNew", 
				"LimitedTimePassword", 
				"ExpirationDate", 
				"IncorrectLoginDateTime", 
				"IncorrectLoginCount", 
				"PatientWebAccess", 
				"UserPRMWebAccess", 
				"ProviderWebAccess", 
				"FacilityPortalWebAccess", 
				"ProductConsentVersion", 
				"PracticeConsentVersion", 
				"ChartConsentVersion", 
				"PatientSecurityAnswerList", 
				"IncorrectPasswordResetDateTime", 
				"IncorrectPasswordResetCount", 
				"CreatedDateTime", 
				"LastModifiedByUid", 
				"LastModifiedDate",
				"LastLoginDate"
			};
		/// <summary>
		/// Holds the same names in the same order as columns, one attribute per column.
		/// </summary>
		private static readonly string[] attributes = new string[] { 
				"PersonUid", 
				"UserName", 
				"Password", 
				"RequireNew", 
				"LimitedTimePassword", 
				"ExpirationDate", 
				"IncorrectLoginDateTime", 
				"IncorrectLoginCount", 
				"PatientWebAccess", 
				"UserPRMWebAccess", 
				"ProviderWebAccess", 
				"FacilityPortalWebAccess", 
				"ProductConsentVersion", 
				"PracticeConsentVersion", 
				"ChartConsentVersion", 
				"PatientSecurityAnswerList", 
				"IncorrectPasswordResetDateTime", 
				"IncorrectPasswordResetCount", 
				"CreatedDateTime", 
				"LastModifiedByUid", 
				"LastModifiedDate",
				"LastLoginDate",
			};
		/// <summary>
		/// Relation names. Each one is a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { 
				"Person",
				"RelPatientProgramPersonWebPerson",
				"RelServiceSitePersonWebPerson"
			};
		/// <summary>
		/// No unique indexes are declared, so UniqueIndexes returns an empty array and
		/// GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { 
			};
		private static readonly string[] largeProperties = new string[] { 
			};
		/// <summary>
		/// Nothing in this class adds entries. ExtendedProperties returns this same shared
		/// instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps and ClassMapColumn both return null for this map.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps the given objects in a typed PersonWeb list. A null argument yields an empty list
		/// rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PersonWeb> list2 = new EntityObjectList<PersonWeb>();
			if (list != null)
				list2.AddRange(list);
			
			return list2;
		}		
		/// <summary>
		/// Entity type and list type that this map describes. CreateEntityList builds lists of the
		/// same list type.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(PersonWeb);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<PersonWeb>);
			}
		}
		
		public override string TableName
		{
			get
			{
				return "PersonWeb";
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
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		/// <summary>
		/// The table is a plain table: not a view, not a UDF view, and with no custom insert,
		/// update or delete commands.
		/// </summary>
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
		/// <summary>
		/// Returns null for every name, which is consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		#region RelationInfo Stuff

		/// <summary>
		/// Builds a new table of relation metadata on each call, keyed by the names in relations.
		/// The capacity of 3 matches the three entries added. Each entry joins on PersonUid in both
		/// types, and the rules match those WriteRelations sets on the DataSet.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rel_infos = new Hashtable(3);

			// Update rule None and delete rule Cascade, the same rules as the Person relation in
			// WriteRelations.
			rel_infos.Add("Person", 
				new RelationInfo(this.Factory, typeof(PersonWeb), typeof(Person), 
					"PersonUid", "PersonUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			// The two link relations have no cascade for either update or delete.
			rel_infos.Add("RelPatientProgramPersonWebPerson", 
				new RelationInfo(this.Factory, typeof(PersonWeb), typeof(RelPatientProgramPersonWeb), 
					"PersonUid", "PersonUid", System.Data.Rule.None, System.Data.Rule.None));
			rel_infos.Add("RelServiceSitePersonWebPerson", 
				new RelationInfo(this.Factory, typeof(PersonWeb), typeof(RelServiceSitePersonWeb), 
					"PersonUid", "PersonUid", System.Data.Rule.None, System.Data.Rule.None));

			return rel_infos;
		}
		#endregion


		/// <summary>
		/// PersonUid is a Guid, so new keys come from NewGuidPkInitializer. A new initializer is
		/// created on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		
		/// <summary>
		/// Adds one DataColumn per entry in columns, in the same order, each with the .NET type the
		/// row stores. The columns marked AllowDBNull here are the optional ones. The ten left
		/// unmarked are exactly the names IsRequired reports as required. Two row types differ from
		/// GetPropertyType: ExpirationDate is stored as DateTime and PatientSecurityAnswerList as
		/// String.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc = null;
			dc = table.Columns.Add("PersonUid", typeof(System.Guid));
				dc.Unique = true;
			
			dc = table.Columns.Add("UserName", typeof(System.String));
				dc.AllowDBNull = true;
			
			dc = table.Columns.Add("Password", typeof(System.String));
				dc.AllowDBNull = true;
			
			dc = table.Columns.Add("RequireNew", typeof(System.Boolean));
			
			dc = table.Columns.Add("LimitedTimePassword", typeof(System.Boolean));
			
			dc = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
				dc.AllowDBNull = true;
			
			dc = table.Columns.Add("IncorrectLoginDateTime", typeof(System.DateTime));
				dc.AllowDBNull = true;
			
			dc = table.Columns.Add("IncorrectLoginCount", typeof(System.Int16));
			
			dc = table.Columns.Add("PatientWebAccess", typeof(System.Boolean));
			
			dc = table.Columns.Add("UserPRMWebAccess", typeof(System.Boolean));
			
			dc = table.Columns.Add("ProviderWebAccess", typeof(System.Boolean));
			
			dc = table.Columns.Add("FacilityPortalWebAccess", typeof(System.Boolean));
			
			dc = table.Columns.Add("ProductConsentVersion", typeof(System.Int32));
				dc.AllowDBNull = true;
			
			dc = table.Columns.Add("PracticeConsentVersion", typeof(System.Int32));
				dc.AllowDBNull = true;
			
			dc = table.Columns.Add("ChartConsentVersion", typeof(System.Int32));
				dc.AllowDBNull = true;
			
			dc = table.Columns.Add("PatientSecurityAnswerList", typeof(System.String));
				dc.AllowDBNull = true;
			
			dc = table.Columns.Add("IncorrectPasswordResetDateTime", typeof(System.DateTime));
				dc.AllowDBNull = true;
			
			dc = table.Columns.Add("IncorrectPasswordResetCount", typeof(System.Int16));
			
			dc = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
				dc.AllowDBNull = true;
			
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				dc.AllowDBNull = true;
			
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			dc = table.Columns.Add("LastLoginDate", typeof(System.DateTime));
				dc.AllowDBNull = true;
			
			// Setting the primary key also makes PersonUid non-null, in addition to the Unique
			// flag set when the column was added.
			table.PrimaryKey = new DataColumn[] {
					table.Columns["PersonUid"]
				};
				
		}
		
		
		/// <summary>
		/// Adds a relation only when the DataSet has none of that name and already holds the other
		/// table. So a repeated call does not add a duplicate, and a table that is not yet in the
		/// DataSet is skipped instead of causing a failure. PersonWeb.PersonUid is always the
		/// parent column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			
			// Deleting a PersonWeb row in the DataSet deletes the Person rows with the same
			// PersonUid. Key changes are not carried to those rows.
			if (table.DataSet.Relations["PersonWeb*Person.PersonUid"] == null &&
				table.DataSet.Tables.Contains("Person"))
			{
				rel = table.DataSet.Relations.Add("PersonWeb*Person.PersonUid",
					table.DataSet.Tables["PersonWeb"].Columns["PersonUid"],
					table.DataSet.Tables["Person"].Columns["PersonUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			// Link rows are neither updated nor deleted along with their PersonWeb row.
			if (table.DataSet.Relations["PersonWeb*RelPatientProgramPersonWeb.PersonUid"] == null && 
					table.DataSet.Tables.Contains("RelPatientProgramPersonWeb"))
			{
				rel = table.DataSet.Relations.Add("PersonWeb*RelPatientProgramPersonWeb.PersonUid", 
					table.DataSet.Tables["PersonWeb"].Columns["PersonUid"],
					table.DataSet.Tables["RelPatientProgramPersonWeb"].Columns["PersonUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["PersonWeb*RelServiceSitePersonWeb.PersonUid"] == null && 
					table.DataSet.Tables.Contains("RelServiceSitePersonWeb"))
			{
				rel = table.DataSet.Relations.Add("PersonWeb*RelServiceSitePersonWeb.PersonUid", 
					table.DataSet.Tables["PersonWeb"].Columns["PersonUid"],
					table.DataSet.Tables["RelServiceSitePersonWeb"].Columns["PersonUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		
		/// <include file='CyviRix.XmlDoc' path='doc/doc_for_property_has_that1/*' />
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive ordinal match against columns. For example, "UserName"
			// returns true and "username" returns false.
			foreach(string s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}			
			return false;
		}
		
		
		/// <include file='CyviRix.XmlDoc' path='doc/doc_for_property_is_required/*' />
		public override bool IsRequired(string propName)
		{
			// The required names are the key plus the columns WriteBasicSchema leaves without
			// AllowDBNull. Every other name, including unknown ones, returns false.
			switch(propName)
			{
				case "PersonUid":
					return true;
				case "RequireNew":
					return true;
				case "LimitedTimePassword":
					return true;
				case "IncorrectLoginCount":
					return true;
				case "PatientWebAccess":
					return true;
				case "UserPRMWebAccess":
					return true;
				case "ProviderWebAccess":
					return true;
				case "FacilityPortalWebAccess":
					return true;
				case "IncorrectPasswordResetCount":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		
		/// <include file='CyviRix.XmlDoc' path='doc/doc_for_property_is_hidden/*' />
		public override bool IsHidden(string propName)
		{
			// The switch has only a default case, so no property is reported as hidden or large.
			switch(propName)
			{
				default:
					return false;
			}
		}		
		/// <include file='CyviRix.XmlDoc' path='doc/doc_for_property_is_a_large_property/*' />
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;	
			}
		}
		/// <include file='CyviRix.XmlDoc' path='doc/doc_for_property_get_max_length/*' />	
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the two VARCHAR columns report a length, 50. Every other name, known or
			// unknown, gets -1.
			switch(propName)
			{
				case "UserName":
					return 50;
				case "Password":
					return 50;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			// No property reports a scale.
			switch(propName)
			{
				default:
					return -1;
			}
		}
		/// <include file='CyviRix.XmlDoc' path='doc/doc_for_property_get_precision/*' />	
		public override int GetPropertyPrecision(string propName)
		{
			// Precision is 3 for the two TINYINT counters and 10 for the three INTEGER consent
			// versions. Any other name gets -1.
			switch(propName)
			{
				case "IncorrectLoginCount":
					return 3;
				case "ProductConsentVersion":
					return 10;
				case "PracticeConsentVersion":
					return 10;
				case "ChartConsentVersion":
					return 10;
				case "IncorrectPasswordResetCount":
					return 3;
				default:
					return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// The five DATETIME columns are Local. ExpirationDate, declared as DATE, gets None, as
			// does every other name.
			switch(propName)
			{
				case "IncorrectLoginDateTime":
					return DateTimeBehavior.Local;
				case "IncorrectPasswordResetDateTime":
					return DateTimeBehavior.Local;
				case "CreatedDateTime":
					return DateTimeBehavior.Local;
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
				case "LastLoginDate":
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.None;
			}
			
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			// Returns the database type name for each column. Unlike GetPropertyType, an unknown
			// name throws ApplicationException instead of deferring to the base class.
			switch(propName)
			{
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				case "UserName":
					return "VARCHAR";
				case "Password":
					return "VARCHAR";
				case "RequireNew":
					return "BIT";
				case "LimitedTimePassword":
					return "BIT";
				case "ExpirationDate":
					return "DATE";
				case "IncorrectLoginDateTime":
					return "DATETIME";
				case "IncorrectLoginCount":
					return "TINYINT";
				case "PatientWebAccess":
					return "BIT";
				case "UserPRMWebAccess":
					return "BIT";
				case "ProviderWebAccess":
					return "BIT";
				case "FacilityPortalWebAccess":
					return "BIT";
				case "ProductConsentVersion":
					return "INTEGER";
				case "PracticeConsentVersion":
					return "INTEGER";
				case "ChartConsentVersion":
					return "INTEGER";
				case "PatientSecurityAnswerList":
					return "XML";
				case "IncorrectPasswordResetDateTime":
					return "DATETIME";
				case "IncorrectPasswordResetCount":
					return "TINYINT";
				case "CreatedDateTime":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastLoginDate":
					return "DATETIME";
				default:
					 throw new ApplicationException("Unable to find property " + propName);
			}	
		}
		
		public override Type GetPropertyType(string propName)
		{
			// Gives the .NET type of the property. This differs from the DataTable column type in
			// two cases: ExpirationDate is NeoDate, and PatientSecurityAnswerList is
			// PatientPortalSecurityAnswers. Unknown names go to the base implementation.
			switch(propName)
			{
				case "PersonUid":
					return typeof(System.Guid);
				case "UserName":
					return typeof(System.String);
				case "Password":
					return typeof(System.String);
				case "RequireNew":
					return typeof(System.Boolean);
				case "LimitedTimePassword":
					return typeof(System.Boolean);
				case "ExpirationDate":
					return typeof(NeoDate);
				case "IncorrectLoginDateTime":
					return typeof(System.DateTime);
				case "IncorrectLoginCount":
					return typeof(System.Int16);
				case "PatientWebAccess":
					return typeof(System.Boolean);
				case "UserPRMWebAccess":
					return typeof(System.Boolean);
				case "ProviderWebAccess":
					return typeof(System.Boolean);
				case "FacilityPortalWebAccess":
					return typeof(System.Boolean);
				case "ProductConsentVersion":
					return typeof(System.Int32);
				case "PracticeConsentVersion":
					return typeof(System.Int32);
				case "ChartConsentVersion":
					return typeof(System.Int32);
				case "PatientSecurityAnswerList":
					return typeof(PatientPortalSecurityAnswers);
				case "IncorrectPasswordResetDateTime":
					return typeof(System.DateTime);
				case "IncorrectPasswordResetCount":
					return typeof(System.Int16);
				case "CreatedDateTime":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastLoginDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// No property on this map points to a relation, so every name yields null.
			switch(propName)
			{
				default:
					return null;
			}
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Only PatientSecurityAnswerList, the XML column, has a root element name, which comes
			// from PatientPortalSecurityAnswersBase. Any other name throws ApplicationException.
			switch(propName)
			{
				case "PatientSecurityAnswerList":
					return PatientPortalSecurityAnswersBase.RootName;
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Constructor for PersonWebMap.  
		/// </summary>  		
		public PersonWebMap() : base()
		{
		}
	}


	/// <summary>
	/// Typed entry points over ObjectFactoryTable for PersonWeb. The base methods take keys as
	/// object arrays, so each single-Guid method wraps its argument in a one-element array.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class PersonWebFactory : ObjectFactoryTable<PersonWeb>
	{
		public PersonWebFactory(ObjectContext context) 
			:base(context)
		{
		}


		public PersonWeb CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Calls the base ReloadObject with the given key.
		/// </summary>
		public PersonWeb ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		public PersonWeb FindObject(System.Guid arg0) 
		{
			return base.FindObject(new object[]{arg0});
		}
		public IEntityObjectList<PersonWeb> Find(Qualifier q) 
		{ 
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and arguments, then runs the same base Find as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<PersonWeb> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure through the base FindStoredProcedure. The cast to a
		/// PersonWeb list throws InvalidCastException if the base returns a list of another type.
		/// </summary>
		public IEntityObjectList<PersonWeb> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PersonWeb>)base.FindStoredProcedure(sSPName, args);		
		}

		public IEntityObjectList<PersonWeb> FindAllObjects()
		{
			return (IEntityObjectList<PersonWeb>)base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the context instead of the factory base, passing the procedure name and
		/// arguments unchanged.
		/// </summary>
		public IEntityObjectList<PersonWeb> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PersonWeb>)this.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Formats the qualifier the same way as Find(string, params object[]) and passes limit
		/// along to the base FindWithLimit.
		/// </summary>
		public IEntityObjectList<PersonWeb> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PersonWeb>)base.FindWithLimit(limit, q);
		}
	}

	
	/// <summary>
	/// Typed views of the PersonWeb objects in one relation of an entity. Each list method creates
	/// a new empty list from EntityMapFactory and lets the base class fill it, so callers get a
	/// separate list on every call.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class PersonWebRelation : ObjectRelationBase<PersonWeb>
	{
		public PersonWebRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public PersonWebRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public IEntityObjectList<PersonWeb> GetReadOnlyList()
		{
			IEntityObjectList<PersonWeb> list = ObjectContext.EntityMapFactory.CreateEntityList<PersonWeb>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
			
		}
		public IEntityObjectList<PersonWeb> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PersonWeb> list = ObjectContext.EntityMapFactory.CreateEntityList<PersonWeb>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
			
		}		
		public IEntityObjectList<PersonWeb> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PersonWeb> list = ObjectContext.EntityMapFactory.CreateEntityList<PersonWeb>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
			
		}	
		public IEntityObjectList<PersonWeb> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<PersonWeb> list = ObjectContext.EntityMapFactory.CreateEntityList<PersonWeb>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find with a version that casts its result to a PersonWeb list.
		/// </summary>
		public new IEntityObjectList<PersonWeb> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PersonWeb>)base.Find(qualifierFormat, parameters);
		}

	}
      
}
