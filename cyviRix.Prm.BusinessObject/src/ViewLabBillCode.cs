/*
 * Exposes rows of the ViewLabBillCode view as entity objects for the Neo framework.
 * ViewLabBillCodeBase reads its ten columns from its DataRow through get-only properties.
 * ViewLabBillCodeRelation and ViewLabBillCodeFactory wrap the framework's list, sort, find and
 * reload calls so they return lists typed for ViewLabBillCode. ViewLabBillCodeMap describes the
 * columns, SQL types, sizes and the single Guid key LabBillCodeUid. The map's required set, the
 * columns WriteBasicSchema leaves without AllowDBNull and the checks in IsComplete name the same
 * seven columns, so a column change must be carried through all three.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewLabBillCodeBase : Neo.Framework.EntityObject<ViewLabBillCode>
	{
		[System.Diagnostics.DebuggerStepThrough]
		public ViewLabBillCodeBase(DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
			if (IsCreated) {}
		}

		/// <summary>
		/// Each property is get-only and reads its column by name through GetRowValue. The bool
		/// argument is true for BillCode, InsurancePayer, Inactive and UserDefined and false for
		/// the others.
		/// </summary>
		public virtual System.Guid LabBillCodeUid
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.GetRowValue<System.Guid>("LabBillCodeUid", false); }
		}

		public virtual string BillCode
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.GetRowValue<string>("BillCode", true); }
		}

		public virtual string LabPartner
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.GetRowValue<string>("LabPartner", false); }
		}

		public virtual string InsurancePayer
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.GetRowValue<string>("InsurancePayer", true); }
		}

		public virtual bool Inactive
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.GetRowValue<bool>("Inactive", true); }
		}

		public virtual string ExternalID
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.GetRowValue<string>("ExternalID", false); }
		}

		public virtual string Notes
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.GetRowValue<string>("Notes", false); }
		}

		public virtual System.Int16 UserDefined
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.GetRowValue<System.Int16>("UserDefined", true); }
		}

		public virtual System.Guid InsurancePlanUid
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.GetRowValue<System.Guid>("InsurancePlanUid", false); }
		}

		public virtual System.Guid HL7PartnerUid
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.GetRowValue<System.Guid>("HL7PartnerUid", false); }
		}

		/// <summary>
		/// Checks the named column for DBNull inside the context's read lock for this map's table
		/// name. A name that is not one of the ten columns returns false instead of throwing, so a
		/// misspelt name reads as not null.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override bool IsDBNullValue(string propName)
		{ 
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{ 
				switch (propName)
				{ 
					case "LabBillCodeUid":
						return Row["LabBillCodeUid"] == System.DBNull.Value; 
					case "BillCode":
						return Row["BillCode"] == System.DBNull.Value; 
					case "LabPartner":
						return Row["LabPartner"] == System.DBNull.Value; 
					case "InsurancePayer":
						return Row["InsurancePayer"] == System.DBNull.Value; 
					case "Inactive":
						return Row["Inactive"] == System.DBNull.Value; 
					case "ExternalID":
						return Row["ExternalID"] == System.DBNull.Value; 
					case "Notes":
						return Row["Notes"] == System.DBNull.Value; 
					case "UserDefined":
						return Row["UserDefined"] == System.DBNull.Value; 
					case "InsurancePlanUid":
						return Row["InsurancePlanUid"] == System.DBNull.Value; 
					case "HL7PartnerUid":
						return Row["HL7PartnerUid"] == System.DBNull.Value; 
					default:
						 return false; 
				}
			} ); 
		} 
	
		/// <summary>
		/// True only when all seven columns the map marks required hold a value. LabPartner,
		/// ExternalID and Notes are left out because they may be null. For example, a row whose
		/// Notes is DBNull but whose other columns are set is still complete.
		/// </summary>
		public override bool IsComplete
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return 
					Row["LabBillCodeUid"] != System.DBNull.Value && 
					Row["BillCode"] != System.DBNull.Value && 
					Row["InsurancePayer"] != System.DBNull.Value && 
					Row["Inactive"] != System.DBNull.Value && 
					Row["UserDefined"] != System.DBNull.Value && 
					Row["InsurancePlanUid"] != System.DBNull.Value && 
					Row["HL7PartnerUid"] != System.DBNull.Value; 
			} 
		}

		/// <summary>
		/// Returns column values as object, mapping DBNull to null for seven columns instead of
		/// calling the typed getter on a null cell. The three Guid columns are returned straight
		/// from their getters without that check. Unknown names go to the base entity.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override object GetProperty(string propName)
		{ 
			switch (propName)
			{ 
				case "LabBillCodeUid":
					return LabBillCodeUid; 
				case "BillCode":
					return (Row["BillCode"] == System.DBNull.Value) ? null : BillCode; 
				case "LabPartner":
					return (Row["LabPartner"] == System.DBNull.Value) ? null : LabPartner; 
				case "InsurancePayer":
					return (Row["InsurancePayer"] == System.DBNull.Value) ? null : InsurancePayer; 
				case "Inactive":
					// The object cast gives both branches of the conditional a common type, so the
					// bool is boxed when the column holds a value. UserDefined below does the same
					// for its Int16.
					return (Row["Inactive"] == System.DBNull.Value) ? null : (object)Inactive; 
				case "ExternalID":
					return (Row["ExternalID"] == System.DBNull.Value) ? null : ExternalID; 
				case "Notes":
					return (Row["Notes"] == System.DBNull.Value) ? null : Notes; 
				case "UserDefined":
					return (Row["UserDefined"] == System.DBNull.Value) ? null : (object)UserDefined; 
				case "InsurancePlanUid":
					return InsurancePlanUid; 
				case "HL7PartnerUid":
					return HL7PartnerUid; 
				default:
					return base.GetProperty(propName); 
			}
		} 
	}



	/// <summary>
	/// Typed relation whose objects are ViewLabBillCode. Its methods are declared with new, so they
	/// hide rather than override the base ones, and code holding an ObjectRelationBase reference
	/// gets the base methods, not these.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewLabBillCodeRelation : Neo.Framework.ObjectRelationBase<ViewLabBillCode>
	{
		[System.Diagnostics.DebuggerStepThrough]
		public ViewLabBillCodeRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo,aRelation)
		{ 
		} 
	
		[System.Diagnostics.DebuggerStepThrough]
		public ViewLabBillCodeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{ 
		}

		/// <summary>
		/// Each call creates a separate empty list through the entity map factory, then has the
		/// base copy the related objects into it and make it read-only.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public new Neo.Core.IEntityObjectList<ViewLabBillCode> GetReadOnlyList()
		{ 
			Neo.Core.IEntityObjectList<ViewLabBillCode> relationList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewLabBillCode>();
			CopyToListAndMakeReadOnly(relationList);
			return relationList;
		} 

		/// <summary>
		/// Same pattern as GetReadOnlyList, but the base copies and sorts by one property in the
		/// given direction. The overloads below sort by several properties or by a comparer.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public new Neo.Core.IEntityObjectList<ViewLabBillCode> GetSortedList(string propName, SortDirection dir)
		{ 
			Neo.Core.IEntityObjectList<ViewLabBillCode> relationList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewLabBillCode>(); 
			CopyToListAndSort(relationList, propName, dir); 
			return relationList;
		} 

		[System.Diagnostics.DebuggerStepThrough]
		public new Neo.Core.IEntityObjectList<ViewLabBillCode> GetSortedList(string[] propertyNames, SortDirection dir)
		{ 
			Neo.Core.IEntityObjectList<ViewLabBillCode> relationList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewLabBillCode>(); 
			CopyToListAndSort(relationList, propertyNames, dir); 
			return relationList;
		}

		[System.Diagnostics.DebuggerStepThrough]
		public new Neo.Core.IEntityObjectList<ViewLabBillCode> GetSortedList(System.Collections.IComparer comparer)
		{ 
			Neo.Core.IEntityObjectList<ViewLabBillCode> relationList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewLabBillCode>();
			CopyToListAndSort(relationList, comparer); 
			return relationList;
		} 

		/// <summary>
		/// The cast throws InvalidCastException if the base returns a list of another type.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public new Neo.Core.IEntityObjectList<ViewLabBillCode> Find(string qualifierFormat, params object[] parameters)
		{ 
			return (Neo.Core.IEntityObjectList<ViewLabBillCode>)base.Find(qualifierFormat, parameters);
		}   
	}

	/// <summary>
	/// Typed entry point for loading ViewLabBillCode objects from a context. Key lookups take a
	/// single Guid because LabBillCodeUid is the only key column.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewLabBillCodeFactory : Neo.Framework.ObjectFactoryView<ViewLabBillCode>
	{
		[System.Diagnostics.DebuggerStepThrough]
		public ViewLabBillCodeFactory(Neo.Core.ObjectContext context) : 
			base(context)
		{ 
		} 

		/// <summary>
		/// Passes the Guid as a one-element key array to ReloadObject. The array's order must
		/// follow PrimaryKeyColumns, which here holds only LabBillCodeUid.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public ViewLabBillCode ReplaceObject(System.Guid arg0)
		{ 
			return base.ReloadObject(new object[] { arg0});
		} 

		/// <summary>
		/// Builds the same key array as ReplaceObject, but goes through FindObject instead of
		/// reloading.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public ViewLabBillCode FindObject(System.Guid arg0)
		{ 
			return base.FindObject(new object[] { arg0});
		} 

		[System.Diagnostics.DebuggerStepThrough]
		public new Neo.Core.IEntityObjectList<ViewLabBillCode> Find(Neo.Core.Qualifier q)
		{ 
			return base.Find(q);
		} 

		/// <summary>
		/// Builds a Qualifier from the format string and its arguments, then runs the same query as
		/// the Qualifier overload.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public new Neo.Core.IEntityObjectList<ViewLabBillCode> Find(string qualifierFormat, params object[] parameters)
		{ 
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters); 
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result to a
		/// typed list.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public new Neo.Core.IEntityObjectList<ViewLabBillCode> FetchEntityList(string sSPName, params object[] args)
		{ 
			return (Neo.Core.IEntityObjectList<ViewLabBillCode>)base.FindStoredProcedure(sSPName, args);
		}

		[System.Diagnostics.DebuggerStepThrough]
		public new Neo.Core.IEntityObjectList<ViewLabBillCode> FindAllObjects()
		{ 
			return (Neo.Core.IEntityObjectList<ViewLabBillCode>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other methods, this one goes to the context's ReplaceEntityList rather than
		/// the factory base, then casts the result.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public new Neo.Core.IEntityObjectList<ViewLabBillCode> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewLabBillCode>)Context.ReplaceEntityList(sSPName, args);
		}
	}

	/// <summary>
	/// Describes the ViewLabBillCode view: ten columns, the Guid key LabBillCodeUid, and no
	/// relations, unique indexes, large properties or class maps.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewLabBillCodeMap : Neo.Framework.EntityMap 
	{
		/// <summary>
		/// A null list gives an empty typed list rather than an error.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{ 
			var rel = new Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ViewLabBillCode>();
			if (list != null)
			{ 
				rel.AddRange(list);
			} 
			return rel;
		}
	
		public override System.Type ObjectType
		{  
			[System.Diagnostics.DebuggerStepThrough]
			get { return typeof(global::cyviRix.Prm.BusinessObject.ViewLabBillCode); }
		}    
		
		public override System.Type ObjectTypeList
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return typeof(Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ViewLabBillCode>); }
		} 

		public override string TableName
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return "ViewLabBillCode"; }
		} 

		/// <summary>
		/// Returns the shared static array itself, so writing into it would change the key list for
		/// every instance. Columns, Attributes and the other array properties do the same.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return pkcolumns; }
		} 

		public override string[] Columns
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return columns; }
		} 

		public override string[] Attributes
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return attributes; }
		} 

		public override string[] Relations
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return relations; }
		} 

		public override string[] LargeProperties
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return largeProperties; }
		} 
	
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return classMaps; }
		} 

		public override bool IsView
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return true; }
		} 
	
		public override bool IsUDFView
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return false; }
		} 
	
		public override bool CustomUpdateCommand
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return false; }
		}

		public override bool CustomInsertCommand
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return "";}
		}

		public override string ClassMapColumn
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return uniqueindexes; }
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{ 
			switch (uniqueIndex)
			{ 
				default:
					return null; 
			}
		} 
	
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return extendedProperties; }
		} 

		[System.Diagnostics.DebuggerStepThrough]
		protected override IDictionary GetRelationInfos()
		{ 
			IDictionary hashTable = new Hashtable(0);
			return hashTable; 
		} 
	
		/// <summary>
		/// Returns a new NewGuidPkInitializer per call, matching the Guid type of LabBillCodeUid.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{ 
			return new Neo.Framework.NewGuidPkInitializer();
		} 
	
		/// <summary>
		/// Adds the ten columns in the order of the columns array. Only LabPartner, ExternalID and
		/// Notes get AllowDBNull set; these are the three that IsRequired reports as optional and
		/// that IsComplete skips. Assigning PrimaryKey last makes ADO.NET keep LabBillCodeUid
		/// unique and non-null.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		protected override void WriteBasicSchema(DataTable table)
		{ 
			DataColumn column; 
			column = table.Columns.Add("LabBillCodeUid", typeof(System.Guid));
			column.Unique = true; 
			column = table.Columns.Add("BillCode", typeof(string));
			column = table.Columns.Add("LabPartner", typeof(string));
			column.AllowDBNull = true; 
			column = table.Columns.Add("InsurancePayer", typeof(string));
			// Boolean here matches the BIT type name and the bool getter Inactive.
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true; 
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true; 
			// Int16 holds every TINYINT value (0 to 255), and TINYINT is the SQL type
			// GetPropertyTypeName reports for UserDefined.
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
			column = table.Columns.Add("HL7PartnerUid", typeof(System.Guid));

			table.PrimaryKey = new DataColumn[] { table.Columns["LabBillCodeUid"] };
		} 
	
		/// <summary>
		/// Case-sensitive linear scan of columns. For example, "BillCode" is found but "billcode"
		/// is not.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override bool HasColumn(string propName)
		{ 
			foreach(var item in columns)
			{ 
				if (item == propName)
				{
					return true; 
				}
			}

			return false; 
		}
	
		/// <summary>
		/// The seven true cases must stay in step with IsComplete in ViewLabBillCodeBase and with
		/// the columns WriteBasicSchema adds without an explicit AllowDBNull.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override bool IsRequired(string propName)
		{ 
			switch (propName)
			{ 
				case "LabBillCodeUid":
					return true; 
				case "BillCode":
					return true; 
				case "InsurancePayer":
					return true; 
				case "Inactive":
					return true; 
				case "UserDefined":
					return true; 
				case "InsurancePlanUid":
					return true; 
				case "HL7PartnerUid":
					return true; 
				default:
					return false; 
			}
		} 

		[System.Diagnostics.DebuggerStepThrough]
		public override bool IsHidden(string propName)
		{ 
			switch (propName)
			{ 
				default:
					return false; 
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override bool IsLargeProperty(string propName)
		{ 
			switch (propName)
			{ 
				default:
					return false; 
			}
		}

		/// <summary>
		/// Lengths apply only to the VARCHAR columns: BillCode and InsurancePayer 100, LabPartner
		/// 50, ExternalID 25. Notes, which is typed TEXT, and every non-string or unknown name get
		/// -1.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override int GetPropertyMaxSize(string propName)
		{ 
			switch (propName)
			{ 
				case "BillCode":
					return 100; 
				case "LabPartner":
					return 50; 
				case "InsurancePayer":
					return 100; 
				case "ExternalID":
					return 25; 
				default:
					return -1; 
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override int GetPropertyScale(string propName)
		{ 
			switch (propName)
			{ 
				default:
					return -1; 
			}
		}

		/// <summary>
		/// 3 is the digit count of the largest TINYINT value, 255. No other column has a precision.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override int GetPropertyPrecision(string propName)
		{ 
			switch (propName)
			{ 
				case "UserDefined":
					return 3; 
				default:
					return -1; 
			}
		}

		/// <summary>
		/// The view has no date columns, so every name gets None.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{ 
			switch (propName)
			{ 
				default:
					return Neo.Core.DateTimeBehavior.None; 
			}
		} 

		/// <summary>
		/// Throws ApplicationException naming the property for anything outside the ten columns,
		/// whereas GetPropertyType defers to the base map.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override string GetPropertyTypeName(string propName)
		{ 
			switch (propName)
			{ 
				case "LabBillCodeUid":
					return "UNIQUEIDENTIFIER"; 
				case "BillCode":
					return "VARCHAR"; 
				case "LabPartner":
					return "VARCHAR"; 
				case "InsurancePayer":
					return "VARCHAR"; 
				case "Inactive":
					return "BIT"; 
				case "ExternalID":
					return "VARCHAR"; 
				case "Notes":
					return "TEXT"; 
				case "UserDefined":
					return "TINYINT"; 
				case "InsurancePlanUid":
					return "UNIQUEIDENTIFIER"; 
				case "HL7PartnerUid":
					return "UNIQUEIDENTIFIER"; 
				default:
					throw new System.ApplicationException("Unable to find property " + propName); 
			}
		} 

		[System.Diagnostics.DebuggerStepThrough]
		public override System.Type GetPropertyType(string propName)
		{ 
			switch (propName)
			{ 
				case "LabBillCodeUid":
					return typeof(System.Guid); 
				case "BillCode":
					return typeof(System.String); 
				case "LabPartner":
					return typeof(System.String); 
				case "InsurancePayer":
					return typeof(System.String); 
				case "Inactive":
					return typeof(System.Boolean); 
				case "ExternalID":
					return typeof(System.String); 
				case "Notes":
					return typeof(System.String); 
				case "UserDefined":
					return typeof(System.Int16); 
				case "InsurancePlanUid":
					return typeof(System.Guid); 
				case "HL7PartnerUid":
					return typeof(System.Guid); 
				default:
					return base.GetPropertyType(propName); 
			}
		} 

		/// <summary>
		/// Always null, since the view has no relations.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{ 
			switch (propName)
			{ 
				default:
				break; 
			}

			return null; 
		} 

		/// <summary>
		/// Throws for every name, since no property here has an XML root name.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override string GetXmlPropertyRootName(string propName)
		{ 
			switch (propName)
			{ 
				default:
					throw new System.ApplicationException("Unable to find property " + propName); 
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		public ViewLabBillCodeMap() 
		{
		} 

		private static readonly string[] pkcolumns = new string[] { 
			"LabBillCodeUid"}; 

		private static readonly string[] columns = new string[] { 
			"LabBillCodeUid", 
			"BillCode", 
			"LabPartner", 
			"InsurancePayer", 
			"Inactive", 
			"ExternalID", 
			"Notes", 
			"UserDefined", 
			"InsurancePlanUid", 
			"HL7PartnerUid"}; 

		private static readonly string[] attributes = new string[] { 
			"LabBillCodeUid", 
			"BillCode", 
			"LabPartner", 
			"InsurancePayer", 
			"Inactive", 
			"ExternalID", 
			"Notes", 
			"UserDefined", 
			"InsurancePlanUid", 
			"HL7PartnerUid"}; 

		private static readonly string[] relations = new string[] { 
		}; 

		private static readonly string[] uniqueindexes = new string[] { 
		};

		private static readonly string[] largeProperties = new string[] { 
		}; 

		/// <summary>
		/// A single empty StringDictionary is shared by all instances. classMaps is null, matching
		/// the null ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	} 
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Concrete entity type that the base, relation, factory and map classes are generic over or
	/// map. The constructor is protected internal, so only code in this assembly or a subclass can
	/// build one from a DataRow and context.
	/// </summary>
	public class ViewLabBillCode : ViewLabBillCodeBase
	{
		protected internal ViewLabBillCode(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
