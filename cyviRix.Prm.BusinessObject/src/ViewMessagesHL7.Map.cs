using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Factory for class ViewMessagesHL7Factory.
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class ViewMessagesHL7Factory : ObjectFactoryView<ViewMessagesHL7>
    {
        /// <summary>
        /// Creates an instance of this factory. 
        /// </summary>
        /// <param name="context"></param>
        public ViewMessagesHL7Factory(Neo.Core.ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Reloads an object from the database and returns an instance of it.
        /// </summary>
        /// <param name="arg0">The object being requested.</param>
        /// <returns>An instance of that object.</returns>
        public ViewMessagesHL7 ReplaceObject(System.Guid arg0)
        {
            // Bypasses any cached copy and rereads the row by its single key column, Uid; a lookup
            // on any other value needs one of the Find methods.
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds an object from the database and returns an instance of it.
        /// </summary>
        /// <param name="arg0">The object being requested.</param>
        /// <returns>An instance of that object.</returns>
        public ViewMessagesHL7 FindObject(System.Guid arg0)
        {
            // The key array holds one element because PrimaryKeyColumns lists only Uid; adding a
            // key column would need a second argument here.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds a result set of object based on the qualifier string.
        /// </summary>  
		/// <param name="q">A Qualifier object that contains the selection criteria.</param>
		/// <returns>Returns a IEntityObjectList of ViewMessagesHL7 Business objects.</returns>
        public IEntityObjectList<ViewMessagesHL7> Find(Qualifier q)
        {
            return base.Find(q);
        }

		/// <summary>
		/// Finds a result set of ViewMessagesHL7 objects based on the qualifier string and arguments.
		/// </summary>
		/// <remarks>
		/// The qualifier string should be passed in using SQL syntax (including the WHERE keyword). 
		/// The arguments are referenced in the string using positional placeholders (i.e. {0}, {1}).  
		/// Placeholders that represent DateTime columns should passed using the system.dateTime datatype.  
		/// If the parameter values are not known until runtime, you should use the other Find method instead of 
		/// concatenating the values into the string.  The example below searches ViewMessagesHL7 objects.
		/// </remarks>
		/// <example>	
		/// <code>  
		/// IEntityObjectList TheObjectList = TheObjectFactory.Find(
		/// "WHERE LastName = 'Smith' AND Income &gt; {0} AND DateOfBirth &lt;= {1}", 50000, systemDateTime );  
		/// </code>  
		/// </example>
		/// <returns>Returns a IEntityObjectList of ViewMessagesHL7 Business Objects.</returns>
        public IEntityObjectList<ViewMessagesHL7> Find(string qualifierFormat, params object[] parameters)
        {
            // Values are bound through the placeholders rather than pasted into the text, so a
            // quote inside a parameter cannot change the query.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Fetches a list of new Business Objects from the stored procedure
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure</param>
        /// <param name="args">The passed in arguments for the sotred procedure</param>
        /// <returns>A EntityObjectList of ViewMessagesHL7 objects</returns>
        public IEntityObjectList<ViewMessagesHL7> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the procedure returns rows shaped like this view; a result of a
            // different shape fails at this cast, not at the call.
            return (IEntityObjectList<ViewMessagesHL7>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Finds all ViewMessagesHL7 objects in the database.
        /// </summary>
		/// <returns>Returns a IEntityObjectList of ViewMessagesHL7 Business Objects.</returns>
        public IEntityObjectList<ViewMessagesHL7> FindAllObjects()
        {
            return (IEntityObjectList<ViewMessagesHL7>)base.FindAllObjects();
        }

        /// <summary>
        /// fetches a list of new or modified Business Objects from the stored procedure and will replace any existing objects in the cache with the latest.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure</param>
        /// <param name="args">The passed in arguments for the sotred procedure</param>
        /// <returns>A EntityObjectList of ViewMessagesHL7 objects</returns>
        public IEntityObjectList<ViewMessagesHL7> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, objects already cached for the same keys are overwritten by
            // what the procedure returns.
            return (IEntityObjectList<ViewMessagesHL7>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }

    /// <summary>
    /// This is the entity map object used by the Business Framework.  It describes the database PK, Columns, Relations, etc. 
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class ViewMessagesHL7Map : EntityMap
    {
		/// <summary>
		/// A method used in constructing the specific list implementation of <see cref="ObjectList"/>.
		/// </summary>
		/// <param name="list">A list containing the objects which will populate the EntityObjectList.</param>
		/// <returns>an EntityObjectList instance</returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewMessagesHL7> bol = new EntityObjectList<ViewMessagesHL7>();
			// A null list gives an empty list rather than an exception; the cast is needed because
			// AddRange is reached through the collection type.
			if (list != null) ((EntityObjectCollection<ViewMessagesHL7>)bol).AddRange(list);
			return bol;
		}

		public override System.Type ObjectType { get { return typeof(ViewMessagesHL7); } }

		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewMessagesHL7>); } }

		public override string TableName { get { return  "ViewMessagesHL7"; } }

		private static readonly string[] pkcolumns = new string[] {  "Uid" };
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// The column list and the attribute list must stay in the same order and hold the same
        /// names, since HasColumn checks only this list and property access goes by these names.
        /// </summary>
        private static readonly string[] columns = new string[] { 
			 "Uid", "Type", "ViewXmlMessage", "XmlMessageText", "XmlMessage", "RawMessage", "StatusCode"
			 , "Status", "RetryTime", "RetryMinutes", "MessageControlID", "Error", "HL7PartnerMessageUid"
			 , "HL7PartnerUid", "Name", "MessageType", "LastModifiedDate", "InOut", "Reprocess", "Patient"
			 , "Provider", "ServiceSite", "Description", "Pharmacy", "VisitUid", "PatientUid", "ProviderUid"
			 , "ServiceSiteUid", "PharmacyUid"};
		public override string[] Columns { get { return columns; } }

        private static readonly string[] attributes = new string[] {
			 "Uid", "Type", "ViewXmlMessage", "XmlMessageText", "XmlMessage", "RawMessage", "StatusCode"
			 , "Status", "RetryTime", "RetryMinutes", "MessageControlID", "Error", "HL7PartnerMessageUid"
			 , "HL7PartnerUid", "Name", "MessageType", "LastModifiedDate", "InOut", "Reprocess", "Patient"
			 , "Provider", "ServiceSite", "Description", "Pharmacy", "VisitUid", "PatientUid", "ProviderUid"
			 , "ServiceSiteUid", "PharmacyUid"};
		public override string[] Attributes { get { return attributes; } }

		private static readonly string[] relations = new string[] {  };
        public override string[] Relations { get { return relations; } }
		
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary infos = new Hashtable(0);

			return infos;
		}

		private static readonly string[] uniqueindexes = new string[]  {  };

		private static readonly string[] largeProperties = new string[] { };
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Marked as a view and with no custom insert, update or delete commands, so the framework
		/// treats these objects as read-only rows.
		/// </summary>
		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return @""; } }

		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Null rather than empty: ClassMapColumn is null too, so every row maps to the one object
		/// type.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null; 
		public override System.Collections.Generic.IDictionary<object,System.Type> ClassMaps { get { return classMaps; } }

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// A new Guid is made for a new object's key, although rows from this view always arrive
		/// with their Uid already set.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns with no AllowDBNull line keep the DataTable default; the required set here
		/// should agree with IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			 
			col = table.Columns.Add("Uid", typeof(System.Guid)); 
			 
			// Uid is both unique and the primary key, so loading two rows with the same Uid into
			// one table throws.
			col.Unique = true; 
			col = table.Columns.Add("Type", typeof(int)); 
			 
			col = table.Columns.Add("ViewXmlMessage", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("XmlMessageText", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("XmlMessage", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("RawMessage", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("StatusCode", typeof(int)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("Status", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("RetryTime", typeof(System.DateTime)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("RetryMinutes", typeof(int)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("MessageControlID", typeof(int)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("Error", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("HL7PartnerMessageUid", typeof(System.Guid)); 
			 
			col = table.Columns.Add("HL7PartnerUid", typeof(System.Guid)); 
			 
			col = table.Columns.Add("Name", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("MessageType", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime)); 
			 
			col = table.Columns.Add("InOut", typeof(System.String)); 
			 
			col = table.Columns.Add("Reprocess", typeof(int)); 
			 
			col = table.Columns.Add("Patient", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("Provider", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("ServiceSite", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("Description", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("Pharmacy", typeof(System.String)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("VisitUid", typeof(System.Guid)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("PatientUid", typeof(System.Guid)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("ProviderUid", typeof(System.Guid)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid)); 
			col.AllowDBNull = true; 
			col = table.Columns.Add("PharmacyUid", typeof(System.Guid)); 
			col.AllowDBNull = true; 
      // The primary key is set after all columns are added because it refers to the Uid column by
      // name.
      table.PrimaryKey = new DataColumn[] { 
          table.Columns["Uid"]
      };
		}

		/// <summary>
		/// The search is case-sensitive and linear over the 29 names; a name differing only in case
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string columnName in columns)
				if(columnName == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
		  // These seven match the columns left non-nullable in WriteBasicSchema; every other
		  // column may be null.
		  switch (propName)
			{ 
				case "Uid": return true;
				case "Type": return true;
				case "HL7PartnerMessageUid": return true;
				case "HL7PartnerUid": return true;
				case "LastModifiedDate": return true;
				case "InOut": return true;
				case "Reprocess": return true;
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

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{ 
				case "Status": return 50; 
				case "Name": return 50; 
				case "MessageType": return 100; 
				case "InOut": return 7; 
				// These five text columns allow only 2 characters, far shorter than Status (50) or
				// MessageType (100).
				case "Patient": return 2; 
				case "Provider": return 2; 
				case "ServiceSite": return 2; 
				case "Description": return 2; 
				case "Pharmacy": return 2; 
			}

			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}

			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// A precision of 10 covers every int column, since the largest int, 2147483647,
				// has 10 digits.
				case "Type": return 10; 
				case "StatusCode": return 10; 
				case "RetryMinutes": return 10; 
				case "MessageControlID": return 10; 
				case "Reprocess": return 10; 
			}

			return -1;
		}
		
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Both dates are stored as UTC and shown in local time; a value entered in local
				// time would move by the UTC offset.
				case "RetryTime": return DateTimeBehavior.Utc;
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}

			// Any property not listed falls back to FixupLocal, including names that are not
			// columns.
			return DateTimeBehavior.Local;
		}
		
		public override string GetPropertyTypeName(string propName)
		{ 		  
		  switch (propName)
			{ 
				case "Uid": return "UNIQUEIDENTIFIER";
				case "Type": return "INTEGER";
				case "ViewXmlMessage": return "TEXT";
				case "XmlMessageText": return "TEXT";
				case "XmlMessage": return "TEXT";
				case "RawMessage": return "TEXT";
				case "StatusCode": return "INTEGER";
				case "Status": return "VARCHAR";
				case "RetryTime": return "DATETIME";
				case "RetryMinutes": return "INTEGER";
				case "MessageControlID": return "INTEGER";
				case "Error": return "TEXT";
				case "HL7PartnerMessageUid": return "UNIQUEIDENTIFIER";
				case "HL7PartnerUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "MessageType": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "InOut": return "VARCHAR";
				case "Reprocess": return "INTEGER";
				case "Patient": return "VARCHAR";
				case "Provider": return "VARCHAR";
				case "ServiceSite": return "VARCHAR";
				case "Description": return "VARCHAR";
				case "Pharmacy": return "VARCHAR";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "PharmacyUid": return "UNIQUEIDENTIFIER";
			}

			// An unknown name throws here, while GetPropertyType passes it to the base class and
			// GetPropertyRelationInfo returns null.
			throw new System.ApplicationException(string.Concat("Unable to find property ", propName));
		}

		public override System.Type GetPropertyType(string propName)
		{
		  switch (propName)
			{
				case "Uid": return typeof(System.Guid);
				case "Type": return typeof(int);
				case "ViewXmlMessage": return typeof(string);
				case "XmlMessageText": return typeof(string);
				case "XmlMessage": return typeof(string);
				case "RawMessage": return typeof(string);
				case "StatusCode": return typeof(int);
				case "Status": return typeof(string);
				case "RetryTime": return typeof(System.DateTime);
				case "RetryMinutes": return typeof(int);
				case "MessageControlID": return typeof(int);
				case "Error": return typeof(string);
				case "HL7PartnerMessageUid": return typeof(System.Guid);
				case "HL7PartnerUid": return typeof(System.Guid);
				case "Name": return typeof(string);
				case "MessageType": return typeof(string);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "InOut": return typeof(string);
				case "Reprocess": return typeof(int);
				case "Patient": return typeof(string);
				case "Provider": return typeof(string);
				case "ServiceSite": return typeof(string);
				case "Description": return typeof(string);
				case "Pharmacy": return typeof(string);
				case "VisitUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "ProviderUid": return typeof(System.Guid);
				case "ServiceSiteUid": return typeof(System.Guid);
				case "PharmacyUid": return typeof(System.Guid);
			}
		 	return base.GetPropertyType(propName);
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
            switch (propName)
            {
            }

			// There are no relations, so every property reports no relation info.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
		  switch (propName)
			{
			}
			// The switch is empty, so every call throws, whatever the name.
			throw new System.ApplicationException(string.Concat("Unable to find property ", propName));
		}

		
  }
}
