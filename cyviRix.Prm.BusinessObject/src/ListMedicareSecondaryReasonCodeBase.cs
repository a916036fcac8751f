/*
 * Wraps one row of the ListMedicareSecondaryReasonCode table as an entity object. It exposes typed
 * accessors over the row's columns and a one-to-many relation to AccountPeriod rows that share
 * MedicareSecondaryReasonCodeUid. The entity constructor fills defaults into newly created rows
 * under the context's write lock, then builds and registers that relation. The relation class
 * returns fresh typed lists (read-only, sorted or filtered), and the factory wraps key, qualifier
 * and stored-procedure lookups in typed casts. The map supplies the column lists, the DataTable
 * schema, the DataSet relation and the per-property metadata the framework consults; property
 * names double as column names, so the map's arrays, every switch and the accessors must be
 * changed together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core;
using System.Xml.XPath;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListMedicareSecondaryReasonCodeBase : EntityObject<ListMedicareSecondaryReasonCode>
	{
		/// <summary>
		/// Child collection of AccountPeriod rows whose MedicareSecondaryReasonCodeUid equals this
		/// row's key; assigned once in the constructor and only exposed through a getter.
		/// </summary>
		readonly AccountPeriodRelation _AccountPeriodMedicareSecondaryReasonCode;

		public ListMedicareSecondaryReasonCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, so a row loaded from storage keeps
			// whatever it holds, including DBNull.
			if (IsCreated)
			{
				// Row edits run inside the context's write lock keyed by this table's name, so
				// they are serialized with the other locked reads and writes of this table in the
				// same context.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{					
					// Each default is written only where the column is still DBNull, so a value
					// already in the row, such as the key passed to the factory's
					// CreateObject(pkvalue), is kept.
					if (this.Row["MedicareSecondaryReasonCodeUid"] == (DBNull.Value))
						this.Row["MedicareSecondaryReasonCodeUid"] = Guid.NewGuid();
					if (this.Row["Inactive"] == (DBNull.Value))
						this.Row["Inactive"] = false;
					// Stored in UTC; the LastModifiedDate getter converts it back to local time on
					// read.
					if (this.Row["LastModifiedDate"] == (DBNull.Value))
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
					// New rows default to 1, which by the UserDefined summary means Practice
					// Defined.
					if (this.Row["UserDefined"] == (DBNull.Value))
						this.Row["UserDefined"] = ((short)(1));
					
				});

			}



            // Both rules are Rule.None, matching the RelationInfo in GetRelationInfos and the
            // DataSet constraint in WriteRelations, so key changes or deletes here do not cascade
            // to AccountPeriod rows.
            _AccountPeriodMedicareSecondaryReasonCode = new AccountPeriodRelation(this, "AccountPeriodMedicareSecondaryReasonCode", Rule.None, Rule.None);
			// The relation name must match the entry in the map's relations array and
			// GetRelationInfos exactly, or GetRelationInfo will not find it.
			AddRelation<AccountPeriod>("AccountPeriodMedicareSecondaryReasonCode", EntityMap.GetRelationInfo("AccountPeriodMedicareSecondaryReasonCode"), _AccountPeriodMedicareSecondaryReasonCode);
            
			
		}
			
		#region Primary Key Accessor(s)
		
		/// <summary>
		/// The flag passed to SetRowValue is true for exactly the columns the map's IsRequired
		/// marks as required and false for the optional ones; keep them in step when adding
		/// columns.
		/// </summary>
		public virtual Guid MedicareSecondaryReasonCodeUid
		{
			get { return GetRowValue<Guid>("MedicareSecondaryReasonCodeUid", false); }
			set { SetRowValue("MedicareSecondaryReasonCodeUid", value, true); }
		}
		
		#endregion
		
		#region Property Accessor(s)
		
		/// <summary>
		/// Medicare Secondary Reason Code
		/// </summary>
		public virtual string ExternalID
		{
			// The map caps this column at 25 characters; the nullable column reads back through
			// GetProperty as null when empty.
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue("ExternalID", value, false); }
		}

		/// <summary>
		/// Inactive flag indicates that a particular record is not to be used.
		/// </summary>
		public virtual Boolean Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue("Inactive", value, true); }
		}

		/// <summary>
		/// Unique name to identify a record.
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue("Name", value, true); }
		}

		/// <summary>
		/// ANSI equivalent of this Code
		/// </summary>
		public virtual string ANSICode
		{
			get { return GetRowValue<string>("ANSICode", false); }
			set { SetRowValue("ANSICode", value, false); }
		}

		/// <summary>
		/// User defined notes for this record.
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue("Notes", value, false); }
		}

		/// <summary>
		/// The last modified by the Uid of the user who made the modification
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			// Not nullable in C#, so a DBNull column cannot be told apart here; GetProperty
			// returns this accessor directly, and SetProperty turns null into Guid.Empty rather
			// than DBNull.
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}

		public virtual DateTime LastModifiedDate
		{
			// The row holds UTC and the getter converts it to local time, so a value stored as
			// 10:00 UTC reads as 12:00 on a machine at UTC+2; DateTime.MinValue is passed through
			// unconverted so it round-trips as-is.
			get { var val = GetRowValue<DateTime>("LastModifiedDate", true); return (val == DateTime.MinValue) ? val : val.ToLocalTime(); }
			// The setter mirrors the getter: the value is converted to UTC before storing, except
			// DateTime.MinValue, which is stored untouched. Convert.ChangeType leaves a DateTime
			// as is.
			set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); }
		}

		/// <summary>
		/// 0 System Defined; 1 Practice Defined; 2 User Defined
		/// </summary>
		public virtual short UserDefined
		{
			// Read and written as a short in C#; the map reports the database type and a precision
			// of 3 for this column.
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue("UserDefined", value, true); }
		}
		
		#endregion
		
		#region Relation Property Accessor(s)
		
        /// <summary>
        /// Exposes the relation built in the constructor; the same instance is returned on every
        /// call.
        /// </summary>
        public AccountPeriodRelation AccountPeriodMedicareSecondaryReasonCode
        {		
            get
            {
                return _AccountPeriodMedicareSecondaryReasonCode;
            }
        }
        
		#endregion
		#region ObjectBase Members

		/// <summary>
		/// Checks the raw row under a read lock; any name not listed falls through and returns
		/// false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(
				emap.TableName,
				() =>
				{
					if ((propName == "MedicareSecondaryReasonCodeUid")) return Row["MedicareSecondaryReasonCodeUid"] == DBNull.Value;
					if ((propName == "ExternalID")) return Row["ExternalID"] == DBNull.Value;
					if ((propName == "Inactive")) return Row["Inactive"] == DBNull.Value;
					if ((propName == "Name")) return Row["Name"] == DBNull.Value;
					if ((propName == "ANSICode")) return Row["ANSICode"] == DBNull.Value;
					if ((propName == "Notes")) return Row["Notes"] == DBNull.Value;
					if ((propName == "LastModifiedByUid")) return Row["LastModifiedByUid"] == DBNull.Value;
					if ((propName == "LastModifiedDate")) return Row["LastModifiedDate"] == DBNull.Value;
					if ((propName == "UserDefined")) return Row["UserDefined"] == DBNull.Value;
					return false;
				});
		}

		/// <summary>
		/// True only when the key, Inactive, Name and UserDefined columns all hold values; the
		/// optional columns have no effect. The row is read here without taking the context lock.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				return !(
					Row["MedicareSecondaryReasonCodeUid"] == DBNull.Value ||
					Row["Inactive"] == DBNull.Value ||
					Row["Name"] == DBNull.Value ||
					Row["UserDefined"] == DBNull.Value
					
				);
			}
		}

		/// <summary>
		/// Nullable columns come back as null when DBNull; value types are cast to object so each
		/// ternary has a common type with null. The two Guid columns go through their accessors
		/// with no DBNull check, and unknown names are passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "MedicareSecondaryReasonCodeUid":
					return MedicareSecondaryReasonCodeUid;

				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? null : ExternalID;

				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;

				case "Name":
					return Row["Name"] == DBNull.Value ? null : Name;

				case "ANSICode":
					return Row["ANSICode"] == DBNull.Value ? null : ANSICode;

				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : Notes;

				case "LastModifiedByUid":
					return LastModifiedByUid;

				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;

				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;

			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// For most columns a null value writes DBNull straight into the row under the write lock,
		/// bypassing the typed setter. Any other value is converted with Convert.ChangeType, which
		/// throws on incompatible input, while a string "2" for UserDefined becomes (short)2.
		/// Unknown names go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "MedicareSecondaryReasonCodeUid":
					// For the key, null becomes Guid.Empty rather than DBNull, and the value is
					// then written through the key's setter.
					MedicareSecondaryReasonCodeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;

				case "ExternalID":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
		                ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;

				case "Inactive":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
		                Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;

				case "Name":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
		                Name = (string)Convert.ChangeType(value, typeof(string));
					break;

				case "ANSICode":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ANSICode"] = DBNull.Value);
					else
		                ANSICode = (string)Convert.ChangeType(value, typeof(string));
					break;

				case "Notes":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
		                Notes = (string)Convert.ChangeType(value, typeof(string));
					break;

				case "LastModifiedByUid":
					// Same null-to-Guid.Empty handling as the key, so this column is never cleared
					// to DBNull through SetProperty.
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;

				case "LastModifiedDate":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;

				case "UserDefined":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
		                UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;

				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion	
	}
	#region ObjectRelation Base Class(s)
	/// <summary>
	/// Typed wrapper over the base relation, used for collections of these entities held by another
	/// entity; every list method returns a new list instead of the relation itself.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		public class ListMedicareSecondaryReasonCodeRelation : ObjectRelationBase<ListMedicareSecondaryReasonCode>
		{
			public ListMedicareSecondaryReasonCodeRelation(IEntityObject eo, string aRelation)
				: base(eo, aRelation)
			{
			}

			public ListMedicareSecondaryReasonCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
				: base(eo, aRelation, updateRule, deleteRule)
			{
			}
			
			/// <summary>
			/// Builds a new empty list from the entity map factory, copies the relation's current
			/// members into it and marks it read-only.
			/// </summary>
			public IEntityObjectList<ListMedicareSecondaryReasonCode> GetReadOnlyList()
			{
				IEntityObjectList<ListMedicareSecondaryReasonCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicareSecondaryReasonCode>();
				this.CopyToListAndMakeReadOnly(list);
				return list;
			}
			
			/// <summary>
			/// Sorts a copy by one property name in the given direction; the name must be one of
			/// this entity's properties.
			/// </summary>
			public IEntityObjectList<ListMedicareSecondaryReasonCode> GetSortedList(string propName, SortDirection dir)
			{
				IEntityObjectList<ListMedicareSecondaryReasonCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicareSecondaryReasonCode>();
				this.CopyToListAndSort(list, propName, dir);
				return list;
			}

			/// <summary>
			/// Same as the single-name overload, but the sort uses the listed property names
			/// together.
			/// </summary>
			public IEntityObjectList<ListMedicareSecondaryReasonCode> GetSortedList(string[] propertyNames, SortDirection dir)
			{
				IEntityObjectList<ListMedicareSecondaryReasonCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicareSecondaryReasonCode>();
				this.CopyToListAndSort(list, propertyNames, dir);
				return list;
			}

			/// <summary>
			/// Sorts a copy with a caller-supplied comparer, so the comparer receives
			/// ListMedicareSecondaryReasonCode objects.
			/// </summary>
			public IEntityObjectList<ListMedicareSecondaryReasonCode> GetSortedList(IComparer comparer)
			{
				IEntityObjectList<ListMedicareSecondaryReasonCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicareSecondaryReasonCode>();
				this.CopyToListAndSort(list, comparer);
				return list;
			}

			/// <summary>
			/// Hides the base Find only to cast the result to the typed list interface.
			/// </summary>
			public new IEntityObjectList<ListMedicareSecondaryReasonCode> Find(string qualifierFormat, params object[] parameters)
			{
				return (IEntityObjectList<ListMedicareSecondaryReasonCode>)base.Find(qualifierFormat, parameters);
			}

		}
		#endregion
		#region ObjectFactory Base Class(s)
		/// <summary>
		/// Typed entry point for creating, reloading and querying these entities; each method
		/// forwards to the base table factory and casts its result.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		public class ListMedicareSecondaryReasonCodeFactory : ObjectFactoryTable<ListMedicareSecondaryReasonCode>
		{
			public ListMedicareSecondaryReasonCodeFactory(ObjectContext context)
				: base(context)
			{
			}

			public ListMedicareSecondaryReasonCode CreateObject(Guid pkvalue)
			{
				// The base methods take key values as an array in PrimaryKeyColumns order, and
				// this table has the single Guid key column.
				return (ListMedicareSecondaryReasonCode)CreateObject(new object[] { pkvalue });
			}
			public ListMedicareSecondaryReasonCode ReplaceObject(Guid arg0)
			{
				// Goes through ReloadObject, so the entity for this key is loaded again rather
				// than only looked up.
				return (ListMedicareSecondaryReasonCode)ReloadObject(new object[] { arg0 });
			}
			public new ListMedicareSecondaryReasonCode FindObject(Guid arg0)
			{
				return (ListMedicareSecondaryReasonCode)base.FindObject(new object[] { arg0 });
			}
			public new IEntityObjectList<ListMedicareSecondaryReasonCode> Find(Qualifier q)
			{
				return (IEntityObjectList<ListMedicareSecondaryReasonCode>)base.Find(q);
			}
			public new IEntityObjectList<ListMedicareSecondaryReasonCode> Find(string qualifierFormat, params object[] parameters)
			{
				// The format string and parameters are turned into a Qualifier first, then passed
				// to the base Find that takes a Qualifier.
				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				return (IEntityObjectList<ListMedicareSecondaryReasonCode>)base.Find(q);
			}
			public IEntityObjectList<ListMedicareSecondaryReasonCode> FetchEntityList(string sSPName, params object[] args)
			{
				// Runs the named stored procedure with the given arguments and casts the rows it
				// returns to a typed list.
				return (IEntityObjectList<ListMedicareSecondaryReasonCode>)base.FindStoredProcedure(sSPName, args);
			}
			public new IEntityObjectList<ListMedicareSecondaryReasonCode> FindAllObjects()
			{
				return (IEntityObjectList<ListMedicareSecondaryReasonCode>)base.FindAllObjects();
			}
			public IEntityObjectList<ListMedicareSecondaryReasonCode> ReplaceEntityList(string sSPName, params object[] args)
			{
				// Unlike the other methods, this forwards to the context's ReplaceEntityList
				// rather than to the base factory.
				return (IEntityObjectList<ListMedicareSecondaryReasonCode>)base.Context.ReplaceEntityList(sSPName, args);
			}
			public new IEntityObjectList<ListMedicareSecondaryReasonCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
			{
				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				// Builds the qualifier the same way as Find, then asks the base for at most limit
				// matching objects.
				return (IEntityObjectList<ListMedicareSecondaryReasonCode>)base.FindWithLimit(limit, q);
			}

		}
		#endregion
		#region EntityMap Base Class(s)
		/// <summary>
		/// Metadata the framework reads to map this entity to its table: names, columns, schema,
		/// relations and per-property size and type.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		public class ListMedicareSecondaryReasonCodeMap : EntityMap
		{
			private static readonly string[] pkcolumns = { "MedicareSecondaryReasonCodeUid" };
			/// <summary>
			/// Columns and attributes hold the same names in the same order as WriteBasicSchema
			/// adds them.
			/// </summary>
			private static readonly string[] columns = { "MedicareSecondaryReasonCodeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
			private static readonly string[] attributes = { "MedicareSecondaryReasonCodeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
			private static readonly string[] relations = { "AccountPeriodMedicareSecondaryReasonCode" };
			private static readonly string[] uniqueindexes = new string[0];
			private static readonly string[] largeProperties = new string[0];
			private static readonly StringDictionary extendedProperties = new StringDictionary();
			private static readonly IDictionary<object, Type> classMaps = null;
												

			/// <summary>
			/// A null input yields an empty list rather than null.
			/// </summary>
			public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
			{
				EntityObjectList<ListMedicareSecondaryReasonCode> l = new EntityObjectList<ListMedicareSecondaryReasonCode>();
				if (list != null)
					l.AddRange(list);
				return l;
			}

			public override Type ObjectType
			{
				get { return typeof(ListMedicareSecondaryReasonCode); }
			}
			public override Type ObjectTypeList
			{
				get { return typeof(EntityObjectList<ListMedicareSecondaryReasonCode>); }
			}
			public override string TableName
			{
				get { return "ListMedicareSecondaryReasonCode"; }
			}
			public override string[] PrimaryKeyColumns
			{
				get { return pkcolumns; }
			}
			public override string[] Columns
			{
				get { return columns; }
			}
			public override string[] Attributes
			{
				get { return attributes; }
			}
			public override string[] Relations
			{
				get { return relations; }
			}
			public override string[] LargeProperties
			{
				get { return largeProperties; }
			}
			public override IDictionary<object, Type> ClassMaps
			{
				get { return classMaps; }
			}
			public override bool IsView
			{
				get { return false; }
			}
			public override bool IsUDFView
			{
				get { return false; }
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
			public override string[] UniqueIndexes
			{
				get { return uniqueindexes; }
			}
			public override string[] GetUniqueIndexColumns(string uniqueIndex)
			{
				return null;
			}
			public override StringDictionary ExtendedProperties
			{
				get { return extendedProperties; }
			}
			/// <summary>
			/// Both parent and child columns are MedicareSecondaryReasonCodeUid, linking this
			/// table's key to the AccountPeriod column of that name, with no update or delete
			/// cascade.
			/// </summary>
			protected override IDictionary GetRelationInfos()
			{
				var infos = new System.Collections.Hashtable(1);

				infos.Add("AccountPeriodMedicareSecondaryReasonCode", new RelationInfo(Factory, typeof(ListMedicareSecondaryReasonCode), typeof(AccountPeriod), "MedicareSecondaryReasonCodeUid", "MedicareSecondaryReasonCodeUid", Rule.None, Rule.None));
				return infos;
			}
			public override Neo.Core.IPkInitializer GetPkInitializer()
			{
				// New keys are produced by a Guid-generating initializer, consistent with the
				// constructor's Guid.NewGuid default.
				return new NewGuidPkInitializer();
			}


			/// <summary>
			/// DataColumn.AllowDBNull defaults to true, so the explicit settings do not tighten
			/// anything; required columns are enforced through IsRequired. Setting PrimaryKey makes
			/// the key column unique and non-nullable.
			/// </summary>
			protected override void WriteBasicSchema(DataTable table)
			{
				DataColumn column;
				column = table.Columns.Add("MedicareSecondaryReasonCodeUid", typeof(System.Guid));
				column.Unique = true;
				column = table.Columns.Add("ExternalID", typeof(string));
				column.AllowDBNull = true;
				column = table.Columns.Add("Inactive", typeof(Boolean));
				column = table.Columns.Add("Name", typeof(string));
				column = table.Columns.Add("ANSICode", typeof(string));
				column.AllowDBNull = true;
				column = table.Columns.Add("Notes", typeof(string));
				column.AllowDBNull = true;
				column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				column.AllowDBNull = true;
				column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
				column = table.Columns.Add("UserDefined", typeof(short));
				table.PrimaryKey = new DataColumn[] { table.Columns["MedicareSecondaryReasonCodeUid"] };
			}

            protected override void WriteRelations(DataTable table)
            {
                // Adds the relation once per DataSet, and only if the AccountPeriod table is
                // already present; if it is not, this call adds nothing.
                if (table.DataSet.Relations["ListMedicareSecondaryReasonCode*AccountPeriod.MedicareSecondaryReasonCodeUid"] == null && table.DataSet.Tables.Contains("AccountPeriod"))
                {
                    var relation = table.DataSet.Relations.Add("ListMedicareSecondaryReasonCode*AccountPeriod.MedicareSecondaryReasonCodeUid", table.DataSet.Tables["ListMedicareSecondaryReasonCode"].Columns["MedicareSecondaryReasonCodeUid"], table.DataSet.Tables["AccountPeriod"].Columns["MedicareSecondaryReasonCodeUid"]);
                    // Rule.None on the child key constraint means changing or deleting a parent
                    // row leaves matching AccountPeriod rows untouched at the DataSet level.
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }

			/// <summary>
			/// Exact, case-sensitive linear search over the columns array; with nine entries the
			/// scan is cheap.
			/// </summary>
			public override bool HasColumn(string propName)
			{
				foreach (var col in columns)
				{
					if (col == propName)
						return true;
				}
				return false;
			}

			/// <summary>
			/// The required set here matches the true flags passed to SetRowValue by the accessors.
			/// </summary>
			public override bool IsRequired(string propName)
			{
				switch (propName)
				{
					case "MedicareSecondaryReasonCodeUid": return true;
					case "Inactive": return true;
					case "Name": return true;
					case "LastModifiedDate": return true;
					case "UserDefined": return true;
					default:
						return false;
				}
			}

			public override bool IsHidden(string propName)
			{
				switch (propName)
				{
					default: return false;
				}
			}

			public override bool IsLargeProperty(string propName)
			{
				switch (propName)
				{
					default: return false;
				}
			}
			/// <summary>
			/// Character limits for the bounded string columns; -1 is returned for every other
			/// property.
			/// </summary>
			public override int GetPropertyMaxSize(string propName)
			{
				switch (propName)
				{
					case "ExternalID": return 25;
					case "Name": return 150;
					case "ANSICode": return 10;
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
			public override int GetPropertyPrecision(string propName)
			{
				switch (propName)
				{
					// UserDefined is the only property with a precision; everything else reports
					// -1.
					case "UserDefined": return 3;
					default:
						return -1;
				}
			}
			public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
			{
				switch (propName)
				{
					// Every property, LastModifiedDate included, reports DateTimeBehavior.None.
					case "LastModifiedDate": return DateTimeBehavior.None;
					default:
						return DateTimeBehavior.None;
				}
			}
			/// <summary>
			/// Unlike GetPropertyType, an unknown name throws here instead of falling back to the
			/// base class.
			/// </summary>
			public override string GetPropertyTypeName(string propName)
			{
				switch (propName)
				{
					case "MedicareSecondaryReasonCodeUid": return "UNIQUEIDENTIFIER";
					case "ExternalID": return "VARCHAR";
					case "Inactive": return "BIT";
					case "Name": return "VARCHAR";
					case "ANSICode": return "VARCHAR";
					case "Notes": return "TEXT";
					case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
					case "LastModifiedDate": return "DATETIME";
					case "UserDefined": return "TINYINT";
					default:
						throw new ApplicationException("Unable to find property " + propName);
				}
			}
			public override Type GetPropertyType(string propName)
			{
				switch (propName)
				{
					case "MedicareSecondaryReasonCodeUid": return typeof(System.Guid);
					case "ExternalID": return typeof(string);
					case "Inactive": return typeof(Boolean);
					case "Name": return typeof(string);
					case "ANSICode": return typeof(string);
					case "Notes": return typeof(string);
					case "LastModifiedByUid": return typeof(System.Guid);
					case "LastModifiedDate": return typeof(System.DateTime);
					case "UserDefined": return typeof(short);
					default:
						return base.GetPropertyType(propName);
				}
			}

			public override RelationInfo GetPropertyRelationInfo(string propName)
			{
				switch (propName)
				{
					default:
						return null;
				}
			}	
			/// <summary>
			/// No property of this entity has an XML root name, so every call throws.
			/// </summary>
			public override string GetXmlPropertyRootName(string propName)
			{
				throw new ApplicationException("Unable to find property " + propName);
			}
			public ListMedicareSecondaryReasonCodeMap() : base() { }
		}
		#endregion
}
