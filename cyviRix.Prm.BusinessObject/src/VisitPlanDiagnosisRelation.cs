/*
 * Describes the VisitPlanDiagnosis table to the Neo framework and gives typed access to its rows.
 * VisitPlanDiagnosisFactory finds, creates and reloads entities by their single Guid key, by
 * formatted qualifiers or by stored procedures. VisitPlanDiagnosisRelation returns typed copies of
 * a relation's contents. VisitPlanDiagnosisMap supplies the metadata both rely on: table and
 * column names, key, required flags, SQL and CLR types, and the four foreign-key links. It also
 * builds the matching ADO.NET DataTable schema and DataRelations. Its name arrays and property
 * dictionary are static, so every map instance shares one copy.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over a to-many relation of VisitPlanDiagnosis objects. Its members hide the
	/// base members with new rather than overriding them. A call made through a reference typed as
	/// ObjectRelationBase therefore reaches the base version and gets the untyped result.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VisitPlanDiagnosisRelation: Neo.Framework.ObjectRelationBase<VisitPlanDiagnosis>
	{
		public VisitPlanDiagnosisRelation(Neo.Core.IEntityObject eo, string aRelation): base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// The update and delete Rule values are System.Data rules and are passed to the base
		/// unchanged.
		/// </summary>
		public VisitPlanDiagnosisRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Each call builds a fresh list from the context's entity map factory and copies into it.
		/// Callers get a separate list that is read-only and does not share storage with the
		/// relation.
		/// </summary>
		public new Neo.Core.IEntityObjectList<VisitPlanDiagnosis> GetReadOnlyList()
		{
	        IEntityObjectList<VisitPlanDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitPlanDiagnosis>();
	        CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Sorts the copy by a single property name. The relation's own order is left untouched.
		/// </summary>
		public new Neo.Core.IEntityObjectList<VisitPlanDiagnosis> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
	        IEntityObjectList<VisitPlanDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitPlanDiagnosis>();
	        CopyToListAndSort(list, propName, dir);
	        return list;
		}

		/// <summary>
		/// Sorts the copy by several property names in turn, all in the one direction dir.
		/// </summary>
		public new Neo.Core.IEntityObjectList<VisitPlanDiagnosis> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
	        IEntityObjectList<VisitPlanDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitPlanDiagnosis>();
	        CopyToListAndSort(list, propertyNames, dir);
	        return list;
		}

		public new Neo.Core.IEntityObjectList<VisitPlanDiagnosis> GetSortedList(System.Collections.IComparer comparer)
		{
	        IEntityObjectList<VisitPlanDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitPlanDiagnosis>();
	        CopyToListAndSort(list, comparer);
	        return list;
		}
		
		public new Neo.Core.IEntityObjectList<VisitPlanDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
	        // The base result is cast. If the base returns a list of another element type, this
	        // throws InvalidCastException instead of returning null.
	        return (Neo.Core.IEntityObjectList<VisitPlanDiagnosis>)base.Find(qualifierFormat, parameters);
		}
		
	}
	
	/// <summary>
	/// Typed query and creation entry point for VisitPlanDiagnosis rows inside one ObjectContext.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VisitPlanDiagnosisFactory : Neo.Framework.ObjectFactoryTable<VisitPlanDiagnosis>
	{
		public VisitPlanDiagnosisFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The key is wrapped in a one-element array because the map declares exactly one
		/// primary-key column, VisitPlanDiagnosisUid.
		/// </summary>
		public VisitPlanDiagnosis CreateObject(System.Guid pkvalue)
		{
			return (VisitPlanDiagnosis)base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Delegates to the base ReloadObject with the same one-element key array.
		/// </summary>
		public new VisitPlanDiagnosis ReplaceObject(System.Guid arg0)
		{
			return (VisitPlanDiagnosis)base.ReloadObject(new object[] { arg0 });
		}
		
		public new VisitPlanDiagnosis FindObject(System.Guid arg0)
		{
			return (VisitPlanDiagnosis)base.FindObject(new object[] { arg0 });
		}

        public new Neo.Core.IEntityObjectList<VisitPlanDiagnosis> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
		
		public Neo.Core.IEntityObjectList<VisitPlanDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
	        // The format and parameters are turned into a Qualifier first; base.Find itself only
	        // accepts a Qualifier.
	        Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
	        return (IEntityObjectList<VisitPlanDiagnosis>)base.Find(qualifier);
		}
		
		/// <summary>
		/// Runs the named stored procedure with args through the base FindStoredProcedure and casts
		/// the result.
		/// </summary>
		public Neo.Core.IEntityObjectList<VisitPlanDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VisitPlanDiagnosis>)base.FindStoredProcedure(sSPName, args);
		}

        public new Neo.Core.IEntityObjectList<VisitPlanDiagnosis> FindAllObjects()
        {
            return (IEntityObjectList<VisitPlanDiagnosis>)base.FindAllObjects();
        }

		public new Neo.Core.IEntityObjectList<VisitPlanDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context rather than the base factory.
			return (IEntityObjectList<VisitPlanDiagnosis>)Context.ReplaceEntityList(sSPName, args);
		}
		
		public Neo.Core.IEntityObjectList<VisitPlanDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
	        // Builds the qualifier the same way as Find, then passes limit along to the base
	        // query.
	        Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
	        return (IEntityObjectList<VisitPlanDiagnosis>)base.FindWithLimit(limit, qualifier);
		}
	}
	
	#region VisitPlanDiagnosis Object
	
	/// <summary>
	/// Metadata for the VisitPlanDiagnosis table. All the name lists and switch statements below
	/// must stay in step, because each one is looked up by the same column or property strings.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VisitPlanDiagnosisMap : Neo.Framework.EntityMap
	{
        /// <summary>
        /// A null input yields an empty list rather than null, so callers can iterate the result
        /// without checking.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
		    EntityObjectList<VisitPlanDiagnosis> eolist = new EntityObjectList<VisitPlanDiagnosis>();
            if (list != null)
	            eolist.AddRange(list);
            return eolist;
        }
        			public override Type ObjectType
			{
				get { return typeof(VisitPlanDiagnosis); }
			}

			public override Type ObjectTypeList
			{
				get { return typeof(EntityObjectList<VisitPlanDiagnosis>); }
			}
			
			public override string TableName
			{
				get { return "VisitPlanDiagnosis"; }
			}
			
			/// <summary>
			/// One key column. CreateObject, FindObject and the DataTable primary key in
			/// WriteBasicSchema all assume this single Guid column.
			/// </summary>
			private static readonly string[] pkcolumns = {"VisitPlanDiagnosisUid"};
			
			public override string[] PrimaryKeyColumns
			{
				get { return pkcolumns; }
			}
			
			/// <summary>
			/// Twelve column names. HasColumn scans this array, so a column missing here is
			/// reported as absent even if the switch statements below know it.
			/// </summary>
			private static readonly string[] columns = { 
"VisitPlanDiagnosisUid", 
"VisitDiagnosisUid", 
"VisitUid", 
"DpnGroupUid", 
"DataXML", 
"TextXML", 
"DisplayOrder", 
"RecallUid", 
"Exclude", 
"IsDelete", 
"LastModifiedByUid", 
"LastModifiedDate"
			};
			
			public override string[] Columns
			{
				get { return columns; }
			}
			
			/// <summary>
			/// Holds the same twelve names in the same order as columns, so each property name
			/// equals its column name.
			/// </summary>
			private static readonly string[] attributes = { 
"VisitPlanDiagnosisUid", 
"VisitDiagnosisUid", 
"VisitUid", 
"DpnGroupUid", 
"DataXML", 
"TextXML", 
"DisplayOrder", 
"RecallUid", 
"Exclude", 
"IsDelete", 
"LastModifiedByUid", 
"LastModifiedDate"
			};
			
			public override string[] Attributes
			{
				get { return attributes; }
			}
			
			/// <summary>
			/// Relation names. Each must be a key added in GetRelationInfos.
			/// </summary>
			private static readonly string[] relations = { 
"DpnGroup", 
"Recall", 
"Visit", 
"VisitDiagnosis"
			};
			
			public override string[] Relations
			{
				get { return relations; }
			}
			
			/// <summary>
			/// No unique indexes are declared beyond the key, and GetUniqueIndexColumns returns
			/// null for any name.
			/// </summary>
			private static readonly string[] uniqueindexes = {};
			
			public override string[] UniqueIndexes
			{
				get { return uniqueindexes; }
			}
			
			public override string[] GetUniqueIndexColumns(string uniqueIndex)
			{
				return null;
			}
						
			private static readonly string[] largeProperties = {};
			
			public override string[] LargeProperties
			{
				get { return largeProperties; }
			}

			/// <summary>
			/// A single static dictionary is shared by every map instance, so any change made
			/// through ExtendedProperties is seen by all of them.
			/// </summary>
			private static readonly StringDictionary extendedProperties = new StringDictionary();
			
			public override StringDictionary ExtendedProperties
			{
				get { return extendedProperties; }
			}
			
			/// <summary>
			/// Maps each relation name to its parent type, child type, parent key column and child
			/// column. For example, Recall links PatientRecall.PatientRecallUid to this table's
			/// RecallUid, so the two column names differ. Hashtable.Add throws on a repeated key,
			/// so each name may appear only once.
			/// </summary>
			protected override IDictionary GetRelationInfos()
			{
				IDictionary htRelInfo = new Hashtable(4);

				htRelInfo.Add("DpnGroup", new RelationInfo(base.Factory, typeof(ListDpnGroup), typeof(VisitPlanDiagnosis), "DpnGroupUid", "DpnGroupUid"));
				htRelInfo.Add("Recall", new RelationInfo(base.Factory, typeof(PatientRecall), typeof(VisitPlanDiagnosis), "PatientRecallUid", "RecallUid"));
				htRelInfo.Add("Visit", new RelationInfo(base.Factory, typeof(Visit), typeof(VisitPlanDiagnosis), "VisitUid", "VisitUid"));
				htRelInfo.Add("VisitDiagnosis", new RelationInfo(base.Factory, typeof(VisitDiagnosis), typeof(VisitPlanDiagnosis), "VisitDiagnosisUid", "VisitDiagnosisUid"));

				return htRelInfo;
			}

			
			
			private static readonly IDictionary<object, Type> classMaps = null;
			
			public override bool IsView
			{
				get { return false; }
			}
			
			public override bool IsUDFView
			{
				get { return false; }
			}
						
 			/// <summary>
 			/// A new initializer is returned on each call. It supplies key values for the Guid key
 			/// column of newly created rows.
 			/// </summary>
 			public override IPkInitializer GetPkInitializer()
			{
				return new NewGuidPkInitializer();
			}
			
			public override bool CustomUpdateCommand
			{
				get { return false; }
			}
			
			public override bool CustomInsertCommand
			{
				get { return false; }
			}
			
			public override bool CustomDeleteCommand
			{
				get { return false; }
			}

            public override string DatabaseSuffix
            {
                get { return ""; }
            }

            public override string ClassMapColumn
            {
                get { return null; }
            }

			public override IDictionary<object, Type> ClassMaps
			{
				get { return classMaps; }
			}
			
		    /// <summary>
		    /// Column types here must match GetPropertyType. ADO.NET columns default to AllowDBNull
		    /// true, so columns not marked here still accept DBNull in the DataTable. Required
		    /// values such as VisitUid or DisplayOrder are reported through IsRequired, not
		    /// enforced by this schema; only the key column is made non-null.
		    /// </summary>
		    protected override void WriteBasicSchema(DataTable table)
		    {
				DataColumn dataColumn;
				
				// VisitPlanDiagnosisUid: UNIQUEIDENTIFIER
				dataColumn = table.Columns.Add( "VisitPlanDiagnosisUid", typeof(System.Guid));
				dataColumn.Unique = true;
				// VisitDiagnosisUid: UNIQUEIDENTIFIER
				dataColumn = table.Columns.Add( "VisitDiagnosisUid", typeof(System.Guid));
				dataColumn.AllowDBNull = true;
				// VisitUid: UNIQUEIDENTIFIER
				dataColumn = table.Columns.Add( "VisitUid", typeof(System.Guid));
				// DpnGroupUid: UNIQUEIDENTIFIER
				dataColumn = table.Columns.Add( "DpnGroupUid", typeof(System.Guid));
				dataColumn.AllowDBNull = true;
				// DataXML: XML
				dataColumn = table.Columns.Add( "DataXML", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// TextXML: XML
				dataColumn = table.Columns.Add( "TextXML", typeof(System.String));
				dataColumn.AllowDBNull = true;
				// DisplayOrder: INTEGER
				dataColumn = table.Columns.Add( "DisplayOrder", typeof(System.Int32));
				// RecallUid: UNIQUEIDENTIFIER
				dataColumn = table.Columns.Add( "RecallUid", typeof(System.Guid));
				dataColumn.AllowDBNull = true;
				// Exclude: BIT
				dataColumn = table.Columns.Add( "Exclude", typeof(System.Boolean));
				// IsDelete: BIT
				dataColumn = table.Columns.Add( "IsDelete", typeof(System.Boolean));
				// LastModifiedByUid: UNIQUEIDENTIFIER
				dataColumn = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid));
				dataColumn.AllowDBNull = true;
				// LastModifiedDate: DATETIME
				dataColumn = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime));
				
				// Setting PrimaryKey also makes the column non-null, on top of the Unique flag set
				// earlier.
				table.PrimaryKey = new DataColumn[] { table.Columns[ "VisitPlanDiagnosisUid"] } ;
			}
			
			/// <summary>
			/// Adds each relation only if the DataSet lacks it and already holds the parent table.
			/// If the parent table is not yet present, the relation is skipped on this call. The
			/// child table is looked up by the name VisitPlanDiagnosis, so the table must be
			/// registered under TableName. Each relation creates a foreign-key constraint on the
			/// child column.
			/// </summary>
			protected override void WriteRelations(DataTable table)
			{
				DataRelation rel;
				
				if (table.DataSet.Relations["ListDpnGroup*VisitPlanDiagnosis.DpnGroupUid"] == null && table.DataSet.Tables.Contains("ListDpnGroup"))
				{
					rel = table.DataSet.Relations.Add("ListDpnGroup*VisitPlanDiagnosis.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["VisitPlanDiagnosis"].Columns["DpnGroupUid"]);
					// With Rule.None, while the DataSet enforces constraints, deleting or rekeying
					// a ListDpnGroup row that still has child rows fails instead of changing them.
					rel.ChildKeyConstraint.UpdateRule = Rule.None;
					rel.ChildKeyConstraint.DeleteRule = Rule.None;
                }
				
				if (table.DataSet.Relations["PatientRecall*VisitPlanDiagnosis.RecallUid"] == null && table.DataSet.Tables.Contains("PatientRecall"))
				{
					rel = table.DataSet.Relations.Add("PatientRecall*VisitPlanDiagnosis.RecallUid", table.DataSet.Tables["PatientRecall"].Columns["PatientRecallUid"], table.DataSet.Tables["VisitPlanDiagnosis"].Columns["RecallUid"]);
					// Changes to PatientRecallUid cascade into RecallUid. Deleting a recall sets
					// RecallUid to DBNull, which works because that column allows nulls.
					rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
					rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
                }
				
				if (table.DataSet.Relations["Visit*VisitPlanDiagnosis.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
				{
					rel = table.DataSet.Relations.Add("Visit*VisitPlanDiagnosis.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitPlanDiagnosis"].Columns["VisitUid"]);
					rel.ChildKeyConstraint.UpdateRule = Rule.None;
					// Deleting a Visit row also deletes its VisitPlanDiagnosis rows in the
					// DataSet.
					rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
				
				if (table.DataSet.Relations["VisitDiagnosis*VisitPlanDiagnosis.VisitDiagnosisUid"] == null && table.DataSet.Tables.Contains("VisitDiagnosis"))
				{
					rel = table.DataSet.Relations.Add("VisitDiagnosis*VisitPlanDiagnosis.VisitDiagnosisUid", table.DataSet.Tables["VisitDiagnosis"].Columns["VisitDiagnosisUid"], table.DataSet.Tables["VisitPlanDiagnosis"].Columns["VisitDiagnosisUid"]);
					rel.ChildKeyConstraint.UpdateRule = Rule.None;
					rel.ChildKeyConstraint.DeleteRule = Rule.None;
                }
			}
			
			/// <summary>
			/// Linear, case-sensitive search of columns; for example, "visituid" returns false.
			/// </summary>
			public override bool HasColumn(string propName)
			{
				foreach (string s in this.Columns)
					if (s == propName)
						return true;
				return false;
			}
			
			/// <summary>
			/// Six properties are required. Any other name, including an unknown one, returns false
			/// rather than throwing.
			/// </summary>
			public override bool IsRequired(string propName)        
			{
				switch (propName)
				{
                    case "VisitPlanDiagnosisUid":
                    	return true;
				    case "VisitUid":
                    	return true;
				    case "DisplayOrder":
                    	return true;
				    case "Exclude":
                    	return true;
				    case "IsDelete":
                    	return true;
				    case "LastModifiedDate":
                    	return true;
				default:
					return false;
				}
			}
			
			public override bool IsHidden(string propName)        
			{
				switch (propName)
				{
				default:
					return false;
				}
			}

			public override bool IsLargeProperty(string propName)
			{
				switch (propName)
				{
				
				default:
					return false;
				}
			}
			
			public override int GetPropertyMaxSize(string propName)
			{
				switch (propName)
				{
					default:
						return -1;
				}
			}
			
			public override int GetPropertyScale(string propName)
			{
				switch (propName)
				{
				default:
						return -1;
				}
			}
			
			/// <summary>
			/// Precision 10 is the number of digits in Int32.MaxValue, 2147483647. Every other name
			/// gets -1.
			/// </summary>
			public override int GetPropertyPrecision(string propName)
			{
				switch (propName)
				{
					case "DisplayOrder":
					return 10;
				default:
						return -1;
				}
			}
			
			public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
			{
				switch (propName)
				{
					case "LastModifiedDate":
                    	return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
				}
			}
			
			/// <summary>
			/// Unlike GetPropertyType and GetPropertyRelationInfo, this throws ApplicationException
			/// for an unknown name, so callers should check HasColumn first.
			/// </summary>
			public override string GetPropertyTypeName(string propName)
			{
				switch (propName)
				{
					case "VisitPlanDiagnosisUid":
                    	return "UNIQUEIDENTIFIER";
					case "VisitDiagnosisUid":
                    	return "UNIQUEIDENTIFIER";
					case "VisitUid":
                    	return "UNIQUEIDENTIFIER";
					case "DpnGroupUid":
                    	return "UNIQUEIDENTIFIER";
					case "DataXML":
                    	return "XML";
					case "TextXML":
                    	return "XML";
					case "DisplayOrder":
                    	return "INTEGER";
					case "RecallUid":
                    	return "UNIQUEIDENTIFIER";
					case "Exclude":
                    	return "BIT";
					case "IsDelete":
                    	return "BIT";
					case "LastModifiedByUid":
                    	return "UNIQUEIDENTIFIER";
					case "LastModifiedDate":
                    	return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
				}
			}
			
			/// <summary>
			/// Both XML columns are carried as strings, matching WriteBasicSchema. Unknown names
			/// fall through to the base implementation.
			/// </summary>
			public override Type GetPropertyType(string propName)
			{
				switch (propName)
				{
					case "VisitPlanDiagnosisUid":
                    	return typeof(System.Guid);
					case "VisitDiagnosisUid":
                    	return typeof(System.Guid);
					case "VisitUid":
                    	return typeof(System.Guid);
					case "DpnGroupUid":
                    	return typeof(System.Guid);
					case "DataXML":
                    	return typeof(System.String);
					case "TextXML":
                    	return typeof(System.String);
					case "DisplayOrder":
                    	return typeof(System.Int32);
					case "RecallUid":
                    	return typeof(System.Guid);
					case "Exclude":
                    	return typeof(System.Boolean);
					case "IsDelete":
                    	return typeof(System.Boolean);
					case "LastModifiedByUid":
                    	return typeof(System.Guid);
					case "LastModifiedDate":
                    	return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
				}
			}
			
			/// <summary>
			/// Keyed by the foreign-key column, not by the relation name used in GetRelationInfos.
			/// "RecallUid" returns the PatientRecall link, but "Recall" returns null. A new
			/// RelationInfo is built on every call.
			/// </summary>
			public override RelationInfo GetPropertyRelationInfo(string propName)
			{
				switch (propName)
				{
					case "DpnGroupUid":
                    	return new RelationInfo(base.Factory, typeof(ListDpnGroup), typeof(VisitPlanDiagnosis), "DpnGroupUid", "DpnGroupUid");
					case "RecallUid":
                    	return new RelationInfo(base.Factory, typeof(PatientRecall), typeof(VisitPlanDiagnosis), "PatientRecallUid", "RecallUid");
					case "VisitUid":
                    	return new RelationInfo(base.Factory, typeof(Visit), typeof(VisitPlanDiagnosis), "VisitUid", "VisitUid");
					case "VisitDiagnosisUid":
                    	return new RelationInfo(base.Factory, typeof(VisitDiagnosis), typeof(VisitPlanDiagnosis), "VisitDiagnosisUid", "VisitDiagnosisUid");
				default:
					return null;
				}
			}
			
			public override string GetXmlPropertyRootName(string propName)
			{
				throw new ApplicationException("Unable to find property " + propName);
			}
			
		#endregion
	}
}
