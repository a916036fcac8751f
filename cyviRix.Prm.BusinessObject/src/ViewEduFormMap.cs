/*
 * Gives the framework what it needs to load the ViewEduForm view: a factory whose lookups pass
 * through to the base view factory or the context, and a map that lists the view's five columns
 * with their types and sizes. In the map every column is optional: none is required and each
 * DataTable column, the key included, has AllowDBNull set to true. New keys come from
 * NewGuidPkInitializer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region View Factory Class
	/// <summary>
	/// Lookup entry point for ViewEduForm objects in one ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class ViewEduFormFactory : ObjectFactoryView<ViewEduForm>
	{
		public ViewEduFormFactory(Neo.Core.ObjectContext context) : base(context) {}

		#region Find Methods
		//------------------------------
		//FindObject
		//------------------------------
		public ViewEduForm ReplaceObject(System.Guid arg0)
		{
			// The single Guid key is wrapped in an array because ReloadObject takes the full
			// primary key as an object array.
			return ReloadObject(new object[]{ arg0 });
		}

	
		public ViewEduForm FindObject(System.Guid arg0)
		{
			return (ViewEduForm) FindObject(new object[]{arg0});
		}

		
		//------------------------------
		//Find with a Qualifier object
		//------------------------------
        public Neo.Core.IEntityObjectList<ViewEduForm> Find(Neo.Core.Qualifier q)
        {
            // Returns the base result as-is, with no cast.
            return base.Find(q);
        }

        public Neo.Core.IEntityObjectList<ViewEduForm> Find(string qualifierFormat, params object[] parameters) 
        {
            // The format string and parameters become a Qualifier, which then runs through the
            // same base Find.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
        }

        //------------------------------
        //Find with a stored procedure and paraters
        //------------------------------
        public Neo.Core.IEntityObjectList<ViewEduForm> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments and casts the result to a
            // ViewEduForm list.
            return (Neo.Core.IEntityObjectList<ViewEduForm>)FindStoredProcedure(sSPName, args);
        }

		public Neo.Core.IEntityObjectList<ViewEduForm> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ViewEduForm>)base.FindAllObjects();
        }
    
		/// <summary>
		/// Delegates to the context, passing the procedure name and arguments unchanged.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewEduForm> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ViewEduForm>)this.Context.ReplaceEntityList(sSPName, args);
        }
		#endregion
	}	
	#endregion


#region EntityMap Class
	/// <summary>
	/// Schema description for the five-column ViewEduForm view.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class ViewEduFormMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list.
		/// </summary>
		override public Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) 
		{
			Neo.Framework.EntityObjectList<ViewEduForm> rc = new Neo.Framework.EntityObjectList<ViewEduForm>();
			if(list != null) rc.AddRange(list);
			return rc;
		}

		#region EntityMap Abstract Members
		public override System.Type ObjectType { get { return typeof(ViewEduForm); } }
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ViewEduForm>);} }
		public override string TableName { get { return "ViewEduForm"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Marks the source as a view, not a table or UDF view.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return @""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {get{return extendedProperties;}}

		/// <summary>
		/// EduFormUid is the only key column.
		/// </summary>
		static readonly string[] pkcolumns = new string[]{ "EduFormUid" };
		/// <summary>
		/// Columns and attributes hold the same five names; HasColumn searches this array.
		/// </summary>
		static readonly string[] columns = new string[]{ "EduFormUid", "Name", "Inactive", "ExternalID", "AttachmentContentType" };
		static readonly string[] attributes = new string[]{ "EduFormUid", "Name", "Inactive", "ExternalID", "AttachmentContentType" };
		static readonly string[] relations = new string[0];
		static readonly string[] uniqueindexes = new string[0];
		static readonly string[] largeProperties = new string[0];
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		static readonly IDictionary<object, System.Type> classMaps = null;

		#endregion

		#region additional EntityMap overrides

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary rd = new System.Collections.Hashtable(0);
			return rd;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
	return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Each column is added with AllowDBNull set to true, and EduFormUid is also marked unique.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("EduFormUid", typeof(System.Guid));
			column.Unique = true;
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttachmentContentType", typeof(string));
			column.AllowDBNull = true;
			// After the key is assigned, AllowDBNull on EduFormUid is set to true again.
			table.PrimaryKey = new DataColumn[]{table.Columns["EduFormUid"] };
			table.Columns["EduFormUid"].AllowDBNull = true;
		}

 
		/// <summary>
		/// Linear, case-sensitive match against the five column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string i in columns) if(i == propName) return true;
			return false;
		}

		/// <summary>
		/// No property of this view is required.
		/// </summary>
		public override bool IsRequired(string propName)			
		{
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
		/// Name allows 100 characters, ExternalID 25 and AttachmentContentType 50; other names give
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)	
		{
			switch(propName)
			{
				case "Name":
					return 100;
				case "ExternalID":
					return 25;
				case "AttachmentContentType":
					return 50;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)	
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw rather than falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "EduFormUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "ExternalID":
					return "VARCHAR";
				case "AttachmentContentType":
					return "VARCHAR";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Each of the five columns maps to Guid, string or bool; other names go to the base class.
		/// </summary>
		public override System.Type GetPropertyType(string propName)	
		{
			switch(propName)
			{
				case "EduFormUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "ExternalID":
					return typeof(string);
				case "AttachmentContentType":
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}
 
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// The view has no XML columns, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
	}
	#endregion
}
