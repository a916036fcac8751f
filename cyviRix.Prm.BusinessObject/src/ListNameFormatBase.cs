/*
 * Maps rows of the ListNameFormat table onto typed entity objects for the Neo framework.
 * ListNameFormatBase wraps one DataRow: it fills defaults on creation and converts between raw
 * column values and typed properties, doing most row reads and writes through the context's
 * EntityObjectLock with the table name. ListNameFormatMap holds the static metadata for that row:
 * column names, the key, per-property types and sizes, and the two relations. It also builds the
 * matching DataTable schema and DataSet relations. ListNameFormatRelation and
 * ListNameFormatFactory wrap generic Neo relation and table-factory calls with
 * ListNameFormat-typed signatures, turning a single Guid key into the one-element key array the
 * base methods take.
 */
using System;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using log4net.Config;
using log4net;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a single row in the dbo.ListNameFormat table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ListNameFormatBase : EntityObject<ListNameFormat>
	{
		/// <summary>
		/// Relation object for BatchProcess rows that refer to this format through NameFormatUid.
		/// It is created once in the constructor, and BatchProcessNameFormat returns this same
		/// instance.
		/// </summary>
		private readonly BatchProcessRelation _BatchProcessNameFormat;

        // Attributes
		public enum ValidationTypes: short
		{
			/// <summary>
			/// Zero is the value the constructor writes into an empty ValidationType column, so a
			/// new row starts as None.
			/// </summary>
			None = 0,
			FileName = 1
		}

		// Constructors
		public ListNameFormatBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are written only for newly created entities, and only into columns that are
			// still DBNull, so a value already placed in the row, such as an assigned key, is
			// kept. Example: a new row holding only NameFormatUid gets Inactive false, UserDefined
			// 1, ValidationType 0 (None) and the current UTC time.
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if ((base.Row["NameFormatUid"]) == System.DBNull.Value)
						base.Row["NameFormatUid"] = Guid.NewGuid();
					if ((base.Row["Inactive"]) == System.DBNull.Value)
						base.Row["Inactive"] = (bool)false;
					if ((base.Row["UserDefined"]) == System.DBNull.Value)
						base.Row["UserDefined"] = (short)(1);
					if ((base.Row["ValidationType"]) == System.DBNull.Value)
						base.Row["ValidationType"] = (short)(0);
					// Stored as UTC to match the LastModifiedDate accessors, whose getter converts
					// to local time and whose setter converts back to UTC.
					if ((base.Row["LastModifiedDate"]) == System.DBNull.Value)
						base.Row["LastModifiedDate"] = (DateTime)(System.DateTime.UtcNow);
				});
			}
			
			// Update rule None and delete rule SetNull match the BatchProcessNameFormat entry in
			// ListNameFormatMap.GetRelationInfos. The same name string ties this object, the map
			// entry and the registration below together.
			_BatchProcessNameFormat = new BatchProcessRelation(this, "BatchProcessNameFormat", Rule.None, Rule.SetNull);
			// Registers the relation object under its name. NameFormatType on the next line is
			// registered with only its relation info, and its property resolves the parent object
			// itself.
			AddRelation<BatchProcess>( "BatchProcessNameFormat", EntityMap.GetRelationInfo("BatchProcessNameFormat"), _BatchProcessNameFormat);
			AddRelation( "NameFormatType", EntityMap.GetRelationInfo("NameFormatType"));
		}

		// Properties
		public virtual System.Guid NameFormatUid
		{
			// Primary key column. SetProperty turns a null for this property into Guid.Empty
			// rather than DBNull.
			get { return this.GetRowValue<System.Guid>("NameFormatUid", false); }
			set { this.SetRowValue<System.Guid>("NameFormatUid", value, true); }
        }
		public virtual System.Guid NameFormatTypeUid
		{
            get { return this.GetRowValue<System.Guid>("NameFormatTypeUid", false); }
			set { this.SetRowValue<System.Guid>("NameFormatTypeUid", value, true); }
        }
		public virtual string ExternalID
		{
            get { return this.GetRowValue<string>("ExternalID", false); }
            set { this.SetRowValue<string>("ExternalID", value, false); }
        }
		public virtual string Name
		{
            get { return this.GetRowValue<string>("Name", true); }
            set { this.SetRowValue<string>("Name", value, true); }
        }
		public virtual string Notes
		{
            get { return this.GetRowValue<string>("Notes", false); }
            set { this.SetRowValue<string>("Notes", value, false); }
        }
		public virtual bool Inactive
		{
            get { return this.GetRowValue<bool>("Inactive", true); }
            set { this.SetRowValue<bool>("Inactive", value, true); }
        }
		public virtual short UserDefined
		{
            get { return this.GetRowValue<short>("UserDefined", false); }
            set { this.SetRowValue<short>("UserDefined", value, false); }
        }
		/// <summary>
		/// Nullable view of UserDefined. The getter reads the raw cell under the read lock and
		/// returns null for DBNull; otherwise it returns the typed UserDefined value.
		/// </summary>
		public virtual short? UserDefinedNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				object v = base.Row["UserDefined"];
				return ((v == System.DBNull.Value)? (short?)null: UserDefined);
			});
			}

			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				// A null clears the column to DBNull. Any other value goes through the UserDefined
				// setter.
				if(value == null)
				{
					base.Row["UserDefined"] = System.DBNull.Value;
				}
				else
				{
					UserDefined = value.Value;
				}
				});
			}
		}
		public virtual string NameFormat
		{
            get { return this.GetRowValue<string>("NameFormat", false); }
            set { this.SetRowValue<string>("NameFormat", value, false); }
        }
		public virtual string TemplateProperties
		{
            get { return this.GetRowValue<string>("TemplateProperties", false); }
            set { this.SetRowValue<string>("TemplateProperties", value, false); }
        }
		public virtual ValidationTypes ValidationType
		{
            get { return this.GetRowValue<ValidationTypes>("ValidationType", true); }
            set { this.SetRowValue<ValidationTypes>("ValidationType", value, true); }
        }
		public virtual System.Guid LastModifiedByUid
		{
            get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
		/// <summary>
		/// Stored in UTC and exposed in local time. Example at UTC+2: a stored 10:00 reads as
		/// 12:00, and setting 12:00 writes back 10:00. MinValue passes through in both directions
		/// unconverted, so an unset value stays recognisable.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
            get
			{
				System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", false);
				// poormans way for an utc to local conversion
				return (dt == System.DateTime.MinValue ? dt : dt.ToLocalTime());
			}
			set
			{
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats a DateTime whose Kind is Unspecified as local and shifts
				// it; a value whose Kind is already Utc is stored unchanged.
				this.SetRowValue<System.DateTime>("LastModifiedDate", (dt == System.DateTime.MinValue? dt: dt.ToUniversalTime()), false);
			}
        }
		/// <summary>
		/// Nullable view of LastModifiedDate. A non-null result comes through LastModifiedDate, so
		/// it is in local time; null means the cell is DBNull.
		/// </summary>
		public virtual System.DateTime? LastModifiedDateNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				object v = base.Row["LastModifiedDate"];
				return ((v == System.DBNull.Value)? (System.DateTime?)null: LastModifiedDate);
			});
			}

			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if(value == null)
				{
					// Null clears the column directly, skipping the UTC conversion in the
					// LastModifiedDate setter.
					base.Row["LastModifiedDate"] = System.DBNull.Value;
				}
				else
				{
					LastModifiedDate = value.Value;
				}
				});
			}
		}

		// Foreign Key Object Properties
		public virtual ListNameFormatType NameFormatType
		{
			get 
			{ 
				// The foreign key is copied out under the read lock. The parent lookup by
				// GetRelatedObject runs after that call returns, and a DBNull key gives null with
				// no lookup at all.
				object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return base.Row["NameFormatTypeUid"]; 
				});
				
				return (v == (object)System.DBNull.Value? null : (ListNameFormatType)this.GetRelatedObject("ListNameFormatType", v));
				}
				
			// The key column has the same name on both sides, so NameFormatTypeUid is passed for
			// both column arguments.
			set { this.SetRelatedObject(value, "NameFormatTypeUid", "NameFormatTypeUid"); }
		}

		// Preferred Navigation Accessors
		public virtual ListNameFormatType NameFormatTypePreferred
		{

			get
			{
				// Unlike NameFormatType, both the key read and the Context.GetObjectFromTable
				// lookup happen inside the read-lock call.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// read local copy for thread safety.
				object value = base.Row["NameFormatTypeUid"];
				return ((value == (object)System.DBNull.Value)? null: Context.GetObjectFromTable<ListNameFormatType>(value));
				});
			}
			set { this.SetRelatedObject(value, "NameFormatTypeUid", "NameFormatTypeUid"); }
		}

		// One to one relation
		public BatchProcessRelation BatchProcessNameFormat
		{
		    get { return _BatchProcessNameFormat; }
		}
	
        // Methods
		public override bool IsDBNullValue(string propName)
		{
			// Matches propName case-sensitively against the twelve column names and reports
			// whether that cell is DBNull. Any other name, including the relation name
			// NameFormatType, returns false.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if(propName == "NameFormatUid")
					return base.Row["NameFormatUid"] == System.DBNull.Value;
				if(propName == "NameFormatTypeUid")
					return base.Row["NameFormatTypeUid"] == System.DBNull.Value;
				if(propName == "ExternalID")
					return base.Row["ExternalID"] == System.DBNull.Value;
				if(propName == "Name")
					return base.Row["Name"] == System.DBNull.Value;
				if(propName == "Notes")
					return base.Row["Notes"] == System.DBNull.Value;
				if(propName == "Inactive")
					return base.Row["Inactive"] == System.DBNull.Value;
				if(propName == "UserDefined")
					return base.Row["UserDefined"] == System.DBNull.Value;
				if(propName == "NameFormat")
					return base.Row["NameFormat"] == System.DBNull.Value;
				if(propName == "TemplateProperties")
					return base.Row["TemplateProperties"] == System.DBNull.Value;
				if(propName == "ValidationType")
					return base.Row["ValidationType"] == System.DBNull.Value;
				if(propName == "LastModifiedByUid")
					return base.Row["LastModifiedByUid"] == System.DBNull.Value;
				if(propName == "LastModifiedDate")
					return base.Row["LastModifiedDate"] == System.DBNull.Value;
				return false;
			});
		}
		
		/// <summary>
		/// True only when the five columns that ListNameFormatMap.IsRequired reports as required
		/// all hold values. The other seven columns may stay DBNull.
		/// </summary>
		public override bool IsComplete
        {
			get
			{
				return 
					(base.Row["NameFormatUid"] != System.DBNull.Value) &&
					(base.Row["NameFormatTypeUid"] != System.DBNull.Value) &&
					(base.Row["Name"] != System.DBNull.Value) &&
					(base.Row["Inactive"] != System.DBNull.Value) &&
					(base.Row["ValidationType"] != System.DBNull.Value);
			}
		}
		
		/// <summary>
		/// Returns boxed values for the name-based property API. String, bool, short, enum and date
		/// columns come back as null when DBNull, while the three Guid columns are read straight
		/// through their typed getters. The relation name NameFormatType returns the parent object,
		/// and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			if (propName == "NameFormatUid")
				return NameFormatUid;
			if (propName == "NameFormatTypeUid")
				return NameFormatTypeUid;
			if (propName == "ExternalID")
				return ((base.Row["ExternalID"]) == System.DBNull.Value ?  (string)null : ExternalID);
			if (propName == "Name")
				return ((base.Row["Name"]) == System.DBNull.Value ?  (string)null : Name);
			if (propName == "Notes")
				return ((base.Row["Notes"]) == System.DBNull.Value ?  (string)null : Notes);
			if (propName == "Inactive")
				return ((base.Row["Inactive"]) == System.DBNull.Value ?  (bool?)null : Inactive);
			if (propName == "UserDefined")
				return ((base.Row["UserDefined"]) == System.DBNull.Value ?  (short?)null : UserDefined);
			if (propName == "NameFormat")
				return ((base.Row["NameFormat"]) == System.DBNull.Value ?  (string)null : NameFormat);
			if (propName == "TemplateProperties")
				return ((base.Row["TemplateProperties"]) == System.DBNull.Value ?  (string)null : TemplateProperties);
			if (propName == "ValidationType")
				return ((base.Row["ValidationType"]) == System.DBNull.Value ?  (ListNameFormat.ValidationTypes?)null : ValidationType);
			if (propName == "LastModifiedByUid")
				return LastModifiedByUid;
			// Returns local time through LastModifiedDate, not the stored UTC value.
			if (propName == "LastModifiedDate")
				return ((base.Row["LastModifiedDate"]) == System.DBNull.Value ?  (System.DateTime?)null : LastModifiedDate);
			if (propName == "NameFormatType")
				return NameFormatType;
			return base.GetProperty(propName);		
		}
		/// <summary>
		/// Converts loosely typed input with Convert.ChangeType before calling the typed setters;
		/// for example, the string "true" sets Inactive, and the int 100 sets UserDefined to 100. A
		/// null clears a column to DBNull under the write lock, except for the three Guid columns,
		/// where it becomes Guid.Empty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{		
				case "NameFormatUid":
					NameFormatUid = (Guid)Convert.ChangeType(value==null? Guid.Empty :value, typeof(Guid));
					break;
		
				case "NameFormatTypeUid":
					NameFormatTypeUid = (Guid)Convert.ChangeType(value==null? Guid.Empty :value, typeof(Guid));
					break;
		
				case "ExternalID":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return base.Row["ExternalID"] = System.DBNull.Value;
						});
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
		
				case "Name":
					// Null still clears Name here, even though IsRequired lists it. IsComplete
					// then reports false until a name is set again.
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return base.Row["Name"] = System.DBNull.Value;
						});
					else
						Name = (string)Convert.ChangeType(value, typeof(string));
					break;
		
				case "Notes":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return base.Row["Notes"] = System.DBNull.Value;
						});
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
		
				case "Inactive":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return base.Row["Inactive"] = System.DBNull.Value;
						});
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
		
				case "UserDefined":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return base.Row["UserDefined"] = System.DBNull.Value;
						});
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
		
				case "NameFormat":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return base.Row["NameFormat"] = System.DBNull.Value;
						});
					else
						NameFormat = (string)Convert.ChangeType(value, typeof(string));
					break;
		
				case "TemplateProperties":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return base.Row["TemplateProperties"] = System.DBNull.Value;
						});
					else
						TemplateProperties = (string)Convert.ChangeType(value, typeof(string));
					break;
		
				case "ValidationType":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return base.Row["ValidationType"] = System.DBNull.Value;
						});
					else
						ValidationType = (ValidationTypes)Convert.ChangeType(value, typeof(short));
					break;
		
				case "LastModifiedByUid":
					// Same Guid.Empty substitution as the key columns, so SetProperty never sets
					// LastModifiedByUid to DBNull.
					LastModifiedByUid = (Guid)Convert.ChangeType(value==null? Guid.Empty :value, typeof(Guid));
					break;
		
				case "LastModifiedDate":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							return base.Row["LastModifiedDate"] = System.DBNull.Value;
						});
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
		
			default:
				// Names that are not columns here, such as NameFormatType, are handled by the base
				// class.
				base.SetProperty(propName, value);
				break;
			}
		}
	}

    /// <summary>
    /// Represents the entity mapping information for the ListNameFormat object and the dbo.ListNameFormat table.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ListNameFormatMap : EntityMap
    {
    	// Column Name Constants
		private static readonly string[] pkcolumns = new string[] {"NameFormatUid"};
		/// <summary>
		/// Same order as the columns added in WriteBasicSchema; HasColumn searches this list, and
		/// attributes repeats the same twelve names.
		/// </summary>
		private static readonly string[] columns = new string[] {"NameFormatUid","NameFormatTypeUid","ExternalID","Name","Notes","Inactive","UserDefined","NameFormat","TemplateProperties","ValidationType","LastModifiedByUid","LastModifiedDate"};

		// ColumnSubset Constants
		private static readonly string[] attributes = new string[]{"NameFormatUid","NameFormatTypeUid","ExternalID","Name","Notes","Inactive","UserDefined","NameFormat","TemplateProperties","ValidationType","LastModifiedByUid","LastModifiedDate"};
		
		// Relation Constants
		private static readonly string[] relations = new string[] {"NameFormatType","BatchProcessNameFormat"};
		
		// Unique Index Constants
		private static readonly string[] uniqueindexes = new string[] {};

		// ExtendedProperty Constants
		private static readonly string[] largeProperties = new string[] {};

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// No class-map column is used, so ClassMaps and ClassMapColumn both return null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

	    // Methods

        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null input yields an empty typed list, not null.
			EntityObjectList<ListNameFormat> result = new EntityObjectList<ListNameFormat>();
			if (list != null)
				result.AddRange(list);
			return result;
		}

		// Properties
		public override Type ObjectType
		{
			get { return typeof(ListNameFormat); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListNameFormat>); }
		}
		
		public override string TableName
		{
			// WriteRelations looks up this same name among the DataSet's tables.
			get { return "ListNameFormat"; }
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

        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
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
		
		/// <summary>
		/// Returns null for any name, in line with the empty uniqueindexes list.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Each entry lists the type holding the referenced key first and the referring type
			// second, in the same order as the DataSet relation names in WriteRelations. The
			// BatchProcess entry carries the same None/SetNull rules as the relation object built
			// in the entity constructor.
			System.Collections.IDictionary relations = new System.Collections.Hashtable(2);

			relations.Add("NameFormatType", new RelationInfo(
				Factory, 
				typeof(ListNameFormatType), 
				typeof(ListNameFormat), 
				"NameFormatTypeUid", 
				"NameFormatTypeUid"));
	
			relations.Add("BatchProcessNameFormat", new RelationInfo(
				Factory, 
				typeof(ListNameFormat), 
				typeof(BatchProcess), 
				"NameFormatUid", 
				"NameFormatUid",
			Rule.None, 
			Rule.SetNull));
								
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer instance is returned on each call.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory columns with .NET types: TINYINT and SMALLINT become Int16, and
		/// TEXT and XML become String. Columns not given AllowDBNull keep the DataColumn default,
		/// which permits nulls, so required fields are reported by IsRequired and IsComplete rather
		/// than by column constraints.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("NameFormatUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("NameFormatTypeUid", typeof(System.Guid));
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col.AllowDBNull = true;
			col = table.Columns.Add("NameFormat", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("TemplateProperties", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ValidationType", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			// Assigning PrimaryKey makes NameFormatUid unique and non-null in the DataTable, on
			// top of the Unique flag set above.
			table.PrimaryKey = new DataColumn[] { table.Columns["NameFormatUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;
			// Each relation is added only if the DataSet has none of that name yet and already
			// holds the other table. If the other table is absent, this call does not create the
			// relation.
			if (table.DataSet.Relations["ListNameFormatType*ListNameFormat.NameFormatTypeUid"] == null && table.DataSet.Tables.Contains("ListNameFormatType"))
			{
				relation = table.DataSet.Relations.Add("ListNameFormatType*ListNameFormat.NameFormatTypeUid", 
					table.DataSet.Tables["ListNameFormatType"].Columns["NameFormatTypeUid"], 
					table.DataSet.Tables["ListNameFormat"].Columns["NameFormatTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListNameFormatType row in the DataSet deletes the ListNameFormat rows
				// that refer to it.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListNameFormat*BatchProcess.NameFormatUid"] == null && table.DataSet.Tables.Contains("BatchProcess"))
			{
				relation = table.DataSet.Relations.Add("ListNameFormat*BatchProcess.NameFormatUid", 
					table.DataSet.Tables["ListNameFormat"].Columns["NameFormatUid"], 
					table.DataSet.Tables["BatchProcess"].Columns["NameFormatUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a format sets NameFormatUid to null in the referring BatchProcess rows
				// instead of deleting them.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
		}
		
		
		/// <summary>
		/// Linear, case-sensitive scan of the twelve column names. Relation names such as
		/// NameFormatType are not columns and return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Same five columns that the entity's IsComplete checks for values.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			if (propName == "NameFormatUid")
				return true;
			if (propName == "NameFormatTypeUid")
				return true;
			if (propName == "Name")
				return true;
			if (propName == "Inactive")
				return true;
			if (propName == "ValidationType")
				return true;
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Maximum sizes for the three bounded VARCHAR columns. -1 means no size is recorded, which
		/// covers Notes, TemplateProperties and every non-string column.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			if (propName == "ExternalID")
				return 25;
			if (propName == "Name")
				return 100;
			if (propName == "NameFormat")
				return 255;
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			// Only the two integer columns report a precision; every other name gets -1.
			if (propName == "UserDefined")
				return 3;
			if (propName == "ValidationType")
				return 5;
			return -1;
		}
		
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every property, LastModifiedDate included, gets DateTimeBehavior.None; the UTC/local
			// conversion is done by the entity's LastModifiedDate accessors.
			if (propName == "LastModifiedDate")
				return Neo.Core.DateTimeBehavior.None;
			return Neo.Core.DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Returns the database type name. Unlike GetPropertyType, an unknown name throws
			// ApplicationException instead of deferring to the base class.
			if (propName == "NameFormatUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "NameFormatTypeUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "ExternalID")
				return "VARCHAR";
			if (propName == "Name")
				return "VARCHAR";
			if (propName == "Notes")
				return "TEXT";
			if (propName == "Inactive")
				return "BIT";
			if (propName == "UserDefined")
				return "TINYINT";
			if (propName == "NameFormat")
				return "VARCHAR";
			if (propName == "TemplateProperties")
				return "XML";
			if (propName == "ValidationType")
				return "SMALLINT";
			if (propName == "LastModifiedByUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "LastModifiedDate")
				return "DATETIME";
			throw (new ApplicationException("Unable to find property " + propName));
		}

		/// <summary>
		/// TINYINT UserDefined and SMALLINT ValidationType both map to Int16, the same type
		/// WriteBasicSchema gives their columns.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			if (propName == "NameFormatUid")
				return typeof(System.Guid);
			if (propName == "NameFormatTypeUid")
				return typeof(System.Guid);
			if (propName == "ExternalID")
				return typeof(System.String);
			if (propName == "Name")
				return typeof(System.String);
			if (propName == "Notes")
				return typeof(System.String);
			if (propName == "Inactive")
				return typeof(System.Boolean);
			if (propName == "UserDefined")
				return typeof(System.Int16);
			if (propName == "NameFormat")
				return typeof(System.String);
			if (propName == "TemplateProperties")
				return typeof(System.String);
			if (propName == "ValidationType")
				return typeof(System.Int16);
			if (propName == "LastModifiedByUid")
				return typeof(System.Guid);
			if (propName == "LastModifiedDate")
				return typeof(System.DateTime);
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the NameFormatTypeUid foreign key has relation info, built anew on each call
			// with the same arguments as the NameFormatType entry in GetRelationInfos. Every other
			// name returns null.
			if (propName == "NameFormatTypeUid" )
				return new RelationInfo(
					Factory, 
					typeof(ListNameFormatType), 
					typeof(ListNameFormat), 
					"NameFormatTypeUid", 
					"NameFormatTypeUid");
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, TemplateProperties included.
			throw (new ApplicationException("Unable to find property " + propName));
		}
	}

	/// <summary>
	/// Contains relation information for the dbo.ListNameFormat table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ListNameFormatRelation : ObjectRelationBase<ListNameFormat>
	{
		/// <summary>
		/// The two-argument form passes only the owning object and relation name; the four-argument
		/// form also passes update and delete rules to the base.
		/// </summary>
		public ListNameFormatRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) {}

		public ListNameFormatRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// A read-only list containing the ListNameFormat that this relation refers to.
        /// </summary>
		/// <returns>A read-only IEntityObjectList.</returns>
		public IEntityObjectList<ListNameFormat> GetReadOnlyList()
		{
            // Starts from an empty typed list created through the context's EntityMapFactory,
            // which CopyToListAndMakeReadOnly then fills.
            IEntityObjectList<ListNameFormat> entList = ObjectContext.EntityMapFactory.CreateEntityList<ListNameFormat>();
			CopyToListAndMakeReadOnly(entList);
			return entList;
		}
				
		/// <summary>
		/// Return a sorted list based on a property name.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns>A IEntityObjectList&lt;ListNameFormat&gt;.</returns>
		public IEntityObjectList<ListNameFormat> GetSortedList(string propName, SortDirection dir)
		{
			// Each GetSortedList overload fills a fresh typed list; they differ only in how the
			// sort order is given: one property, several properties, or a comparer.
			IEntityObjectList<ListNameFormat> entList = ObjectContext.EntityMapFactory.CreateEntityList<ListNameFormat>();
			CopyToListAndSort(entList, propName, dir);
			return entList;
		}

		/// <summary>
		/// Return a sorted list based on a set of property names.
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns>A IEntityObjectList&lt;ListNameFormat&gt;.</returns>
		public IEntityObjectList<ListNameFormat> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListNameFormat> entList = ObjectContext.EntityMapFactory.CreateEntityList<ListNameFormat>();
			CopyToListAndSort(entList, propertyNames, dir);
			return entList;
		}

		/// <summary>
		/// Return a sorted list using the given comparer for sorting criteria.
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns>A IEntityObjectList&lt;ListNameFormat&gt;.</returns>
		public IEntityObjectList<ListNameFormat> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListNameFormat> entList = ObjectContext.EntityMapFactory.CreateEntityList<ListNameFormat>();
			CopyToListAndSort(entList, comparer);
			return entList;
		}

		/// <summary>
		///	Find a filtered subset of ListNameFormat using a Qualifier formatted string.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>A IEntityObjectList&lt;ListNameFormat&gt;.</returns>
		/// <seealso cref="Neo.Core.Qualifier">Qualifier</seealso>
		/// <seealso cref="Neo.Core.QualifierFormat">QualifierFormat</seealso>
		public IEntityObjectList<ListNameFormat> Find(string qualifierFormat, params object[] parameters)
		{
			// The untyped result of the base Find is cast to the ListNameFormat list type.
			return (IEntityObjectList<ListNameFormat>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Represents a collection of ListNameFormat objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ListNameFormatFactory : ObjectFactoryTable<ListNameFormat>
	{
		/// <summary>
		/// Initializes a new instance of the Neo.Framework.ObjectFactoryTable[cyviRix.Prm.BusinessObject.ListNameFormat] class.
		/// </summary>
		public ListNameFormatFactory(ObjectContext context) : base(context)
		{ }

		/// <summary>
		/// Creates the specified ListNameFormat.
		/// </summary>
		/// <param name="pkvalue"></param>
		/// <returns>A ListNameFormat.</returns>
		public ListNameFormat CreateObject(System.Guid pkvalue)
		{
			// Wraps the Guid in a one-element key array, matching the single NameFormatUid primary
			// key column.
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Replaces the specified ListNameFormat.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>A ListNameFormat.</returns>
		public ListNameFormat ReplaceObject(System.Guid arg0)
		{
			// Goes through the base ReloadObject with the one-element key array.
			return base.ReloadObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Find a specific ListNameFormat using the given parameters.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>A ListNameFormat.</returns>
		public ListNameFormat FindObject(System.Guid arg0)
		{
			// Looks up by the same one-element key array used by CreateObject and ReplaceObject.
			return base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// Returns a filtered list of ListNameFormat's matching the qualifier .
		/// </summary>
		/// <param name="q"></param>
		/// <returns>A IEntityObjectList&lt;ListNameFormat&gt;.</returns>
		/// <seealso cref="Neo.Core.Qualifier">Qualifier</seealso>
		public IEntityObjectList<ListNameFormat> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Returns a filtered list of ListNameFormat's using the Qualifier string syntax.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>A IEntityObjectList&lt;ListNameFormat&gt;.</returns>
		/// <seealso cref="Neo.Core.Qualifier">Qualifier</seealso>
		/// <seealso cref="Neo.Core.QualifierFormat">QualifierFormat</seealso>
		public IEntityObjectList<ListNameFormat> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and parameters, then runs the same query
			// as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Gets an entity list from the database using the given stored procedure name and args.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns>A IEntityObjectList&lt;ListNameFormat&gt;.</returns>
		public IEntityObjectList<ListNameFormat> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure result is cast to the typed list; the procedure name and
			// arguments are passed through unchanged.
			return (IEntityObjectList<ListNameFormat>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns a list of every ListNameFormat object.
		/// </summary>
		/// <returns>A IEntityObjectList&lt;ListNameFormat&gt;.</returns>
		public IEntityObjectList<ListNameFormat> FindAllObjects()
		{
			return (IEntityObjectList<ListNameFormat>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Gets an entity list from the database using the given stored procedure name and args.
		/// Also replaces the objects in the current ObjectContext with the fetched objects.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns>A IEntityObjectList&lt;ListNameFormat&gt;.</returns>
		public IEntityObjectList<ListNameFormat> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Delegates to the context rather than the base factory, then casts the result to the
			// typed list.
			return (IEntityObjectList<ListNameFormat>)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Returns a filtered list of ListNameFormat's using the Qualifier string syntax.
		/// </summary>
		/// <param name="limit"></param>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>A IEntityObjectList&lt;ListNameFormat&gt;.</returns>
		/// <seealso cref="Neo.Core.Qualifier">Qualifier</seealso>
		/// <seealso cref="Neo.Core.QualifierFormat">QualifierFormat</seealso>
		public IEntityObjectList<ListNameFormat> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Same qualifier building as Find, with the result size capped by limit in the base
			// call.
			return (IEntityObjectList<ListNameFormat>)base.FindWithLimit(limit, q);
		}
	}
}
