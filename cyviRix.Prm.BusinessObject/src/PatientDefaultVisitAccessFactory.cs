/*
 * Describes the PatientDefaultVisitAccess table to the Neo object layer and gives typed access to
 * its rows. The factory wraps the generic ObjectFactoryTable lookups so callers get
 * PatientDefaultVisitAccess objects and lists without casting. The map supplies the table
 * metadata: six columns, a Guid primary key, the required columns, SQL type names, and three
 * relations to ListUserGroup, Patient and UserPRM. The same key pairs appear in GetRelationInfos,
 * WriteRelations and GetPropertyRelationInfo, and the column names appear in the static arrays,
 * the schema and the switch statements. A column or relation change therefore has to be made in
 * each of those places.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using log4net;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Typed front end over ObjectFactoryTable&lt;PatientDefaultVisitAccess&gt;. Each member delegates
/// to the base, and where the base returns a less specific type the result is cast, which throws
/// InvalidCastException if the object is of another type.
/// </summary>
[ExcludeFromCodeCoverage]
public class PatientDefaultVisitAccessFactory : ObjectFactoryTable<PatientDefaultVisitAccess>
{
	public PatientDefaultVisitAccessFactory(ObjectContext context)
	  : base(context)
	{
	}

	/// <summary>
	/// Declared with new, so this Guid overload is used only when the call is made through this
	/// type; the key is passed straight to the base.
	/// </summary>
	public new PatientDefaultVisitAccess CreateObject(System.Guid pkvalue)
	{
		return base.CreateObject(pkvalue);
	}

	/// <summary>
	/// Calls the base ReloadObject for this key and casts the result to PatientDefaultVisitAccess.
	/// </summary>
	public PatientDefaultVisitAccess ReplaceObject(System.Guid arg0)
	{
		return (PatientDefaultVisitAccess) base.ReloadObject(arg0);
	}

	/// <summary>
	/// The explicit (object) cast selects the base FindObject(object) overload for the Guid key.
	/// </summary>
	public new PatientDefaultVisitAccess FindObject(System.Guid arg0)
	{
		return (PatientDefaultVisitAccess) base.FindObject((object) arg0);
	}

	public new IEntityObjectList<PatientDefaultVisitAccess> Find(Qualifier q)
	{
		return base.Find(q);
	}

	/// <summary>
	/// Builds a Qualifier from the format string and its arguments, then calls this class's
	/// Find(Qualifier), so both Find overloads share one lookup path.
	/// </summary>
	public new IEntityObjectList<PatientDefaultVisitAccess> Find(string qualifierFormat, params object[] parameters)
	{
		Qualifier localqual = Qualifier.Format(qualifierFormat, parameters);
		return Find(localqual);
	}

	/// <summary>
	/// Passes the stored procedure name and its arguments to FindStoredProcedure and casts the
	/// returned list.
	/// </summary>
	public IEntityObjectList<PatientDefaultVisitAccess> FetchEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<PatientDefaultVisitAccess>) base.FindStoredProcedure(sSPName, args);
	}

	public IEntityObjectList<PatientDefaultVisitAccess> FindAllObjects()
	{
		return (IEntityObjectList<PatientDefaultVisitAccess>) base.FindAllObjects();
	}

	/// <summary>
	/// Goes through the ObjectContext rather than the factory base; the list the context returns
	/// for the named stored procedure is cast to the typed list.
	/// </summary>
	public IEntityObjectList<PatientDefaultVisitAccess> ReplaceEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<PatientDefaultVisitAccess>) base.Context.ReplaceEntityList(sSPName, args);
	}

	/// <summary>
	/// Builds the qualifier the same way as Find(string, ...), then passes it with limit to the
	/// base FindWithLimit.
	/// </summary>
	public IEntityObjectList<PatientDefaultVisitAccess> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		Qualifier localqual = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<PatientDefaultVisitAccess>) base.FindWithLimit(limit, localqual);
	}
}

/// <summary>
/// Metadata for the PatientDefaultVisitAccess table. It is reported as a plain table, not a view,
/// with no custom insert, update or delete command. It also has no unique indexes, large
/// properties, database suffix or class maps.
/// </summary>
[ExcludeFromCodeCoverage]
public class PatientDefaultVisitAccessMap : EntityMap
{
	/// <summary>
	/// Always returns a new list, so a null input yields an empty list rather than null.
	/// </summary>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
	{
		EntityObjectList<PatientDefaultVisitAccess> res = new EntityObjectList<PatientDefaultVisitAccess>();
		if (list != null)
		res.AddRange(list);
		return res;
	}

	public override Type ObjectType
	{
		get { return typeof(PatientDefaultVisitAccess); }
	}

	public override Type ObjectTypeList
	{
		get { return typeof(EntityObjectList<PatientDefaultVisitAccess>); }
	}

	public override string TableName
	{
		get { return "PatientDefaultVisitAccess"; }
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

	public override IDictionary<object,Type> ClassMaps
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
	/// Returns null for any index name, in line with the empty uniqueindexes array.
	/// </summary>
	public override string[] GetUniqueIndexColumns(string uniqueIndex)
	{
		return null;
	}

	public override StringDictionary ExtendedProperties
	{
		get { return extendedProperties; }
	}

	/// <summary>
	/// Keys are the relation names listed in the relations array. Each RelationInfo pairs a parent
	/// type and its key column with this type's foreign-key column, for example Patient.PersonUid
	/// with PatientUid and UserPRM.PersonUid with UserUid. The Hashtable capacity of 3 matches the
	/// three entries.
	/// </summary>
	protected override IDictionary GetRelationInfos()
	{
		IDictionary infos = new Hashtable(3);
		infos.Add("UserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(PatientDefaultVisitAccess), "UserGroupUid", "UserGroupUid"));
		infos.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientDefaultVisitAccess), "PersonUid", "PatientUid"));
		infos.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(PatientDefaultVisitAccess), "PersonUid", "UserUid"));
		return infos;
	}

	public override IPkInitializer GetPkInitializer()
	{
		return new NewGuidPkInitializer();
	}

	/// <summary>
	/// Setting PrimaryKey makes the key column unique and disallows DBNull on it. The other columns
	/// keep DataColumn's default of allowing DBNull, and PatientUid and LastModifiedDate are left
	/// at that default too; their required status comes from IsRequired instead.
	/// </summary>
	protected override void WriteBasicSchema(DataTable table)
	{
		DataColumn col;
		col = table.Columns.Add("PatientDefaultVisitAccessUid", typeof(Guid));
		col.Unique = true;
		col = table.Columns.Add("PatientUid", typeof(Guid));
		col = table.Columns.Add("UserUid", typeof(Guid));
		col.AllowDBNull = true;
		col = table.Columns.Add("UserGroupUid", typeof(Guid));
		col.AllowDBNull = true;
		col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
		col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
		col.AllowDBNull = true;
		table.PrimaryKey = new DataColumn[] { table.Columns["PatientDefaultVisitAccessUid"] };
	}

	/// <summary>
	/// Each DataRelation, named as Parent*Child.Column, is added only if no relation of that name
	/// exists yet and the parent table is already in the DataSet. Because of this, repeated calls
	/// and calls made before the parent tables load do not throw. Rule.None on update and delete
	/// means that changes to a parent row do not cascade to these rows.
	/// </summary>
	protected override void WriteRelations(DataTable table)
	{
		DataRelation rel;
		if(table.DataSet.Relations["ListUserGroup*PatientDefaultVisitAccess.UserGroupUid"] == null)
		{
			if(table.DataSet.Tables.Contains("ListUserGroup"))
			{
				rel = table.DataSet.Relations.Add("ListUserGroup*PatientDefaultVisitAccess.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PatientDefaultVisitAccess"].Columns["UserGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		if(table.DataSet.Relations["Patient*PatientDefaultVisitAccess.PatientUid"] == null)
		{
			if(table.DataSet.Tables.Contains("Patient"))
			{
				rel = table.DataSet.Relations.Add("Patient*PatientDefaultVisitAccess.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientDefaultVisitAccess"].Columns["PatientUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		if(table.DataSet.Relations["UserPRM*PatientDefaultVisitAccess.UserUid"] == null)
		{
			if(table.DataSet.Tables.Contains("UserPRM"))
			{
				rel = table.DataSet.Relations.Add("UserPRM*PatientDefaultVisitAccess.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["PatientDefaultVisitAccess"].Columns["UserUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
	}

	/// <summary>
	/// Linear, case-sensitive scan of the six column names. A relation name such as Patient returns
	/// false.
	/// </summary>
	public override bool HasColumn(string propName)
	{
		foreach (string s in columns)
			if (s == propName) return true;
		return false;
	}

	/// <summary>
	/// Only the key, PatientUid and LastModifiedDate are required. UserUid, UserGroupUid and
	/// LastModifiedByUid are the columns that WriteBasicSchema explicitly marks AllowDBNull.
	/// </summary>
	public override bool IsRequired(string propName)
	{
		switch(propName)
		{
		case "PatientDefaultVisitAccessUid":
			return true;
		case "PatientUid":
			return true;
		case "LastModifiedDate":
			return true;
		}
		return false;
	}

	/// <summary>
	/// The switch has only a default case, so every name, known or not, returns false;
	/// IsLargeProperty below behaves the same way.
	/// </summary>
	public override bool IsHidden(string propName)
	{
		switch(propName)
		{
		default:
			break;
		}
		return false;
	}

	public override bool IsLargeProperty(string propName)
	{
		switch(propName)
		{
		default:
			break;
		}
		return false;
	}

	/// <summary>
	/// Returns -1 for every name, including unknown ones, and so do GetPropertyScale and
	/// GetPropertyPrecision.
	/// </summary>
	public override int GetPropertyMaxSize(string propName)
	{
		switch(propName)
		{
		default:
			break;
		}
		return -1;
	}

	public override int GetPropertyScale(string propName)
	{
		switch(propName)
		{
		default:
			break;
		}
		return -1;
	}

	public override int GetPropertyPrecision(string propName)
	{
		switch(propName)
		{
		default:
			break;
		}
		return -1;
	}

	/// <summary>
	/// Both branches return DateTimeBehavior.None, so every property gets None.
	/// </summary>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		if(propName == "LastModifiedDate")
			return DateTimeBehavior.None;
		return DateTimeBehavior.None;
	}

	/// <summary>
	/// Unknown names throw ApplicationException here, while GetPropertyType hands unknown names to
	/// the base instead.
	/// </summary>
	public override string GetPropertyTypeName(string propName)
	{
		switch(propName)
		{
		case "PatientDefaultVisitAccessUid":
			return "UNIQUEIDENTIFIER";
		case "PatientUid":
			return "UNIQUEIDENTIFIER";
		case "UserUid":
			return "UNIQUEIDENTIFIER";
		case "UserGroupUid":
			return "UNIQUEIDENTIFIER";
		case "LastModifiedDate":
			return "DATETIME";
		case "LastModifiedByUid":
			return "UNIQUEIDENTIFIER";
		default:
			throw new System.ApplicationException("Unable to find property "+propName);
		}
	}

	public override System.Type GetPropertyType(string propName)
	{
		switch(propName)
		{
		case "PatientDefaultVisitAccessUid":
			return typeof(System.Guid);
		case "PatientUid":
			return typeof(System.Guid);
		case "UserUid":
			return typeof(System.Guid);
		case "UserGroupUid":
			return typeof(System.Guid);
		case "LastModifiedDate":
			return typeof(System.DateTime);
		case "LastModifiedByUid":
			return typeof(System.Guid);
		default:
			return base.GetPropertyType(propName);
		}
	}

	/// <summary>
	/// Builds a new RelationInfo on every call, using the same key pairs as GetRelationInfos but
	/// selected by foreign-key column name rather than relation name. LastModifiedByUid and all
	/// other names give null.
	/// </summary>
	public override RelationInfo GetPropertyRelationInfo(string propName)
	{
		if(propName == "UserGroupUid")
			return new RelationInfo(Factory, typeof(ListUserGroup), typeof(PatientDefaultVisitAccess), "UserGroupUid", "UserGroupUid");
		if(propName == "PatientUid")
			return new RelationInfo(Factory, typeof(Patient), typeof(PatientDefaultVisitAccess), "PersonUid", "PatientUid");
		if(propName == "UserUid")
			return new RelationInfo(Factory, typeof(UserPRM), typeof(PatientDefaultVisitAccess), "PersonUid", "UserUid");
		return null;
	}

	/// <summary>
	/// No property has an XML root name, so every name reaches the throw.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName)
	{
		switch(propName)
		{
		default:
			break;
		}
		throw new System.ApplicationException("Unable to find property "+propName);
	}

	/// <summary>
	/// The columns array follows the order in which WriteBasicSchema adds the columns, and
	/// attributes lists the same six names. The relations entries match the keys in
	/// GetRelationInfos.
	/// </summary>
	private readonly static string[] pkcolumns = {
		"PatientDefaultVisitAccessUid"};
	private readonly static string[] columns = {
		"PatientDefaultVisitAccessUid",
		"PatientUid",
		"UserUid",
		"UserGroupUid",
		"LastModifiedDate",
		"LastModifiedByUid"};
	private readonly static string[] attributes = {
		"PatientDefaultVisitAccessUid",
		"PatientUid",
		"UserUid",
		"UserGroupUid",
		"LastModifiedDate",
		"LastModifiedByUid"};
	private readonly static string[] relations = {
		"UserGroup",
		"Patient",
		"User"};
	private readonly static string[] uniqueindexes = {
		};
	private readonly static string[] largeProperties = {
		};
	/// <summary>
	/// Shared static instances. extendedProperties stays empty, and classMaps is null, so ClassMaps
	/// returns null rather than an empty dictionary.
	/// </summary>
	private readonly static StringDictionary extendedProperties = new StringDictionary();
	private readonly static IDictionary<object, System.Type> classMaps = null;
}
}
