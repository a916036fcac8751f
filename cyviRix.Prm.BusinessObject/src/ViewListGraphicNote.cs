using System;
using Neo;
using Neo.Framework;
using Neo.Core;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated EntityObjectBase class for the ViewListGraphicNote table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	// prevents this file from appearing in code coverage analysis
	public class ViewListGraphicNoteBase : EntityObject<ViewListGraphicNote>
	{

		/// <summary>
		/// Initializes a new instance of the ViewListGraphicNoteBase class. This will only
		/// be called by EntityObject.CreateEntityObject(...)
		/// </summary>
		public ViewListGraphicNoteBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Reading IsCreated is done only for its effect in the base getter. The result is
			// discarded.
			bool temp = IsCreated;

			// IMPLEMENTATION NOTE: Add global property change handling logic in ViewListGraphicNote class, NOT HERE!
		}

	#region Basic Properties

		/// <summary>
		/// Returns the GraphicNoteUid
		/// </summary>
		public virtual System.Guid GraphicNoteUid
		{
			get
			{
				// The second argument varies by column, and the base class decides what it does.
				// Columns that cannot be null in the schema here pass true.
				return GetRowValue<System.Guid>("GraphicNoteUid", false);
			}
		}

		/// <summary>
		/// Returns the Inactive
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				// GetRowValue with a value type gives back a non-nullable bool, so callers who
				// need to tell a DBNull from false use GetProperty or IsDBNullValue.
				return GetRowValue<bool>("Inactive", true);
			}
		}

		/// <summary>
		/// Returns the ExternalID
		/// </summary>
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
		}

		/// <summary>
		/// Returns the Name
		/// </summary>
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
		}

		/// <summary>
		/// Returns the Notes
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
		}

		/// <summary>
		/// Returns the FilePath
		/// </summary>
		public virtual string FilePath
		{
			get
			{
				return GetRowValue<string>("FilePath", false);
			}
		}

		/// <summary>
		/// Returns the FileName
		/// </summary>
		public virtual string FileName
		{
			get
			{
				return GetRowValue<string>("FileName", false);
			}
		}

		/// <summary>
		/// Returns the FileExtension
		/// </summary>
		public virtual string FileExtension
		{
			get
			{
				return GetRowValue<string>("FileExtension", false);
			}
		}

		/// <summary>
		/// Returns the FileDate
		/// </summary>
		public virtual System.DateTime FileDate
		{
			get
			{
				// The column is stored as UTC, see GetPropertyDateTimeBehavior, so it is turned
				// into local time here. DateTime.MinValue is left as it is so an empty date does
				// not shift by the local offset.
				System.DateTime val = GetRowValue<System.DateTime>("FileDate", false);
				if(val != DateTime.MinValue)
					return val.ToLocalTime();
				else
					return val;
			}
		}

		/// <summary>
		/// Returns the FileDate. The return value will be null if the column value is DBNull.
		/// </summary>
		public virtual System.Nullable<System.DateTime> FileDateNull
		{
			get
			{
				// The DBNull check and the read of FileDate both run under the table's read lock,
				// so the row cannot change between the two.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["FileDate"];
					if (val == DBNull.Value)
						return null;
					else
						return (System.Nullable<System.DateTime>)FileDate;
				});
			}
		}

		/// <summary>
		/// Returns the DefaultIncludeInSummary
		/// </summary>
		public virtual bool DefaultIncludeInSummary
		{
			get
			{
				return GetRowValue<bool>("DefaultIncludeInSummary", true);
			}
		}
	#endregion


		/// <summary>
		/// Determines whether the the specified prop is dbnull.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the specified prop is dbnull; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsDBNullValue(string propName)
		{
			// This runs under the table's read lock, like FileDateNull, so the test sees a
			// consistent row.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "GraphicNoteUid":
						return Row["GraphicNoteUid"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "FilePath":
						return Row["FilePath"] == DBNull.Value;
					case "FileName":
						return Row["FileName"] == DBNull.Value;
					case "FileExtension":
						return Row["FileExtension"] == DBNull.Value;
					case "FileDate":
						return Row["FileDate"] == DBNull.Value;
					case "DefaultIncludeInSummary":
						return Row["DefaultIncludeInSummary"] == DBNull.Value;
					default:
						// Unknown names report false, not an error, so a misspelled name looks
						// non-null.
						return false;
				}
			});
		}


		/// <summary>
		/// Returns true if the EntityObject is complete and complies with property restrictions; otherwise, false.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// IsComplete checks only the four required columns, the same ones IsRequired
				// lists. It does not take the read lock.
				return
					Row["GraphicNoteUid"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value
					&& Row["Name"] != DBNull.Value
					&& Row["DefaultIncludeInSummary"] != DBNull.Value;
			}
		}



		/// <summary>
		/// Gets the value of one of the object's properties.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "GraphicNoteUid":
					// The key is returned without a DBNull check, because the key column is never
					// null in a valid row.
					return GraphicNoteUid;
				case "Inactive":
					// DBNull becomes null here, so callers get null, not a default false or an
					// empty string, for missing values.
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Name":
					return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "FilePath":
					return Row["FilePath"] == DBNull.Value ? null : (object)FilePath;
				case "FileName":
					return Row["FileName"] == DBNull.Value ? null : (object)FileName;
				case "FileExtension":
					return Row["FileExtension"] == DBNull.Value ? null : (object)FileExtension;
				case "FileDate":
					// A date that is present comes back through FileDate, already converted to
					// local time.
					return Row["FileDate"] == DBNull.Value ? null : (object)FileDate;
				case "DefaultIncludeInSummary":
					return Row["DefaultIncludeInSummary"] == DBNull.Value ? null : (object)DefaultIncludeInSummary;
				default:
					return base.GetProperty(propName);
			}
		}

	#region Relations
	#endregion
	}

	/// <summary>
	/// Generated EntityObjectRelationBase class for the ViewListGraphicNote table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	// prevents this file from appearing in code coverage analysis
	public class ViewListGraphicNoteRelation : ObjectRelationBase<ViewListGraphicNote>
	{
		/// <summary>
		/// Initializes a new instance of the ViewListGraphicNoteRelation class.
		/// </summary>
		public ViewListGraphicNoteRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Initializes a new instance of the ViewListGraphicNoteRelation class.
		/// </summary>
		public ViewListGraphicNoteRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Copies and converts the internal collection to a read only typed EntityObjectList.
		/// </summary>
		public IEntityObjectList<ViewListGraphicNote> GetReadOnlyList()
		{
			// The list is built by the entity map factory, filled from the relation and then
			// locked.
			IEntityObjectList<ViewListGraphicNote> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewListGraphicNote>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Copies and converts the internal collection to a sorted typed EntityObjectList.
		/// </summary>
		public IEntityObjectList<ViewListGraphicNote> GetSortedList(string propName, SortDirection dir)
		{
			// Each call sorts a new copy, so the relation's own order is kept.
			IEntityObjectList<ViewListGraphicNote> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewListGraphicNote>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Copies and converts the internal collection to a sorted typed EntityObjectList.
		/// </summary>
		public IEntityObjectList<ViewListGraphicNote> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewListGraphicNote> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewListGraphicNote>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Copies and converts the internal collection to a sorted typed EntityObjectList.
		/// </summary>
		public IEntityObjectList<ViewListGraphicNote> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewListGraphicNote> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewListGraphicNote>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Finds all objects in the relation that match the qualifier string.
		/// </summary>		
		new public IEntityObjectList<ViewListGraphicNote> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewListGraphicNote>)base.Find(qualifierFormat, parameters);
		}

		// IMPLEMENTATION NOTE: Add additional functionality to ViewListGraphicNoteTypeList, NOT HERE!
	}

	/// <summary>
	/// Generated EntityObjectFactory class for the ViewListGraphicNoteMap data object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	// prevents this file from appearing in code coverage analysis
	public class ViewListGraphicNoteFactory : ObjectFactoryView<ViewListGraphicNote>
	{
		/// <summary>
		/// Initializes a new instance of the ViewListGraphicNoteFactory class.
		/// </summary>
		public ViewListGraphicNoteFactory(ObjectContext context)
			: base(context)
		{
		}

		#region FactoryObject methods
		/// <summary>
		/// Replaces the database object, reloading the property values from the disk.
		/// </summary>
		public ViewListGraphicNote ReplaceObject(System.Guid arg0)
		{
			// Reloading by the one Guid key refreshes this entity from the view.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Finds a single object in the factory from its key.
		/// </summary>
		public ViewListGraphicNote FindObject(System.Guid arg0)
		{
			// A single key value goes into the one-element array expected for the GraphicNoteUid
			// key.
			return FindObject(new object[] { arg0 });
		}
		#endregion

		#region FactoryList methods
		/// <summary>
		/// Finds all objects in the factory based on the qualifier.
		/// </summary>
		new public IEntityObjectList<ViewListGraphicNote> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds all objects in the factory that match the qualifier string.
		/// </summary>		
		public IEntityObjectList<ViewListGraphicNote> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built before the search, so both Find overloads share one code
			// path.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Fetches all the object from the stored procedure.
		/// </summary>		
		new public IEntityObjectList<ViewListGraphicNote> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewListGraphicNote>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all the objects in the factory.
		/// </summary>
		new public IEntityObjectList<ViewListGraphicNote> FindAllObjects()
		{
			return (IEntityObjectList<ViewListGraphicNote>)base.FindAllObjects();
		}

		/// <summary>
		/// Replaces the list of entities from a stored procedure.
		/// </summary>
		new public IEntityObjectList<ViewListGraphicNote> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Like the other view, the replacement goes through the context and the result is cast
			// to the typed list.
			return (IEntityObjectList<ViewListGraphicNote>)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		// IMPLEMENTATION NOTE: Add additional functionality to ViewListGraphicNoteFactory, NOT HERE!
	}

	/// <summary>
	/// Generated EntityObjectMap class for the ViewListGraphicNoteMap data object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	// prevents this file from appearing in code coverage analysis
	public class ViewListGraphicNoteMap : EntityMap
	{
		#region EntityMap properties
		/// <summary>
		/// Creates a strongly typed EntityObjectList from the list of EntityObject.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null source list gives an empty typed list, not null.
			EntityObjectList<ViewListGraphicNote> entList = new EntityObjectList<ViewListGraphicNote>();
			if (null != list)
				entList.AddRange(list);
			return entList;
		}

		/// <summary>
		/// Returns the strongly typed Type object for the ViewListGraphicNote object.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ViewListGraphicNote); } }

		/// <summary>
		/// Returns the sytongly typed Type object for the ViewListGraphicNoteTypeList object (EntityObjectList).
		/// </summary>
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewListGraphicNote>); } }

		/// <summary>
		/// Returns the Table name.
		/// </summary>
		public override string TableName { get { return "ViewListGraphicNote"; } }

		/// <summary>
		/// Returns the primary key column names.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Returns the table column names.
		/// </summary>
		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Returns the object property names.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// Returns the relation names for this object.
		/// </summary>
		public override string[] Relations { get { return relations; } }

		/// <summary>
		/// Retunrns the large property names of ths object. These are also attributes as well.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Returns the extended properties as a dictionary object.
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Returns the derived ModelObject Class Maps
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Views flag
		/// </summary>
		public override bool IsView
		{
			get
			{
				// This is marked as a view. The map exposes no relations or unique indexes.
				return true;
			}
		}

		/// <summary>
		/// UDF view flag
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Custom SQL flag
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Custom SQL flag
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Custom SQL flag
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Name field used by IntelliAgent Context editor
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Returns the ClassMapColumn for the entity.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Returns list of unique index names.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns a list of columsn for the name unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Returns the RelationInfo for the map.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary map = new Hashtable(0);
			return map;
		}

		/// <summary>
		/// Returns the CIN assigner
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys come from the Guid initializer, matching GraphicNoteUid's UNIQUEIDENTIFIER
			// type.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Initializes EntityMap.Table with the basic schema information for the table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			// The key column is set unique, and below it becomes the primary key, so duplicate
			// Guids are rejected when rows are loaded.
			col = table.Columns.Add("GraphicNoteUid", typeof(System.Guid));
			col.Unique = true;

			// Inactive, Name and DefaultIncludeInSummary are written without AllowDBNull, which
			// keeps them in line with IsRequired and IsComplete.
			col = table.Columns.Add("Inactive", typeof(System.Boolean));

			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("Name", typeof(System.String));

			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("FilePath", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("FileName", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("FileExtension", typeof(System.String));
			col.AllowDBNull = true;

			// The DataColumn holds the value as stored. Conversion to local time happens only in
			// the FileDate getter.
			col = table.Columns.Add("FileDate", typeof(System.DateTime));
			col.AllowDBNull = true;

			col = table.Columns.Add("DefaultIncludeInSummary", typeof(System.Boolean));

			// The primary key is assigned after all columns exist, referring to the key column by
			// name.
			table.PrimaryKey = new DataColumn[] { table.Columns["GraphicNoteUid"] };
		}

		/// <summary>
		/// Returns true if object holds property.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string p in columns)
			{
				if (p == propName)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Returns true if the property is required and cannot be null on inserts and updates.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// The required columns must match the ones IsComplete checks and the schema columns
			// written without AllowDBNull.
			switch (propName)
			{
				case "GraphicNoteUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "DefaultIncludeInSummary":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if the property is not to be used in display lists, such as Summary lists.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if the property defined by prop is considered a BLOB or large property,
		/// such a string with a large amount of text, or image data.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns the property length. -1 if length is undefined.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					// Name is limited to 50 characters here, not 255 as in the claim format view.
					// FileName takes 100, FilePath 255 and FileExtension 10.
					return 50;
				case "FilePath":
					return 255;
				case "FileName":
					return 100;
				case "FileExtension":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns the scale of a Decimal type. Specifies the number of digits to the
		/// right of the decimal point that is stored with each value. For example, a
		/// value of 4 stores values such as 841.9988. For all other types the value is -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns the precision of a property. Specifies the number of integer
		/// places the number can hold to the left of the decimal point. For example, a
		/// value of 9 specifies numbers up to 999999999. For all other types the value is -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns the DateTimeBehavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// FileDate is the only UTC column. The property getter depends on this when it
				// converts to local time.
				case "FileDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the string representation of the data type of the column.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "GraphicNoteUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "BIT";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					// Notes is TEXT, yet IsLargeProperty still returns false and largeProperties
					// is empty, so it loads with the other columns.
					return "TEXT";
				case "FilePath":
					return "VARCHAR";
				case "FileName":
					return "VARCHAR";
				case "FileExtension":
					return "VARCHAR";
				case "FileDate":
					return "DATETIME";
				case "DefaultIncludeInSummary":
					return "BIT";
				default:
					// Unknown names throw here but fall through to the base class in
					// GetPropertyType, so the two methods behave differently for bad names.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the strongly typed type of the column
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "GraphicNoteUid":
					return typeof(System.Guid);
				case "Inactive":
					return typeof(System.Boolean);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "FilePath":
					return typeof(System.String);
				case "FileName":
					return typeof(System.String);
				case "FileExtension":
					return typeof(System.String);
				case "FileDate":
					return typeof(System.DateTime);
				case "DefaultIncludeInSummary":
					return typeof(System.Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the RelationInfo for the map.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Returns the XML element root name for this property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion

		#region Instance data
		private static readonly string[]                  pkcolumns            = new string[] { "GraphicNoteUid" };
		/// <summary>
		/// This list has to match the WriteBasicSchema columns and the switch cases above, name for
		/// name. They are not checked against each other.
		/// </summary>
		private static readonly string[]                  columns              = new string[] { "GraphicNoteUid", "Inactive", "ExternalID", "Name", "Notes", "FilePath", "FileName", "FileExtension", "FileDate", "DefaultIncludeInSummary" };
		private static readonly string[]                  attributes           = new string[] { "GraphicNoteUid", "Inactive", "ExternalID", "Name", "Notes", "FilePath", "FileName", "FileExtension", "FileDate", "DefaultIncludeInSummary" };
		private static readonly string[]                  relations            = new string[] {  };
		private static readonly string[]                  uniqueindexes        = new string[] {  };
		private static readonly string[]                  largeProperties      = new string[] {  };
		private static readonly StringDictionary          extendedProperties   = new StringDictionary();
		private static readonly IDictionary<object,Type>  classMaps            = null;
		#endregion
	}
}

namespace cyviRix.Prm.BusinessObject
{
	public class ViewListGraphicNote : ViewListGraphicNoteBase
	{
		protected internal ViewListGraphicNote(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
