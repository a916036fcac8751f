/*
 * Describes the AccessControl entity to the Neo framework as a read-only view, and gives a typed
 * factory to query it. The static arrays feed the Columns, Attributes and PrimaryKeyColumns
 * properties and the HasColumn scan. WriteBasicSchema builds a DataTable whose six columns and
 * two-part key match those arrays. The Schema Access overrides answer per-property questions by
 * name. The factory casts each base-class result to AccessControl or to a typed list, and takes
 * the two key parts in the order given by pkcolumns.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region Map

	[ExcludeFromCodeCoverage]
	public class AccessControlMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Key order matters: ParentObjectUid comes first and ObjectUid second, the same order used
		/// by the PrimaryKey array in WriteBasicSchema and by the key arrays built in the factory's
		/// FindObject and ReplaceObject.
		/// </summary>
		private static readonly string[] pkcolumns      = new string[] { "ParentObjectUid","ObjectUid" };
		/// <summary>
		/// Columns and attributes list the same six names in the same order, but HasColumn scans
		/// only this array.
		/// </summary>
		private static readonly string[] columns        = new string[] { "UserPRMUid","SecurityUid","ParentObjectUid","ObjectUid","ObjectName","Permission" };
		private static readonly string[] attributes     = new string[] { "UserPRMUid","SecurityUid","ParentObjectUid","ObjectUid","ObjectName","Permission" };
		private static readonly string[] relations      = new string[] {  };
		private static readonly string[] uniqueindexes  = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Left null, like the null from ClassMapColumn, so ClassMaps hands callers a null
		/// reference rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps     = null;

		/// <summary>
		/// Always returns a new typed list. A null input gives an empty list rather than null, and
		/// other input is added through the EntityObjectCollection view's AddRange.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<AccessControl> newList = new Neo.Framework.EntityObjectList<AccessControl>();
			if (list != null)
			{
				((Neo.Framework.EntityObjectCollection<AccessControl>)newList).AddRange(list);
			}
			return newList;       }
		public override Type ObjectType { get { return typeof(AccessControl); } }
		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<AccessControl>); } }
		public override string TableName { get { return "AccessControl"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// True here, which matches the factory deriving from ObjectFactoryView; that factory has
		/// no CreateObject overload taking a key.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, which is consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{ 

			return null; 

		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#region Create Schema

		/// <summary>
		/// An empty map, consistent with the empty relations array and with GetPropertyRelationInfo
		/// returning null for every name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
            IDictionary map = new Hashtable(0);
			return map;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			 return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Column CLR types match GetPropertyType. Every column except ObjectUid is explicitly
		/// marked nullable.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column = null;

			column = table.Columns.Add("UserPRMUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecurityUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ParentObjectUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ObjectUid", typeof(System.Guid));
			column = table.Columns.Add("ObjectName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Permission", typeof(System.Int32));
			column.AllowDBNull = true;
			
			// Assigning DataTable.PrimaryKey sets AllowDBNull to false on both key columns. The
			// next line must therefore come after it to make ParentObjectUid nullable again;
			// ObjectUid stays non-null, in line with IsRequired.
			table.PrimaryKey = new DataColumn[] { table.Columns["ParentObjectUid"],table.Columns["ObjectUid"] };
			table.Columns["ParentObjectUid"].AllowDBNull = true;
			            
		}

		#endregion

		#region Schema Access

			/// <summary>
			/// A linear, case-sensitive ordinal match over the six column names; for example,
			/// "objectuid" returns false.
			/// </summary>
			public override bool HasColumn(string propName)
			{
				foreach (string column in columns) 
         		{ 
             		if (column == propName) return true;
    			}
 
				return false;
			}

			/// <summary>
			/// Only ObjectUid is reported as required, even though ParentObjectUid is part of the
			/// key.
			/// </summary>
			public override bool IsRequired(string propName)
			{
				if (propName == "ObjectUid")
				{
					return true;
				}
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
			/// Only ObjectName has a size (50). Every other name, including unknown ones, gets -1.
			/// </summary>
			public override int GetPropertyMaxSize(string propName)
			{
				if (propName == "ObjectName")
				{
					return 50;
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
				return Neo.Core.DateTimeBehavior.None;
			}

			/// <summary>
			/// Gives the database type name for each column. An unknown name throws
			/// ApplicationException here, whereas GetPropertyType passes unknown names to the base
			/// class.
			/// </summary>
			public override string GetPropertyTypeName(string propName)
			{
				string typeName;
				switch (propName)
				{
		     		case "UserPRMUid":
		             	typeName = "UNIQUEIDENTIFIER";
		             	break;
		     		case "SecurityUid":
		             	typeName = "UNIQUEIDENTIFIER";
		             	break;
		     		case "ParentObjectUid":
		             	typeName = "UNIQUEIDENTIFIER";
		             	break;
		     		case "ObjectUid":
		             	typeName = "UNIQUEIDENTIFIER";
		             	break;
		     		case "ObjectName":
		             	typeName = "VARCHAR";
		             	break;
		     		case "Permission":
		             	typeName = "INTEGER";
		             	break;
		     		default:
		             	throw new System.ApplicationException("Unable to find property " + propName);
				}
				return typeName;
			}


			public override System.Type GetPropertyType(string propName)
			{
				switch (propName)
				{
		     		case "UserPRMUid":
		         		return typeof(System.Guid);

		     		case "SecurityUid":
		         		return typeof(System.Guid);

		     		case "ParentObjectUid":
		         		return typeof(System.Guid);

		     		case "ObjectUid":
		         		return typeof(System.Guid);

		     		case "ObjectName":
		         		return typeof(System.String);

		     		case "Permission":
		         		return typeof(System.Int32);

					default: return base.GetPropertyType(propName);
				}
			}

			public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
			{
				return null;

			}

			/// <summary>
			/// Every branch throws ApplicationException, so no property name, known or unknown,
			/// yields a root name.
			/// </summary>
			public override string GetXmlPropertyRootName(string propName) 
			{
				switch (propName) 
				{
		     		case "UserPRMUid": throw new System.ApplicationException("Unable to find property " + propName);
		     		case "SecurityUid": throw new System.ApplicationException("Unable to find property " + propName);
		     		case "ParentObjectUid": throw new System.ApplicationException("Unable to find property " + propName);
		     		case "ObjectUid": throw new System.ApplicationException("Unable to find property " + propName);
		     		case "ObjectName": throw new System.ApplicationException("Unable to find property " + propName);
		     		case "Permission": throw new System.ApplicationException("Unable to find property " + propName);
		     		default: throw new System.ApplicationException("Unable to find property " + propName);
				}
			}
		#endregion
	}

	#endregion

	#region Factory

	[ExcludeFromCodeCoverage]
	public class AccessControlFactory : Neo.Framework.ObjectFactoryView<AccessControl>
	{
		public AccessControlFactory (Neo.Core.ObjectContext context) : base(context) { }


		/// <summary>
		/// The arguments are packed in key order (ParentObjectUid, ObjectUid) and go through
		/// ReloadObject; the result is cast to AccessControl.
		/// </summary>
		public AccessControl ReplaceObject(System.Guid arg0, System.Guid arg1) { return (AccessControl) ReloadObject(new object[] { arg0, arg1 }); }

		public new AccessControl FindObject(System.Guid arg0, System.Guid arg1) { return (AccessControl)       base.FindObject(new object[] { arg0, arg1 }); }

		public new Neo.Core.IEntityObjectList<AccessControl> Find(Neo.Core.Qualifier q) { return (Neo.Core.IEntityObjectList<AccessControl>) base.Find(q); }

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then calls the typed
		/// Find(Qualifier) overload above.
		/// </summary>
		public new Neo.Core.IEntityObjectList<AccessControl> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<AccessControl>) Find(qualifier);
		}
		/// <summary>
		/// Runs the named stored procedure through the base FindStoredProcedure and casts its
		/// result to a typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<AccessControl> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<AccessControl>) FindStoredProcedure(sSPName, args);
        }

        public new Neo.Core.IEntityObjectList<AccessControl> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<AccessControl>) base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the other lookups, this goes through the shared Context rather than the factory
        /// base.
        /// </summary>
        public Neo.Core.IEntityObjectList<AccessControl> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<AccessControl>)Context.ReplaceEntityList(sSPName, args);
        }
    }

	#endregion
}
