/*
 * Describes the EmailTracking table to the Neo framework: its ten columns, the single Guid key,
 * two child relations, and each column's nullability, size and SQL type. WriteBasicSchema and
 * WriteRelations build the matching DataTable columns and DataSet relations. The per-property
 * switches answer questions by name for the framework. These names must stay in step with
 * EmailTrackingBase, whose properties, IsComplete and relation constructors use the same strings.
 * The table is reported as a plain table, not a view, with no custom insert, update or delete
 * commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EmailTrackingMap : EntityMap 
	{
		/// <summary>
		/// A single entry, so factory lookups pass a one-element key array.
		/// </summary>
		private static readonly string[] pkcolumns = {"EmailTrackingUid",};
		
		/// <summary>
		/// Builds a typed list for the framework, and a null input gives an empty list. The cast to
		/// EntityObjectCollection makes AddRange available on the new list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
		    EntityObjectList<EmailTracking> l = new EntityObjectList<EmailTracking>();
		    //if enum is null caller wants empty list
		    if (list != null) ((EntityObjectCollection<EmailTracking>)l).AddRange(list);

		    return (IEntityObjectList)l;
		}		

		/// <summary>
		/// The spelling must match the row columns EmailTrackingBase reads, since HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = 
		{
			"EmailTrackingUid",
			"ListenerAqn",
			"ListenerArgs",
			"SubjectExtract",
			"BodyExtract",
			"RequestContent",
			"EmailName",
			"EmailAddress",
			"LastModifiedByUid",
			"LastModifiedDate",
			
		};

		/// <summary>
		/// Holds the same ten names as columns, so every column is also exposed as an attribute.
		/// </summary>
		private static readonly string[] attributes = 
		{
			"EmailTrackingUid",
			"ListenerAqn",
			"ListenerArgs",
			"SubjectExtract",
			"BodyExtract",
			"RequestContent",
			"EmailName",
			"EmailAddress",
			"LastModifiedByUid",
			"LastModifiedDate",
			
		};
		
		/// <summary>
		/// Each name must equal a key that GetRelationInfos adds and a name passed to AddRelation
		/// in EmailTrackingBase.
		/// </summary>
		private static readonly string[] relations = 
		{
			
			"EmailResponseEmailTracking",
			
			"EmailStatusEmailTracking",
		};
		
		/// <summary>
		/// Empty, and GetUniqueIndexColumns returns null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = 
		{
		};
		
	    private static readonly string[] largeProperties = 
		{
		};

		private static readonly StringDictionary extendedProperties = 
		new StringDictionary();
				
		/// <summary>
		/// Null, and ClassMapColumn is null too, so the ClassMaps property returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;



		///<summary>
		///Returns all keys (note: do not mistake with primary key) associated with the given table.
		///The key of the dictionary is the relation name, and the value of dictionary is the relation info
		///</summary>
		protected override IDictionary GetRelationInfos()
		{
			// Sized for the two relations. Both join EmailTrackingUid here to the column of the
			// same name in the child table. EmailResponse cascades deletes, and EmailStatus uses
			// Rule.None for both update and delete.
			IDictionary dictKeys = new Hashtable(2);
			dictKeys.Add("EmailResponseEmailTracking", new RelationInfo(Factory, typeof(EmailTracking), typeof(EmailResponse) , "EmailTrackingUid", "EmailTrackingUid", Rule.None, Rule.Cascade)); 
			dictKeys.Add("EmailStatusEmailTracking", new RelationInfo(Factory, typeof(EmailTracking), typeof(EmailStatus) , "EmailTrackingUid", "EmailTrackingUid", Rule.None, Rule.None)); 
			return dictKeys;
		}
		
		public override IPkInitializer GetPkInitializer() 
		{ 
			// A new initializer object is returned on each call.
			return new NewGuidPkInitializer();
		}
		
		///<summary>
		///Methods below are implementation of required abstract methods in EntityMap.
		///</summary>
		#region EntityMap Implementation
		protected override void WriteBasicSchema(DataTable table) 
		{
			
			
			// Marked unique here, and it becomes the table's primary key at the end of the method,
			// which in a DataTable also forbids null.
			DataColumn col0 = table.Columns.Add("EmailTrackingUid", typeof(System.Guid));			
			
			
			col0.Unique = true;
			
			
			
			
			DataColumn col1 = table.Columns.Add("ListenerAqn", typeof(System.String));			
			
			
			
			
			
			DataColumn col2 = table.Columns.Add("ListenerArgs", typeof(System.String));			
			
			
			
			
			
			DataColumn col3 = table.Columns.Add("SubjectExtract", typeof(System.String));			
			
			
			
			
			
			// SubjectExtract, BodyExtract, EmailName and LastModifiedByUid are the columns
			// explicitly allowed to be null, matching the names IsRequired reports false for.
			col3.AllowDBNull = true;
			
			
			
			DataColumn col4 = table.Columns.Add("BodyExtract", typeof(System.String));			
			
			
			
			
			
			col4.AllowDBNull = true;
			
			
			
			DataColumn col5 = table.Columns.Add("RequestContent", typeof(System.String));			
			
			
			
			
			
			DataColumn col6 = table.Columns.Add("EmailName", typeof(System.String));			
			
			
			
			
			
			col6.AllowDBNull = true;
			
			
			
			DataColumn col7 = table.Columns.Add("EmailAddress", typeof(System.String));			
			
			
			
			
			
			DataColumn col8 = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));			
			
			
			
			
			
			col8.AllowDBNull = true;
			
			
			
			// Holds the UTC value EmailTrackingBase writes; conversion to local time happens only
			// in the property getter.
			DataColumn col9 = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));			
			
			
			table.PrimaryKey = new DataColumn[] { table.Columns["EmailTrackingUid"] };

		}
		/// <summary>
		/// A relation is added only when it is not yet in the DataSet and its child table is
		/// present. The method can therefore run again, or before the child table is loaded,
		/// without adding a relation twice. Relation names follow the Parent*Child.Column pattern.
		/// </summary>
		protected override void WriteRelations(DataTable table) 
		{
			DataRelation relation;
			
			// EmailResponse
			if (table.DataSet.Relations["EmailTracking*EmailResponse.EmailTrackingUid"] == null && table.DataSet.Tables.Contains("EmailResponse"))
			{
				relation = table.DataSet.Relations.Add("EmailTracking*EmailResponse.EmailTrackingUid",
					table.DataSet.Tables["EmailTracking"].Columns["EmailTrackingUid"],
        			table.DataSet.Tables["EmailResponse"].Columns["EmailTrackingUid"]);
	
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting an EmailTracking row in the DataSet also deletes its EmailResponse
				// rows. The EmailStatus relation below takes no action on its child rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			
			
			// EmailStatus
			if (table.DataSet.Relations["EmailTracking*EmailStatus.EmailTrackingUid"] == null && table.DataSet.Tables.Contains("EmailStatus"))
			{
				relation = table.DataSet.Relations.Add("EmailTracking*EmailStatus.EmailTrackingUid",
					table.DataSet.Tables["EmailTracking"].Columns["EmailTrackingUid"],
        			table.DataSet.Tables["EmailStatus"].Columns["EmailTrackingUid"]);
	
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			
		}

		/// <summary>
		/// A linear, case-sensitive scan of the columns array, so for example "emailaddress"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string c in columns)
			{
				if (c == propName) return true;
			}
			return false;
		}
        
		/// <summary>
		/// Six columns are required: the five IsComplete checks plus LastModifiedDate.
		/// </summary>
		public override bool IsRequired(string propName) 
		{
			switch(propName) 
			{
				
				case "EmailTrackingUid" :
					return true;
					
				case "ListenerAqn" :
					return true;
					
				case "ListenerArgs" :
					return true;
					
				case "RequestContent" :
					return true;
					
				case "EmailAddress" :
					return true;
					
				case "LastModifiedDate" :
					return true;
					
					
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName) 
		{
			switch(propName) 
			{
				
				default:
					return false;
			}
		}
		

		public override bool IsLargeProperty(string propName) 
		{
			switch(propName) 
			{
				default:
					return false;
			}
		}
		
			
		/// <summary>
		/// Gives the VARCHAR column lengths, for example 42 for EmailName and 512 for ListenerAqn.
		/// TEXT, Guid and DateTime columns and unknown names return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName) 
			{
				
				
				case "ListenerAqn" :
					return 512;
					
				case "SubjectExtract" :
					return 50;
					
				case "BodyExtract" :
					return 50;
					
				case "EmailName" :
					return 42;
					
				case "EmailAddress" :
					return 255;
					
				
				default:
					return -1;
			}
			
		}
		
		/// <summary>
		/// No column has a scale or a precision, so this method and GetPropertyPrecision return -1
		/// for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName) 
			{
				
				default:
					return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) 
			{
				
				default:
					return -1;
			}
		}		
		
		/// <summary>
		/// Both branches return None, so every property, LastModifiedDate included, gets
		/// DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) 
			{
				
				
				case "LastModifiedDate" :
					return DateTimeBehavior.None;
					
				
				default:
					return DateTimeBehavior.None;
			}
			
		}

		/// <summary>
		/// Returns the SQL type of each column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName) 
			{
				
				case "EmailTrackingUid" :
					return "UNIQUEIDENTIFIER";
					
				case "ListenerAqn" :
					return "VARCHAR";
					
				case "ListenerArgs" :
					return "TEXT";
					
				case "SubjectExtract" :
					return "VARCHAR";
					
				case "BodyExtract" :
					return "VARCHAR";
					
				case "RequestContent" :
					return "TEXT";
					
				case "EmailName" :
					return "VARCHAR";
					
				case "EmailAddress" :
					return "VARCHAR";
					
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
					
				case "LastModifiedDate" :
					return "DATETIME";
					
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName) 
			{
				
				case "EmailTrackingUid" :
					return typeof(System.Guid);
					
				case "ListenerAqn" :
					return typeof(System.String);
					
				case "ListenerArgs" :
					return typeof(System.String);
					
				case "SubjectExtract" :
					return typeof(System.String);
					
				case "BodyExtract" :
					return typeof(System.String);
					
				case "RequestContent" :
					return typeof(System.String);
					
				case "EmailName" :
					return typeof(System.String);
					
				case "EmailAddress" :
					return typeof(System.String);
					
				case "LastModifiedByUid" :
					return typeof(System.Guid);
					
				case "LastModifiedDate" :
					return typeof(System.DateTime);
					
					
				default:
					return base.GetPropertyType(propName);
					
			}
		}
		
		

		/// <summary>
		/// No property maps to a relation here, so every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) 
			{
				
				default:
					return null;
			}
		}

		/// <summary>
		/// No case is listed, so every name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				
	

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion	
		
		#region Public Properties
		public override Type ObjectType
		{
			get { return (typeof(EmailTracking)); }
		}

		public override Type ObjectTypeList
		{
			get { return (typeof(EntityObjectList<EmailTracking>)); }
		}
		
		public override string TableName
		{
			get { return ("EmailTracking"); }
		}
		
		public override string[] PrimaryKeyColumns
		{
			get { return (pkcolumns); }
		}
	
		public override string[] Columns
		{
			get { return (columns); }
		}
		
		public override string[] Attributes
		{
			get { return (attributes); }
		}

		public override string[] Relations
		{
			get { return (relations); }
		}

		public override string[] LargeProperties
		{
			get { return (largeProperties); }
		}
				
		public override IDictionary<object, Type> ClassMaps
		{
			get { return (classMaps); }
		}

		public override bool IsView
		{
			get { return (false); }
		}

        public override bool IsUDFView
		{ 
			get { return (false); }
		}

		public override bool CustomUpdateCommand
		{ 
			get { return (false); }
		}
		
		public override bool CustomInsertCommand
		{
			get { return (false); }
		}		
		
		public override bool CustomDeleteCommand
		{
			get { return (false); }
		}
		
		public override string DatabaseSuffix
		{ 
			get { return (""); }
		}
		
		public override string ClassMapColumn
		{ 
			get { return null; }
		}
		
		public override string[] UniqueIndexes
		{
			get { return (uniqueindexes); }
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override StringDictionary ExtendedProperties
		{
			get { return (extendedProperties); }
		}
		#endregion

	}
}
