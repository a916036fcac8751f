/*
 * Describes the DiagnosisCodeTerminated view to the Neo framework: its two columns, Code as
 * primary key, the property types and sizes, and the DataTable schema that holds its rows. Every
 * getter returns a constant or one of the static arrays. The view has no relations, unique
 * indexes, large properties or class mapping, so each per-property lookup answers only for Code
 * and TerminatedDate.
 */
namespace cyviRix.Prm.BusinessObject;

using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections.Specialized;

/// <summary>
/// Construct static mappings to the DiagnosisCodeTerminated view and it's properties.
/// </summary>
[ExcludeFromCodeCoverageAttribute]
public class DiagnosisCodeTerminatedMap : EntityMap
{
	/// <summary>
	/// These static arrays are returned as they are by the properties below, so every caller shares
	/// the same instance, and a change made through one caller would show in all of them.
	/// </summary>
	private static readonly string[] pkcolumns = {"Code"};
	private static readonly string[]  columns = {"Code","TerminatedDate"};
	private static readonly string[]  attributes = {"Code","TerminatedDate"};
	private static readonly string[]  relations = {};
	private static readonly string[]  uniqueindexes = {};
	private static readonly string[]  largeProperties = {};
	private static readonly StringDictionary extendedProperties = new StringDictionary();
	/// <summary>
	/// Null, like ClassMapColumn below; no class map is defined for this view.
	/// </summary>
	private static readonly IDictionary<object, Type> classMaps = null;

	public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
	{
		EntityObjectList<DiagnosisCodeTerminated> outList = new EntityObjectList<DiagnosisCodeTerminated>();
		// A null input yields an empty list rather than an exception; otherwise every item of the
		// input is added.
		if (list != null)
		{
			outList.AddRange(list);
		}
		return outList; 
	}

	public override Type ObjectType
	{
		get
		{
			return typeof(DiagnosisCodeTerminated);
		}
	}

	public override Type ObjectTypeList
	{
		get
		{
			return typeof(EntityObjectList<DiagnosisCodeTerminated>);
		}
	}

	public override string TableName
	{
		get
		{
			return "DiagnosisCodeTerminated";
		}
	}

	public override string [] PrimaryKeyColumns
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

	public override bool IsView
	{
		get
		{
			return true;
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

	public override StringDictionary ExtendedProperties
	{
		get
		{
			return extendedProperties;
		}
	}

	protected override System.Collections.IDictionary GetRelationInfos()
	{
		IDictionary dic = new Hashtable(0);
		return dic;
	}

	public override IPkInitializer GetPkInitializer()
	{
		return new Neo.Framework.NewGuidPkInitializer();
	}

	#region Current Object's Property Helper Methods

	protected override void WriteBasicSchema(DataTable table)
	{
		DataColumn col;
		col = table.Columns.Add("Code", typeof(string));
		col.Unique = true;
		col.AllowDBNull = true;
		// TerminatedDate is stored as DateTime in the table, while GetPropertyType reports NeoDate
		// for it.
		col = table.Columns.Add("TerminatedDate", typeof(DateTime));
		// Assigning PrimaryKey in ADO.NET makes the key column unique and non-nullable, which
		// overrides the AllowDBNull set above; the next line sets it back to true so that a row
		// may hold a null Code.
		table.PrimaryKey = new DataColumn[]{table.Columns["Code"]}; 
		table.Columns["Code"].AllowDBNull = true;
	}

	public override bool HasColumn(string propName)
	{
		// The comparison is exact and case-sensitive against the two mapped columns: "Code"
		// matches, but "code" does not.
		foreach(string col in columns)
		{
			if (col.Equals(propName)) return true;
		}
		return false;
	}

	public override bool IsRequired(string propName)
	{
		switch (propName)
		{
			// Only TerminatedDate is required; Code, although it is the key, is reported as
			// optional, which matches the nullable column in WriteBasicSchema.
			case "TerminatedDate":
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
		switch(propName)
		{
			case "Code":
				// Code is limited to 25 characters; every other name, including TerminatedDate and
				// unknown names, falls through to -1, as scale and precision do for all names.
				return 25;
		}
		return -1;
	} 

	public override int GetPropertyScale(string propName)
	{
		return -1;
	} 

	public override int GetPropertyPrecision(string propName)
	{
		return -1;
	} 

	public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		return default(Neo.Core.DateTimeBehavior);
	} 

	public override string GetPropertyTypeName(string propName)
	{
		// Unlike GetPropertyType, which passes unknown names to the base class, this throws
		// ApplicationException for any name other than the two columns.
		switch (propName)
		{
			case "Code":
				return "VARCHAR";
			case "TerminatedDate":
				return "DATE";
			default:
				throw new ApplicationException("Unable to find property " + propName);
		}
	}

	public override Type GetPropertyType(string propName)
	{
		switch (propName)
		{
			case "Code":
				return typeof(string);
			case "TerminatedDate":
				return typeof(NeoDate);
			default:
				return base.GetPropertyType(propName);
		}
	}

	/// <summary>
	/// Gets the RelationInfo.
	/// </summary>
	/// <param name="propName">Name of the inverse relation.</param>
	/// <returns>RelationInfo.</returns>
	public override RelationInfo GetPropertyRelationInfo(string propName)
	{
		switch (propName)
		{
			default:
				return null;
		}
	}

	/// <summary>
	/// Gets the XmlPropertyRootName.
	/// </summary>
	/// <param name="propName">Name of the XmlProperty.</param>
	/// <returns>XmlPropertyRootName.</returns>
	public override string GetXmlPropertyRootName(string propName)
	{
		// The view has no XML properties, so every name is rejected with ApplicationException.
		throw new ApplicationException("Unable to find property " + propName);
	}
	#endregion
}
