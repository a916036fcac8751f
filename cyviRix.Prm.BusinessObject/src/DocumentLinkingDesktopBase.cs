/*
 * Defines the DocumentLinkingDesktop entity over a view of four columns: a folder type Guid, a
 * folder name and two counts. The partial entity class inherits from DocumentLinkingDesktopBase,
 * whose properties only read the underlying DataRow and offer no setters.
 * DocumentLinkingDesktopRelation and DocumentLinkingDesktopFactory wrap the generic Neo relation
 * and view-factory calls so that they return typed lists and objects. The factory finds rows by
 * key, qualifier or stored procedure; the context fills DataRows shaped by
 * DocumentLinkingDesktopMap.WriteBasicSchema; and the entity reads its values from those rows. The
 * map declares no relations, no unique indexes and IsView true.
 */
using System; 
using System.Xml.XPath;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Xml.Schema;
using System.Security.Cryptography;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject
{
	#region Entity
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class DocumentLinkingDesktop:DocumentLinkingDesktopBase
	{
	}
	#endregion
	
	#region Entity Base
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DocumentLinkingDesktopBase: EntityObject<DocumentLinkingDesktop>
	{
		/// <summary>
		/// Binds the entity to an existing DataRow and its ObjectContext. All property reads go
		/// through this row.
		/// </summary>
		public DocumentLinkingDesktopBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		#region Properties
		public virtual System.Guid DocumentLinkingFolderTypeUid
		{
			get
			{
				// The key and FolderName pass false while the two counts pass true. This matches
				// which columns IsRequired marks as required.
				return GetRowValue<System.Guid>("DocumentLinkingFolderTypeUid", false);
			}
		}
		public virtual System.String FolderName
		{
			get
			{
				return GetRowValue<System.String>("FolderName", false);
			}
		}
		public virtual System.Int32 UnlinkedCount
		{
			get
			{
				return GetRowValue<System.Int32>("UnlinkedCount", true);
			}
		}
		public virtual System.Int32 ProcessCount
		{
			get
			{
				return GetRowValue<System.Int32>("ProcessCount", true);
			}
		}
		#endregion
		
		#region Map Functions
		/// <summary>
		/// Runs under the context's read lock for this table name. An unknown property name returns
		/// false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{ 
				case "DocumentLinkingFolderTypeUid": return Row["DocumentLinkingFolderTypeUid"]==DBNull.Value;
				case "FolderName": return Row["FolderName"]==DBNull.Value;
				case "UnlinkedCount": return Row["UnlinkedCount"]==DBNull.Value;
				case "ProcessCount": return Row["ProcessCount"]==DBNull.Value;
				default: return false;
				}
			});
		}

		/// <summary>
		/// Checks only the two required counts. A null key or null FolderName still counts as
		/// complete. This reads Row directly, without the lock used by IsDBNullValue.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row["UnlinkedCount"] == DBNull.Value) return false;
				if (Row["ProcessCount"] == DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// Nullable columns return null for DBNull instead of calling their getters. Names not
		/// listed here go to the base entity.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			case "DocumentLinkingFolderTypeUid": return DocumentLinkingFolderTypeUid;
			case "FolderName": return Row["FolderName"] == DBNull.Value?null:this.FolderName;
			// The cast to object lets the conditional mix null with an Int32, boxing the count.
			case "UnlinkedCount": return Row["UnlinkedCount"] == DBNull.Value?null:(object)this.UnlinkedCount;
			case "ProcessCount": return Row["ProcessCount"] == DBNull.Value?null:(object)this.ProcessCount;
			default: return base.GetProperty(propName);
			}
		}
		#endregion
	}
	#endregion
	
	#region Relation
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DocumentLinkingDesktopRelation : ObjectRelationBase<DocumentLinkingDesktop>
	{
		public DocumentLinkingDesktopRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public DocumentLinkingDesktopRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// Hides the base method so callers get a typed list, copied from the relation and made
		/// read-only.
		/// </summary>
		public new IEntityObjectList<DocumentLinkingDesktop> GetReadOnlyList()
		{
			IEntityObjectList<DocumentLinkingDesktop> list = ObjectContext.EntityMapFactory.CreateEntityList<DocumentLinkingDesktop>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public new IEntityObjectList<DocumentLinkingDesktop> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<DocumentLinkingDesktop> list = ObjectContext.EntityMapFactory.CreateEntityList<DocumentLinkingDesktop>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public new IEntityObjectList<DocumentLinkingDesktop> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<DocumentLinkingDesktop> list = ObjectContext.EntityMapFactory.CreateEntityList<DocumentLinkingDesktop>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public new IEntityObjectList<DocumentLinkingDesktop> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<DocumentLinkingDesktop> list = ObjectContext.EntityMapFactory.CreateEntityList<DocumentLinkingDesktop>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Casts the base result, so the base is expected to return a list of
		/// DocumentLinkingDesktop.
		/// </summary>
		public new IEntityObjectList<DocumentLinkingDesktop> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<DocumentLinkingDesktop>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
	
	#region Factory
	/// <summary>
	/// Factory over the view. Lookups take the single Guid key column.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DocumentLinkingDesktopFactory : ObjectFactoryView<DocumentLinkingDesktop>
	{
		public DocumentLinkingDesktopFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Wraps the Guid in a one-element key array and calls ReloadObject. FindObject below uses
		/// the same array with the base FindObject.
		/// </summary>
		public new DocumentLinkingDesktop ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new Object[] {arg0});
		}
		public new DocumentLinkingDesktop FindObject(System.Guid arg0)
		{
			return base.FindObject(new Object[] {arg0});
		}
		public new IEntityObjectList<DocumentLinkingDesktop> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Qualifier.Format fills the format string with the parameters before the search runs.
		/// </summary>
		public new IEntityObjectList<DocumentLinkingDesktop> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the rows to typed
		/// entities.
		/// </summary>
		public new IEntityObjectList<DocumentLinkingDesktop> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<DocumentLinkingDesktop>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<DocumentLinkingDesktop> FindAllObjects()
		{
			return (IEntityObjectList<DocumentLinkingDesktop>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the base factory to replace the list loaded by the
		/// stored procedure.
		/// </summary>
		public new IEntityObjectList<DocumentLinkingDesktop> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<DocumentLinkingDesktop>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion
	
	#region Map
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DocumentLinkingDesktopMap:EntityMap 
    {
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<DocumentLinkingDesktop> entList = new EntityObjectList<DocumentLinkingDesktop>();
			if (list != null)
			{
				entList.AddRange(list);
			}
			return entList;
		}
		
		public override Type ObjectType
		{
			get { return typeof(DocumentLinkingDesktop); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<DocumentLinkingDesktop>); }
		}
		
		public override string TableName
		{
			get { return "DocumentLinkingDesktop"; }
		}
		/// <summary>
		/// The folder type Guid is the only key column.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
								"DocumentLinkingFolderTypeUid", 
							};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; } 
		}
		
		private static readonly string[] columns = new string[] {
			"DocumentLinkingFolderTypeUid",		"FolderName",		"UnlinkedCount",		"ProcessCount" };
		
		public override string[] Columns
		{
			get { return columns; } 
		}
		
		private static readonly string[] attributes = new string[] {
			"DocumentLinkingFolderTypeUid",
			"FolderName",
			"UnlinkedCount",
			"ProcessCount"
		};
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		private static readonly string[] relations = new string[] {
		};
		public override string[] Relations
		{
			get { return relations; } 
		}

		private static readonly string[] uniqueindexes = new string[]{
		};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				default: return null;
			}
		}
		private static readonly string[] largeProperties = new string[] { };
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		private static readonly IDictionary<object,Type> classMaps = null;
		public override IDictionary<object,Type> ClassMaps 
		{
			get { return classMaps; }
		}

		/// <summary>
		/// The view has no relations, so an empty table is returned.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
        
		/// <summary>
		/// Marks the map as a view.
		/// </summary>
		public override bool IsView
		{
			get { return true; } 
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

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer(); 
		}
		
		/// <summary>
		/// The key column is unique but allows nulls; FolderName is nullable, and the counts get no
		/// explicit nullability setting.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("DocumentLinkingFolderTypeUid", typeof(System.Guid));
			column.Unique = true;
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FolderName", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("UnlinkedCount", typeof(System.Int32));
			
			column = table.Columns.Add("ProcessCount", typeof(System.Int32));
			
			table.PrimaryKey = new DataColumn[] { table.Columns["DocumentLinkingFolderTypeUid"] };
			// Setting PrimaryKey turns AllowDBNull off for the key column, so nulls must be
			// re-enabled afterwards. Moving this line above PrimaryKey would leave the column
			// non-nullable.
			table.Columns["DocumentLinkingFolderTypeUid"].AllowDBNull = true;
		}
		#region IEntityMap Members

		public override bool HasColumn(string propName)
		{
			foreach(string prop in columns)
			{
				if (prop == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only the counts are required, which is the same pair that IsComplete checks.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "UnlinkedCount": return true;
			case "ProcessCount": return true;
			default: return false;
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
	
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			// FolderName is limited to 255 characters; the other columns give -1.
			case "FolderName": return 255;
			default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown property name throws ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "DocumentLinkingFolderTypeUid": return "UNIQUEIDENTIFIER";
			case "FolderName": return "VARCHAR";
			case "UnlinkedCount": return "INTEGER";
			case "ProcessCount": return "INTEGER";
			default: throw new ApplicationException("Unable to find property "+propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "DocumentLinkingFolderTypeUid": return typeof(System.Guid);
			case "FolderName": return typeof(System.String);
			case "UnlinkedCount": return typeof(System.Int32);
			case "ProcessCount": return typeof(System.Int32);
			default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			default: return null;
			}
		}

		#region XML Property Management
		/// <summary>
		/// No property has an XML root name, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			default: throw new ApplicationException("Unable to find property " + propName);
			
			}
		}
		#endregion
		
		#endregion
    }
	#endregion
	
}
