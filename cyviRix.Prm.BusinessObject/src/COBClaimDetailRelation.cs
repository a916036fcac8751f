/*
 * Maps the COBClaimDetail entity onto the COBClaimDetail table for the Neo object framework and
 * gives typed access to it. COBClaimDetailMap describes the schema: columns, primary key,
 * nullability, SQL types, sizes and precision. It also describes the links to ListERACode,
 * Superbill, COBClaimAdjustments and COBLineAdjustments, both as RelationInfo objects and as
 * ADO.NET DataRelations inside a DataSet. COBClaimDetailFactory creates, reloads and queries
 * entities through ObjectFactoryTable and casts the untyped results to typed lists.
 * COBClaimDetailRelation copies the members of a relation into new lists from the context's
 * EntityMapFactory. The name arrays and the per-property switches repeat the same column names, so
 * a new column needs matching entries in each of them.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq.Expressions;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region Relation Helper

	/// <summary>
	/// Typed wrapper over ObjectRelationBase for relations whose members are COBClaimDetail
	/// objects; each list method returns a new list built by the context's EntityMapFactory, not
	/// the relation object itself.
	/// </summary>
	[ExcludeFromCodeCoverage]
	
	public class COBClaimDetailRelation : ObjectRelationBase<COBClaimDetail>
	{
		/// <summary>
		/// Passes the owning entity and the relation name unchanged to the base constructor.
		/// </summary>
		public COBClaimDetailRelation(IEntityObject eo, string aRelation) : base (eo, aRelation) 
		{
		}

		/// <summary>
		/// Same as the constructor above, but also hands the update and delete rules (System.Data
		/// Rule values, as used in the map below) to the base.
		/// </summary>
		public COBClaimDetailRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) 
		{
		}

		#region GetReadOnlyList

		public IEntityObjectList<COBClaimDetail> GetReadOnlyList()
		{
			// The list starts empty and typed; the base then copies the relation's members into it
			// and marks it read-only, so callers get a copy they cannot edit.
			IEntityObjectList<COBClaimDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<COBClaimDetail>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		#endregion

		#region GetSortedList

		/// <summary>
		/// Sorts the copied members by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<COBClaimDetail> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<COBClaimDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<COBClaimDetail>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Passes the whole array of property names to the base sort, with one direction applied to
		/// all of them.
		/// </summary>
		public IEntityObjectList<COBClaimDetail> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<COBClaimDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<COBClaimDetail>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts the copy with a caller-supplied non-generic IComparer, which receives the
		/// COBClaimDetail objects being compared.
		/// </summary>
		public IEntityObjectList<COBClaimDetail> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<COBClaimDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<COBClaimDetail>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		#endregion

		public IEntityObjectList<COBClaimDetail> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns an untyped result, so it is cast here; qualifierFormat and
			// parameters go to the base unchanged.
			return (IEntityObjectList<COBClaimDetail>)base.Find(qualifierFormat, parameters);
		}
	}

	#endregion
	
	#region Factory
	/// <summary>
	/// Creates instances of the COBClaimDetail class. Use CreateObject() to create new
	/// instances, as it automatically assigns default values. Constructors should not
	/// be used directly. 
	/// <para>
	/// The factory class is only used to create new objects, not to retrieve existing
	/// ones. To retrieve existing objects, use one of the find methods on this class,
	/// or on <see cref="COBClaimDetail"/> itself.
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	
	public class COBClaimDetailFactory : ObjectFactoryTable<COBClaimDetail>
	{
		/// <summary>
		/// Constructs a new instance of COBClaimDetailFactory using
		/// the specified <see cref="ObjectContext"/>.
		/// </summary>
		/// <param name="context">The instance of <see cref="ObjectContext"/>
		/// to use.</param>
		public COBClaimDetailFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// This method is overridden just to copy the return value to a strongly typed value.
		/// </summary>
		/// <returns>A new initialized instance of COBClaimDetail.</returns>
		public COBClaimDetail CreateObject(System.Guid pkvalue)
		{
			// The caller supplies the Guid key, which is passed straight to the base.
			return base.CreateObject(pkvalue);
		}

		public COBClaimDetail ReplaceObject(System.Guid arg0)
		{
			// Delegates to the base ReloadObject with the given key.
			return base.ReloadObject(arg0);
		}

		// Find mathods
		public COBClaimDetail FindObject(System.Guid arg0)
		{
			// The base FindObject takes key values as an array, one per primary-key column; this
			// table has only COBClaimDetailUid, so the array holds one Guid.
			return (COBClaimDetail)FindObject(new object[]{arg0});
		}

		/// <summary>
		/// 'new' hides the base Find(Qualifier) so callers get the typed list directly.
		/// </summary>
		public new IEntityObjectList<COBClaimDetail> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<COBClaimDetail> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters become a Qualifier first, so this overload ends
			// in the same base query as Find(Qualifier).
			Qualifier q = Qualifier.Format( qualifierFormat, parameters);
			
			return base.Find(q);
		}

		public IEntityObjectList<COBClaimDetail> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with args through FindStoredProcedure and casts the
			// untyped list it returns.
			return (IEntityObjectList<COBClaimDetail>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<COBClaimDetail> FindAllObjects()
		{
			// Casts the untyped list from the base FindAllObjects.
			return (IEntityObjectList<COBClaimDetail>) base.FindAllObjects();
		}

		public IEntityObjectList<COBClaimDetail> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other queries, this one goes through the ObjectContext's
			// ReplaceEntityList rather than the factory base.
			return (IEntityObjectList<COBClaimDetail>) base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<COBClaimDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier the same way as Find; limit is passed to the base FindWithLimit
			// together with it.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters);
			
			return (IEntityObjectList<COBClaimDetail>)base.FindWithLimit(limit, q);
		}
	}

	#endregion Factory

	#region EntityMap

	/// <summary>
	/// Schema description of the COBClaimDetail table, read by the framework to map rows to
	/// COBClaimDetail objects and to build DataTables and DataRelations.
	/// </summary>
	[ExcludeFromCodeCoverage]
	
	public class COBClaimDetailMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// The result is always a new list; a null input gives an empty list instead of an
			// exception.
			var returnList = new EntityObjectList<COBClaimDetail>();
			
			// The cast to EntityObjectCollection is what makes AddRange available on the new list.
			if(list != null)
			    ((EntityObjectCollection<COBClaimDetail>)returnList).AddRange(list);

			return returnList;
		}
		#region Basic Schema properties

		/// <summary>
		/// Single-column primary key; GetPkInitializer supplies a new Guid for it.
		/// </summary>
		private static readonly string[] pkcolumns = { "COBClaimDetailUid" };
		public override System.Type ObjectType { get { return typeof(COBClaimDetail); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<COBClaimDetail>); } }
		public override string TableName{get{return "COBClaimDetail";}}
		public override string[] PrimaryKeyColumns{get{return pkcolumns;}}
		/// <summary>
		/// Columns and attributes hold the same 19 names in the same order; HasColumn searches the
		/// columns array.
		/// </summary>
		private static readonly string[] columns = { "COBClaimDetailUid", "SuperbillUid", "InsuranceOrder", "ICN", "ReimbursementRate", "HCPCSPayableAmount", "MOARemarkCode1Uid", "MOARemarkCode2Uid", "MOARemarkCode3Uid", "MOARemarkCode4Uid", "MOARemarkCode5Uid", "ESRDPaymentAmount", "NonpayableProfessionalComponentAmount", "AdjudicationDate", "DiscountAmount", "PerDayLimitAmount", "PatientResponsibleAmount", "LastModifiedDate", "LastModifiedByUid" };
		public override string[] Columns{get{return columns;}}
		private static readonly string[] attributes = { "COBClaimDetailUid", "SuperbillUid", "InsuranceOrder", "ICN", "ReimbursementRate", "HCPCSPayableAmount", "MOARemarkCode1Uid", "MOARemarkCode2Uid", "MOARemarkCode3Uid", "MOARemarkCode4Uid", "MOARemarkCode5Uid", "ESRDPaymentAmount", "NonpayableProfessionalComponentAmount", "AdjudicationDate", "DiscountAmount", "PerDayLimitAmount", "PatientResponsibleAmount", "LastModifiedDate", "LastModifiedByUid" };
		public override string[] Attributes{get{return attributes;}}
		/// <summary>
		/// Eight relation names, the same keys GetRelationInfos adds: five to ListERACode, one to
		/// Superbill and two child relations whose deletes cascade.
		/// </summary>
		private static readonly string[] relations = { "MOARemarkCode1", "MOARemarkCode2", "MOARemarkCode3", "MOARemarkCode4", "MOARemarkCode5", "Superbill", "COBClaimAdjustmentsCOBClaimDetail", "COBLineAdjustmentsCOBClaimDetail" };
		public override string[] Relations{get{return relations;}}
		/// <summary>
		/// Both this array and uniqueindexes below are empty, so no property is large and no unique
		/// index is listed; GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] largeProperties = {  };
		public override string[] LargeProperties{get{return largeProperties;}}
		private static readonly string[] uniqueindexes = {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class map is defined, and ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		public override IDictionary<object, System.Type> ClassMaps{ get { return classMaps; } }
		
		/// <summary>
		/// All five flags return false: the map describes a plain table, not a view, with no custom
		/// insert, update or delete command.
		/// </summary>
		public override bool IsView{ get { return false; } }
		
		public override bool IsUDFView{ get { return false; } }

		public override bool CustomUpdateCommand{ get { return false; } }

		public override bool CustomInsertCommand{ get { return false; } }

		public override bool CustomDeleteCommand{ get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes{get{return uniqueindexes;}}
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion

		#region Map Relations
		protected override IDictionary GetRelationInfos()
		{
			// Hashtable sized for the eight relations; in each RelationInfo the first type and
			// column are the referenced side and the second the referencing side, matching how
			// WriteRelations pairs parent and child columns.
			IDictionary list = new Hashtable(8);
			// Five separate relations point at the same ListERACode key, one per remark-code
			// column, so each slot can be reached under its own name.
			list.Add("MOARemarkCode1", new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode1Uid"));
			list.Add("MOARemarkCode2", new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode2Uid"));
			list.Add("MOARemarkCode3", new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode3Uid"));
			list.Add("MOARemarkCode4", new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode4Uid"));
			list.Add("MOARemarkCode5", new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode5Uid"));
			list.Add("Superbill", new RelationInfo(Factory, typeof(Superbill), typeof(COBClaimDetail), "SuperbillUid", "SuperbillUid"));
			// Here COBClaimDetail is the parent; the rules passed are Rule.None for updates and
			// Rule.Cascade for deletes.
			list.Add("COBClaimAdjustmentsCOBClaimDetail", new RelationInfo(Factory, typeof(COBClaimDetail), typeof(COBClaimAdjustments), "COBClaimDetailUid", "COBClaimDetailUid", Rule.None, Rule.Cascade));
			list.Add("COBLineAdjustmentsCOBClaimDetail", new RelationInfo(Factory, typeof(COBClaimDetail), typeof(COBLineAdjustments), "COBClaimDetailUid", "COBClaimDetailUid", Rule.None, Rule.Cascade));
			return list;

		}
		#endregion

		#region PK Initializer

		public override IPkInitializer GetPkInitializer()
		{
			// New objects get a freshly generated Guid as COBClaimDetailUid.
			return new NewGuidPkInitializer();
		}

		#endregion

		#region Write Schema

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// The key column is marked Unique, so adding a second row with the same
			// COBClaimDetailUid to the table raises a ConstraintException while constraints are
			// enforced.
			column = table.Columns.Add("COBClaimDetailUid", typeof(System.Guid));
			column.Unique = true;
			// Required columns get no AllowDBNull line here; IsRequired reports them as required
			// instead.
			column = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			column = table.Columns.Add("InsuranceOrder", typeof(System.Int16));
			column = table.Columns.Add("ICN", typeof(string));
            column.AllowDBNull = true;
			column = table.Columns.Add("ReimbursementRate", typeof(decimal));
            column.AllowDBNull = true;
			column = table.Columns.Add("HCPCSPayableAmount", typeof(decimal));
            column.AllowDBNull = true;
			column = table.Columns.Add("MOARemarkCode1Uid", typeof(System.Guid));
            column.AllowDBNull = true;
			column = table.Columns.Add("MOARemarkCode2Uid", typeof(System.Guid));
            column.AllowDBNull = true;
			column = table.Columns.Add("MOARemarkCode3Uid", typeof(System.Guid));
            column.AllowDBNull = true;
			column = table.Columns.Add("MOARemarkCode4Uid", typeof(System.Guid));
            column.AllowDBNull = true;
			column = table.Columns.Add("MOARemarkCode5Uid", typeof(System.Guid));
            column.AllowDBNull = true;
			column = table.Columns.Add("ESRDPaymentAmount", typeof(decimal));
            column.AllowDBNull = true;
			column = table.Columns.Add("NonpayableProfessionalComponentAmount", typeof(decimal));
            column.AllowDBNull = true;
			// The table column is DateTime, while GetPropertyType reports NeoDate for this
			// property.
			column = table.Columns.Add("AdjudicationDate", typeof(System.DateTime));
            column.AllowDBNull = true;
			column = table.Columns.Add("DiscountAmount", typeof(decimal));
            column.AllowDBNull = true;
			column = table.Columns.Add("PerDayLimitAmount", typeof(decimal));
            column.AllowDBNull = true;
			column = table.Columns.Add("PatientResponsibleAmount", typeof(decimal));
            column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
			// Setting PrimaryKey also makes COBClaimDetailUid non-nullable in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["COBClaimDetailUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// Each relation is added only if no relation of that name exists yet and the other
			// table is already in the DataSet, so repeated calls add no duplicate names and a
			// missing table is skipped rather than failing.
			DataRelation relation;

				// MOARemarkCode1
				if( table.DataSet.Relations["ListERACode*COBClaimDetail.MOARemarkCode1Uid"] == null && table.DataSet.Tables.Contains("ListERACode") )
				{
					// Parent is ListERACode.ERACodeUid and child is MOARemarkCode1Uid; this Add
					// overload also creates a ForeignKeyConstraint, which ChildKeyConstraint
					// returns.
					relation = table.DataSet.Relations.Add("ListERACode*COBClaimDetail.MOARemarkCode1Uid", 
						table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], 
						table.DataSet.Tables["COBClaimDetail"].Columns["MOARemarkCode1Uid"]);
					// Rule.None on both rules, so edits and deletes of a ListERACode row are not
					// passed on to COBClaimDetail rows.
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}

				// MOARemarkCode2
				if( table.DataSet.Relations["ListERACode*COBClaimDetail.MOARemarkCode2Uid"] == null && table.DataSet.Tables.Contains("ListERACode") )
				{
					relation = table.DataSet.Relations.Add("ListERACode*COBClaimDetail.MOARemarkCode2Uid", 
						table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], 
						table.DataSet.Tables["COBClaimDetail"].Columns["MOARemarkCode2Uid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}

				// MOARemarkCode3
				if( table.DataSet.Relations["ListERACode*COBClaimDetail.MOARemarkCode3Uid"] == null && table.DataSet.Tables.Contains("ListERACode") )
				{
					relation = table.DataSet.Relations.Add("ListERACode*COBClaimDetail.MOARemarkCode3Uid", 
						table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], 
						table.DataSet.Tables["COBClaimDetail"].Columns["MOARemarkCode3Uid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}

				// MOARemarkCode4
				if( table.DataSet.Relations["ListERACode*COBClaimDetail.MOARemarkCode4Uid"] == null && table.DataSet.Tables.Contains("ListERACode") )
				{
					relation = table.DataSet.Relations.Add("ListERACode*COBClaimDetail.MOARemarkCode4Uid", 
						table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], 
						table.DataSet.Tables["COBClaimDetail"].Columns["MOARemarkCode4Uid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}

				// MOARemarkCode5
				if( table.DataSet.Relations["ListERACode*COBClaimDetail.MOARemarkCode5Uid"] == null && table.DataSet.Tables.Contains("ListERACode") )
				{
					relation = table.DataSet.Relations.Add("ListERACode*COBClaimDetail.MOARemarkCode5Uid", 
						table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], 
						table.DataSet.Tables["COBClaimDetail"].Columns["MOARemarkCode5Uid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}

				// Superbill
				if( table.DataSet.Relations["Superbill*COBClaimDetail.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill") )
				{
					// Superbill is the parent here; the Superbill RelationInfo in GetRelationInfos
					// is built without explicit rules.
					relation = table.DataSet.Relations.Add("Superbill*COBClaimDetail.SuperbillUid", 
						table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], 
						table.DataSet.Tables["COBClaimDetail"].Columns["SuperbillUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					// Unlike the remark-code links, deleting a Superbill row in the DataSet also
					// deletes its COBClaimDetail rows.
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}

				// COBClaimAdjustmentsCOBClaimDetail
				if( table.DataSet.Relations["COBClaimDetail*COBClaimAdjustments.COBClaimDetailUid"] == null && table.DataSet.Tables.Contains("COBClaimAdjustments") )
				{
					// COBClaimDetail is the parent here, so deleting a detail row cascades to its
					// COBClaimAdjustments rows, matching Rule.Cascade in GetRelationInfos.
					relation = table.DataSet.Relations.Add("COBClaimDetail*COBClaimAdjustments.COBClaimDetailUid", 
						table.DataSet.Tables["COBClaimDetail"].Columns["COBClaimDetailUid"], 
						table.DataSet.Tables["COBClaimAdjustments"].Columns["COBClaimDetailUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}

				// COBLineAdjustmentsCOBClaimDetail
				if( table.DataSet.Relations["COBClaimDetail*COBLineAdjustments.COBClaimDetailUid"] == null && table.DataSet.Tables.Contains("COBLineAdjustments") )
				{
					// Same pattern for COBLineAdjustments: deleting a detail row cascades to its
					// line adjustments.
					relation = table.DataSet.Relations.Add("COBClaimDetail*COBLineAdjustments.COBClaimDetailUid", 
						table.DataSet.Tables["COBClaimDetail"].Columns["COBClaimDetailUid"], 
						table.DataSet.Tables["COBLineAdjustments"].Columns["COBClaimDetailUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
		}
		#endregion

		#region Property List
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive comparison against the 19 column names; a null propName
			// matches nothing and returns false.
			foreach(string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Only the key, SuperbillUid, InsuranceOrder and LastModifiedDate are required; any
			// other name, unknown ones included, returns false.
			switch (propName)
			{
				case "COBClaimDetailUid": return true;
				case "SuperbillUid": return true;
				case "InsuranceOrder": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Only ICN has a size (80); every other property returns -1.
				case "ICN": return 80;
				default: return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				// Together with precision 18 from GetPropertyPrecision, this describes
				// ReimbursementRate as DECIMAL(18,0); every other property returns -1.
				case "ReimbursementRate": return 0;
				default: return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// InsuranceOrder's 5 digits fit SMALLINT, and each MONEY column reports 19; names
				// not listed return -1.
				case "InsuranceOrder": return 5;
				case "ReimbursementRate": return 18;
				case "HCPCSPayableAmount": return 19;
				case "ESRDPaymentAmount": return 19;
				case "NonpayableProfessionalComponentAmount": return 19;
				case "DiscountAmount": return 19;
				case "PerDayLimitAmount": return 19;
				case "PatientResponsibleAmount": return 19;
				default: return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Every property, LastModifiedDate included, returns DateTimeBehavior.None.
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			// Returns the SQL type name; unlike GetPropertyType, an unknown name throws
			// ApplicationException instead of falling back to the base.
			switch (propName)
			{
				case "COBClaimDetailUid": return "UNIQUEIDENTIFIER";
				case "SuperbillUid": return "UNIQUEIDENTIFIER";
				case "InsuranceOrder": return "SMALLINT";
				case "ICN": return "VARCHAR";
				case "ReimbursementRate": return "DECIMAL";
				case "HCPCSPayableAmount": return "MONEY";
				case "MOARemarkCode1Uid": return "UNIQUEIDENTIFIER";
				case "MOARemarkCode2Uid": return "UNIQUEIDENTIFIER";
				case "MOARemarkCode3Uid": return "UNIQUEIDENTIFIER";
				case "MOARemarkCode4Uid": return "UNIQUEIDENTIFIER";
				case "MOARemarkCode5Uid": return "UNIQUEIDENTIFIER";
				case "ESRDPaymentAmount": return "MONEY";
				case "NonpayableProfessionalComponentAmount": return "MONEY";
				case "AdjudicationDate": return "DATE";
				case "DiscountAmount": return "MONEY";
				case "PerDayLimitAmount": return "MONEY";
				case "PatientResponsibleAmount": return "MONEY";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "COBClaimDetailUid": return typeof(System.Guid);
				case "SuperbillUid": return typeof(System.Guid);
				case "InsuranceOrder": return typeof(System.Int16);
				case "ICN": return typeof(System.String);
				case "ReimbursementRate": return typeof(System.Decimal);
				case "HCPCSPayableAmount": return typeof(System.Decimal);
				case "MOARemarkCode1Uid": return typeof(System.Guid);
				case "MOARemarkCode2Uid": return typeof(System.Guid);
				case "MOARemarkCode3Uid": return typeof(System.Guid);
				case "MOARemarkCode4Uid": return typeof(System.Guid);
				case "MOARemarkCode5Uid": return typeof(System.Guid);
				case "ESRDPaymentAmount": return typeof(System.Decimal);
				case "NonpayableProfessionalComponentAmount": return typeof(System.Decimal);
				// AdjudicationDate maps to NeoDate, matching its DATE type, while LastModifiedDate
				// (DATETIME) stays System.DateTime.
				case "AdjudicationDate": return typeof(NeoDate);
				case "DiscountAmount": return typeof(System.Decimal);
				case "PerDayLimitAmount": return typeof(System.Decimal);
				case "PatientResponsibleAmount": return typeof(System.Decimal);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				// Names not listed here are passed on to the base implementation.
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the six foreign-key columns get a RelationInfo, built fresh on each call with
			// the same arguments as in GetRelationInfos; any other name, the primary key included,
			// returns null.
			switch (propName)
			{
				case "MOARemarkCode1Uid": return new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode1Uid");
				case "MOARemarkCode2Uid": return new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode2Uid");
				case "MOARemarkCode3Uid": return new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode3Uid");
				case "MOARemarkCode4Uid": return new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode4Uid");
				case "MOARemarkCode5Uid": return new RelationInfo(Factory, typeof(ListERACode), typeof(COBClaimDetail), "ERACodeUid", "MOARemarkCode5Uid");
				case "SuperbillUid": return new RelationInfo(Factory, typeof(Superbill), typeof(COBClaimDetail), "SuperbillUid", "SuperbillUid");
				default: return null;
			}
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws, whatever the name.
			switch (propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
	#endregion

}
