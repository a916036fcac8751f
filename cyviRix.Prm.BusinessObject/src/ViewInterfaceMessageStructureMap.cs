/*
 * Describes the ViewInterfaceMessageStructure view to the Neo mapping layer by answering fixed
 * metadata queries: the column and attribute names, the single Guid key, each property's .NET
 * type, database type name, size, precision and whether it is required. Static arrays back the
 * list properties, WriteBasicSchema builds a DataTable with one typed column per name, and the
 * per-property switch methods answer by property name. The column list, the schema,
 * GetPropertyTypeName and GetPropertyType all cover the same twenty names, so a column added in
 * one of them has to be added to the others to keep the answers consistent. No relations, unique
 * indexes or large properties are declared.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Collections;
	using System.Data;
	using Neo.Framework;

	/// <summary>
	/// View Mapping for ViewInterfaceMessageStructure
	/// <p>Description: View Mapping for ViewInterfaceMessageStructure</p>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewInterfaceMessageStructureMap : EntityMap
	{
		/// <summary>
		/// The only key column; WriteBasicSchema also marks it unique and makes it the DataTable's
		/// primary key.
		/// </summary>
		private static readonly string[]	pkcolumns			= { "InterfaceMessageStructureUid" };
		/// <summary>
		/// HasColumn searches this array, so a name missing here makes HasColumn return false even
		/// when the switch methods below know it.
		/// </summary>
		private static readonly string[]	columns				= { "InterfaceMessageStructureUid", 
																	"HL7PartnerMessageUid", 
																	"FieldXPath", 
																	"ConstantValue", 
																	"InterfaceBusinessObjectUid", 
																	"InterfaceBusinessObject", 
																	"BusinessObjectRoot", 
																	"BusinessObjectPath", 
																	"Formatting", 
																	"FindTableUid", 
																	"FindTableName", 
																	"FindTableId", 
																	"FindTableBusinessObject", 
																	"Required", 
																	"AllowNew", 
																	"UserDefined", 
																	"Inactive", 
																	"Notes", 
																	"EmptyToNull", 
																	"IsEntityObject" };
		/// <summary>
		/// Holds the same twenty names in the same order as columns.
		/// </summary>
		private static readonly string[]	attributes			= { "InterfaceMessageStructureUid", 
																	"HL7PartnerMessageUid", 
																	"FieldXPath", 
																	"ConstantValue", 
																	"InterfaceBusinessObjectUid", 
																	"InterfaceBusinessObject", 
																	"BusinessObjectRoot", 
																	"BusinessObjectPath", 
																	"Formatting", 
																	"FindTableUid", 
																	"FindTableName", 
																	"FindTableId", 
																	"FindTableBusinessObject", 
																	"Required", 
																	"AllowNew", 
																	"UserDefined", 
																	"Inactive", 
																	"Notes", 
																	"EmptyToNull", 
																	"IsEntityObject" };
		/// <summary>
		/// Empty; GetRelationInfos and GetPropertyRelationInfo agree by returning an empty table
		/// and null.
		/// </summary>
		private static readonly string[]	relations			= { };
		/// <summary>
		/// Empty; GetUniqueIndexColumns returns null for every name to match.
		/// </summary>
		private static readonly string[]	uniqueindexes		= {  };
		/// <summary>
		/// Empty; IsLargeProperty returns false for every name to match.
		/// </summary>
		private static readonly string[]	largeProperties		= { };
		/// <summary>
		/// One entry, "IsUDFView" set to the string "false", which agrees with the IsUDFView
		/// override below.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary	extendedProperties	= new System.Collections.Specialized.StringDictionary() { { "IsUDFView", "false" } };

		#region Initialization
		/// <summary>
		/// A null input yields an empty typed list rather than null, so callers can always
		/// enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewInterfaceMessageStructure> returnList = new EntityObjectList<ViewInterfaceMessageStructure>();

			if (list != null)
			{ returnList.AddRange(list); }

			return returnList;
		}

		public override Type ObjectType
		{
			get{ return typeof(ViewInterfaceMessageStructure); }
		}

		public override Type ObjectTypeList
		{
			get{ return typeof(EntityObjectList<ViewInterfaceMessageStructure>); }
		}

		public override string TableName
		{
			get{ return "ViewInterfaceMessageStructure"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get	{ return columns; }
		}

		public override string[] Attributes
		{
			get	{ return attributes; }
		}

		public override string[] Relations
		{
			get	{ return relations; }
		}
		public override string[] LargeProperties
		{
			get	{ return largeProperties; }
		}

		/// <summary>
		/// A new empty Hashtable is built on each call, so callers get no shared instance.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// Null because no subclass mapping is declared; ClassMapColumn is null for the same
		/// reason.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// With no unique indexes, every name, including null, returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex) {
				default: return null;			}
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// A new initializer object is created on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Columns are added in the same order as the columns array. The explicit AllowDBNull lines
		/// fall on exactly the eleven columns for which IsRequired returns false.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("InterfaceMessageStructureUid", typeof(Guid));
			// Setting PrimaryKey at the end also enforces this, so the key column holds no
			// duplicate values.
			column.Unique = true;
			column = table.Columns.Add("HL7PartnerMessageUid", typeof(Guid));
			column = table.Columns.Add("FieldXPath", typeof(string));
			column = table.Columns.Add("ConstantValue", typeof(string));
		    column.AllowDBNull = true;
			column = table.Columns.Add("InterfaceBusinessObjectUid", typeof(Guid));
		    column.AllowDBNull = true;
			column = table.Columns.Add("InterfaceBusinessObject", typeof(string));
		    column.AllowDBNull = true;
			column = table.Columns.Add("BusinessObjectRoot", typeof(string));
		    column.AllowDBNull = true;
			column = table.Columns.Add("BusinessObjectPath", typeof(string));
		    column.AllowDBNull = true;
			column = table.Columns.Add("Formatting", typeof(string));
		    column.AllowDBNull = true;
			column = table.Columns.Add("FindTableUid", typeof(Guid));
		    column.AllowDBNull = true;
			column = table.Columns.Add("FindTableName", typeof(string));
		    column.AllowDBNull = true;
			column = table.Columns.Add("FindTableId", typeof(string));
		    column.AllowDBNull = true;
			column = table.Columns.Add("FindTableBusinessObject", typeof(string));
		    column.AllowDBNull = true;
			column = table.Columns.Add("Required", typeof(bool));
			column = table.Columns.Add("AllowNew", typeof(bool));
			// Held as Int16 here and in GetPropertyType, while GetPropertyTypeName reports the
			// database type separately.
			column = table.Columns.Add("UserDefined", typeof(Int16));
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Notes", typeof(string));
		    column.AllowDBNull = true;
			column = table.Columns.Add("EmptyToNull", typeof(bool));
			column = table.Columns.Add("IsEntityObject", typeof(bool));
			// The key is set after all columns exist, because it refers to one of them by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["InterfaceMessageStructureUid"] };
		}
		#endregion

		#region Schema

		/// <summary>
		/// A linear, case-sensitive search: "fieldxpath" returns false while "FieldXPath" returns
		/// true, and null returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
			  if (s == propName) return true;
			}
			return false;
		}

        /// <summary>
        /// Nine names report true; every other name, including an unknown one, falls through to
        /// false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "InterfaceMessageStructureUid" : return true;
                case "HL7PartnerMessageUid" : return true;
                case "FieldXPath" : return true;
                case "Required" : return true;
                case "AllowNew" : return true;
                case "UserDefined" : return true;
                case "Inactive" : return true;
                case "EmptyToNull" : return true;
                case "IsEntityObject" : return true;
            }
            return false;
        }

		/// <summary>
		/// The switch has no cases, so every property reports as not hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// The switch has no cases, so every property reports as not large, matching the empty
		/// largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Only VARCHAR and LONGVARCHAR properties have a size. For example,
		/// "InterfaceBusinessObject" gives 50, while "Required" or an unknown name reaches -1.
		/// Notes, the only LONGVARCHAR column, gets Int32.MaxValue.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
                case "FieldXPath" : return 255;
                case "ConstantValue" : return 255;
                case "InterfaceBusinessObject" : return 50;
                case "BusinessObjectRoot" : return 255;
                case "BusinessObjectPath" : return 255;
                case "Formatting" : return 255;
                case "FindTableName" : return 50;
                case "FindTableId" : return 50;
                case "FindTableBusinessObject" : return 255;
                case "Notes" : return Int32.MaxValue;
               default: break;
			}
			return -1;
		}

		/// <summary>
		/// No property has a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision (3); every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined" : return 3;
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// Every name gets DateTimeBehavior.None, since this view has no date columns.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: break;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike IsRequired and GetPropertyMaxSize, an unknown name throws here; "Foo" raises
		/// ApplicationException with "Unable to find property Foo".
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "InterfaceMessageStructureUid" : return "UNIQUEIDENTIFIER";
				case "HL7PartnerMessageUid" : return "UNIQUEIDENTIFIER";
				case "FieldXPath" : return "VARCHAR";
				case "ConstantValue" : return "VARCHAR";
				case "InterfaceBusinessObjectUid" : return "UNIQUEIDENTIFIER";
				case "InterfaceBusinessObject" : return "VARCHAR";
				case "BusinessObjectRoot" : return "VARCHAR";
				case "BusinessObjectPath" : return "VARCHAR";
				case "Formatting" : return "VARCHAR";
				case "FindTableUid" : return "UNIQUEIDENTIFIER";
				case "FindTableName" : return "VARCHAR";
				case "FindTableId" : return "VARCHAR";
				case "FindTableBusinessObject" : return "VARCHAR";
				case "Required" : return "BIT";
				case "AllowNew" : return "BIT";
				case "UserDefined" : return "TINYINT";
				case "Inactive" : return "BIT";
				case "Notes" : return "LONGVARCHAR";
				case "EmptyToNull" : return "BIT";
				case "IsEntityObject" : return "BIT";
				default : throw new ApplicationException("Unable to find property " + propName); 
			}
		}

		/// <summary>
		/// Unknown names are passed to the base class instead of throwing as GetPropertyTypeName
		/// does.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "InterfaceMessageStructureUid" : return typeof(System.Guid);
				case "HL7PartnerMessageUid" : return typeof(System.Guid);
				case "FieldXPath" : return typeof(System.String);
				case "ConstantValue" : return typeof(System.String);
				case "InterfaceBusinessObjectUid" : return typeof(System.Guid);
				case "InterfaceBusinessObject" : return typeof(System.String);
				case "BusinessObjectRoot" : return typeof(System.String);
				case "BusinessObjectPath" : return typeof(System.String);
				case "Formatting" : return typeof(System.String);
				case "FindTableUid" : return typeof(System.Guid);
				case "FindTableName" : return typeof(System.String);
				case "FindTableId" : return typeof(System.String);
				case "FindTableBusinessObject" : return typeof(System.String);
				case "Required" : return typeof(System.Boolean);
				case "AllowNew" : return typeof(System.Boolean);
				case "UserDefined" : return typeof(System.Int16);
				case "Inactive" : return typeof(System.Boolean);
				case "Notes" : return typeof(System.String);
				case "EmptyToNull" : return typeof(System.Boolean);
				case "IsEntityObject" : return typeof(System.Boolean);
				default : return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No relations exist, so every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default : return null;
			}
		}

		/// <summary>
		/// The switch has no cases, so this throws for every name, including the view's own
		/// columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: break;
			}
			throw new ApplicationException("Unable to find property " + propName); 
		}
		#endregion
	}
}
