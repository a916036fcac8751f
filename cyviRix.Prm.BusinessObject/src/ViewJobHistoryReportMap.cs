/*
 * Describes the database view ViewJobHistoryReport to the Neo framework by overriding EntityMap.
 * It gives the view's seven columns, their SQL and CLR types, sizes and nullability, and its
 * single key JobHistoryUid. The static arrays at the bottom hold the column lists that
 * PrimaryKeyColumns, Columns and Attributes return and that HasColumn scans. WriteBasicSchema
 * builds matching DataTable columns, and the per-property switches must agree with it and with the
 * columns array, so adding a column means editing each of them. The map declares no relations,
 * unique indexes, large properties or class maps.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewJobHistoryReportMap : Neo.Framework.EntityMap 
	{
		/// <summary>
		/// Wraps the given entities in a list typed for ViewJobHistoryReport. A null argument
		/// yields an empty list rather than an error.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{ 
			var rel = new Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ViewJobHistoryReport>();
			if (list != null)
			{ 
				rel.AddRange(list);
			} 
			return rel;
		}
	
		public override System.Type ObjectType
		{  
			[System.Diagnostics.DebuggerStepThrough]
			get { return typeof(global::cyviRix.Prm.BusinessObject.ViewJobHistoryReport); }
		}    

		public override System.Type ObjectTypeList
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return typeof(Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ViewJobHistoryReport>); }
		} 

		public override string TableName
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return "ViewJobHistoryReport"; }
		} 

		/// <summary>
		/// Returns the shared static array itself, not a copy, so a caller that writes into it
		/// changes the key list for every instance of this map. Columns, Attributes, Relations,
		/// LargeProperties and UniqueIndexes do the same.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return pkcolumns; }
		} 

		public override string[] Columns
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return columns; }
		} 

		public override string[] Attributes
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return attributes; }
		} 

		public override string[] Relations
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return relations; }
		} 

		public override string[] LargeProperties
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return largeProperties; }
		} 

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return classMaps; }
		} 

		public override bool IsView
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return true; }
		} 
	
		public override bool IsUDFView
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return false; }
		} 
	
		public override bool CustomUpdateCommand
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return false; }
		}

		public override bool CustomInsertCommand
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return false; }
		}
	
		public override bool CustomDeleteCommand
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return false; }
		}
	
		public override string DatabaseSuffix
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return "";}
		}

		public override string ClassMapColumn
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return uniqueindexes; }
		}

		/// <summary>
		/// No unique indexes are declared, so every name gets null. That includes any entry of
		/// UniqueIndexes, which is empty anyway.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{ 
			switch (uniqueIndex)
			{ 
				default:
					return null;
			} 
		} 

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get { return extendedProperties; }
		} 

		/// <summary>
		/// Builds a fresh empty Hashtable on each call because the view has no relations.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		protected override IDictionary GetRelationInfos()
		{ 
			IDictionary hashTable = new Hashtable(0);
			return hashTable; 
		} 

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, for the Guid key column JobHistoryUid.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{ 
			return new Neo.Framework.NewGuidPkInitializer();
		} 

		/// <summary>
		/// Adds the seven columns in the same order as the columns array. Only DateStarted through
		/// NeedNotification get AllowDBNull set explicitly, and these are the four that IsRequired
		/// reports as optional. Assigning PrimaryKey last makes ADO.NET keep JobHistoryUid unique
		/// and non-null, on top of the Unique flag set when it was added.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		protected override void WriteBasicSchema(DataTable table)
		{ 
			DataColumn column; 
			column = table.Columns.Add("JobHistoryUid", typeof(System.Guid));
			column.Unique = true; 
			column = table.Columns.Add("JobScheduleUid", typeof(System.Guid));
			column = table.Columns.Add("DateStarted", typeof(System.DateTime));
			column.AllowDBNull = true; 
			column = table.Columns.Add("DateEnded", typeof(System.DateTime));
			column.AllowDBNull = true; 
			column = table.Columns.Add("JobInfo", typeof(string));
			column.AllowDBNull = true; 
			column = table.Columns.Add("NeedNotification", typeof(System.Int16));
			column.AllowDBNull = true; 
			column = table.Columns.Add("Name", typeof(string));

			table.PrimaryKey = new DataColumn[] { table.Columns["JobHistoryUid"] };
		} 

		/// <summary>
		/// Linear, case-sensitive scan of columns. For example, HasColumn("Name") is true, while
		/// HasColumn("name") and HasColumn(null) are false.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override bool HasColumn(string propName)
		{ 
			foreach(var item in columns)
			{ 
				if (item == propName)
				{
					return true; 
				}
			}

			return false; 
		}
	
		/// <summary>
		/// The three names that return true are exactly the columns WriteBasicSchema adds without
		/// an explicit AllowDBNull. Any other name, known or unknown, is reported as optional.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override bool IsRequired(string propName)
		{ 
			switch (propName)
			{ 
				case "JobHistoryUid":
					return true; 
				case "JobScheduleUid":
					return true; 
				case "Name":
					return true; 
				default:
					return false; 
			}
		} 

		[System.Diagnostics.DebuggerStepThrough]
		public override bool IsHidden(string propName)
		{ 
			switch (propName)
			{ 
				default:
					return false; 
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override bool IsLargeProperty(string propName)
		{ 
			switch (propName)
			{ 
				default:
					return false; 
			}
		}

		/// <summary>
		/// Only Name has a recorded length, 255, matching its VARCHAR type name. Every other name,
		/// known or not, gets -1.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override int GetPropertyMaxSize(string propName)
		{ 
			switch (propName)
			{ 
				case "Name":
					return 255; 
				default:
					return -1; 
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override int GetPropertyScale(string propName)
		{ 
			switch (propName)
			{ 
				default:
					return -1; 
			}
		}

		/// <summary>
		/// 5 is the digit count of the largest SMALLINT value, 32767, and SMALLINT is the SQL type
		/// of NeedNotification. Other names get -1.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override int GetPropertyPrecision(string propName)
		{ 
			switch (propName)
			{ 
				case "NeedNotification":
					return 5; 
				default:
					return -1; 
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{ 
			switch (propName)
			{ 
				// Both run dates are stored in UTC. Other columns get no date behavior.
				case "DateStarted":
					return Neo.Core.DateTimeBehavior.Utc; 
				case "DateEnded":
					return Neo.Core.DateTimeBehavior.Utc; 
				default:
					return Neo.Core.DateTimeBehavior.None; 
			}
		} 

		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException with the name
		/// in its message, instead of deferring to the base map.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override string GetPropertyTypeName(string propName)
		{ 
			switch (propName)
			{ 
				case "JobHistoryUid":
					return "UNIQUEIDENTIFIER"; 
				case "JobScheduleUid":
					return "UNIQUEIDENTIFIER"; 
				case "DateStarted":
					return "DATETIME"; 
				case "DateEnded":
					return "DATETIME"; 
				case "JobInfo":
					return "TEXT"; 
				case "NeedNotification":
					return "SMALLINT"; 
				case "Name":
					return "VARCHAR"; 
				default:
					throw new System.ApplicationException("Unable to find property " + propName); 
			}
		} 

		/// <summary>
		/// These CLR types repeat those given in WriteBasicSchema. Names outside the seven fall
		/// through to EntityMap's own lookup.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override System.Type GetPropertyType(string propName)
		{ 
			switch (propName)
			{ 
				case "JobHistoryUid":
					return typeof(System.Guid); 
				case "JobScheduleUid":
					return typeof(System.Guid); 
				case "DateStarted":
					return typeof(System.DateTime); 
				case "DateEnded":
					return typeof(System.DateTime); 
				case "JobInfo":
					return typeof(string); 
				case "NeedNotification":
					return typeof(System.Int16); 
				case "Name":
					return typeof(string); 
				default:
					return base.GetPropertyType(propName); 
			}
		} 

		/// <summary>
		/// The switch has only a default that breaks, so every name gets null, in line with the
		/// empty relations array.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{ 
			switch (propName)
			{ 
				default:
				break; 
			}

			return null; 
		} 

		/// <summary>
		/// Throws for every name, since no property here has an XML root name.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public override string GetXmlPropertyRootName(string propName)
		{ 
			switch (propName)
			{ 
				default:
					throw new System.ApplicationException("Unable to find property " + propName); 
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		public ViewJobHistoryReportMap() 
		{ 
		} 

		private static readonly string[] pkcolumns = new string[] { 
			"JobHistoryUid"}; 

		private static readonly string[] columns = new string[] { 
			"JobHistoryUid", 
			"JobScheduleUid", 
			"DateStarted", 
			"DateEnded", 
			"JobInfo", 
			"NeedNotification", 
			"Name"}; 

		private static readonly string[] attributes = new string[] { 
			"JobHistoryUid", 
			"JobScheduleUid", 
			"DateStarted", 
			"DateEnded", 
			"JobInfo", 
			"NeedNotification", 
			"Name"}; 

		private static readonly string[] relations = new string[] { 
		}; 

		private static readonly string[] uniqueindexes = new string[] { 
		}; 

		private static readonly string[] largeProperties = new string[] { 
		}; 

		/// <summary>
		/// One empty dictionary is shared by all instances. classMaps stays null, matching
		/// ClassMapColumn returning null.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	} 
}

#pragma warning restore 1591
