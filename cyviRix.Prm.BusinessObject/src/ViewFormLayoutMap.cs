/*
 * Describes the ViewFormLayout database view to the Neo framework so its rows can load as
 * ViewFormLayout entities. The map lists thirteen columns with their CLR and SQL types, size
 * limits and required flags, and builds the DataTable schema that rows are stored in. Rows are
 * keyed by a single Guid, FormLayoutUid, and new objects get that key from a freshly generated
 * Guid. The four columns that allow DBNull are exactly the ones IsRequired leaves out, so the
 * schema and the required list must change together.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region ObjectMap

    /// <summary>
    /// Map only: IsView is true, custom commands are off, and there are no relations, unique
    /// indexes, large properties or class maps.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFormLayoutMap : Neo.Framework.EntityMap {
		#region EntityMap

		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
			Neo.Framework.EntityObjectList<ViewFormLayout> res = new Neo.Framework.EntityObjectList<ViewFormLayout>();
			// A null input gives an empty typed list, not null.
			if(list != null)
				res.AddRange(list);
			return res;
		}
		
		public override System.Type ObjectType {
			get { return typeof(ViewFormLayout); }
		}
		
		public override System.Type ObjectTypeList {
			get { return typeof(Neo.Framework.EntityObjectList<ViewFormLayout>); }
		}
		
		public override string TableName {
			get { return "ViewFormLayout"; }
		}
		
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		
		public override string[] Columns {
			get { return columns; }
		}
		
		public override string[] Attributes {
			get { return attributes; }
		}
		
		public override string[] Relations {
			get { return relations; }
		}
		
		public override string[] LargeProperties {
			get { return largeProperties; }
		}
		
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
		}
		
		public override bool IsView {
			get { return true; }
		}
		
		public override bool IsUDFView {
			get { return false; }
		}
		
		public override bool CustomUpdateCommand {
			get { return false; }
		}
		
		public override bool CustomInsertCommand {
			get { return false; }
		}
		
		public override bool CustomDeleteCommand {
			get { return false; }
		}
		
		public override string DatabaseSuffix {
			get { return @""; }
		}
		
		public override string ClassMapColumn {
			get { return null; }
		}

		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;	
		}
 
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary res = new System.Collections.Hashtable(0);
			return res;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Data, ConfigurationAQN, ContentSourceFieldsAQN and TitleDefinition are explicitly
		/// allowed to hold DBNull, and these four are the only names IsRequired returns false for.
		/// The primary key is taken from pkcolumns[0], which must name a column added above.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			System.Data.DataColumn column;
			column = table.Columns.Add(@"FormLayoutUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add(@"Name", typeof(string));
			column = table.Columns.Add(@"Inactive", typeof(bool));
			column = table.Columns.Add(@"UserDefined", typeof(short));
			column = table.Columns.Add(@"Data", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"UIControlUid", typeof(System.Guid));
			column = table.Columns.Add(@"UIControlName", typeof(string));
			column = table.Columns.Add(@"AQN", typeof(string));
			column = table.Columns.Add(@"ConfigurationAQN", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"ContentSourceFieldsAQN", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"UIControlTypeUid", typeof(System.Guid));
			column = table.Columns.Add(@"AllowMulti", typeof(bool));
			column = table.Columns.Add(@"TitleDefinition", typeof(string));
			column.AllowDBNull = true;
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns[pkcolumns[0]] };
		}
		
		/// <summary>
		/// Does a case-sensitive linear scan, so "name" returns false while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string column in columns)
				if(column == propName) return true;
			return false;
		}
		
		public override bool IsRequired(string propName) {
			switch(propName)
			{
				case @"FormLayoutUid": 
					return true;
				case @"Name": 
					return true;
				case @"Inactive": 
					return true;
				case @"UserDefined": 
					return true;
				case @"UIControlUid": 
					return true;
				case @"UIControlName": 
					return true;
				case @"AQN": 
					return true;
				case @"UIControlTypeUid": 
					return true;
				case @"AllowMulti": 
					return true;
			}
			return false;
		}
		
		public override bool IsHidden(string propName) {
			switch(propName)
			{
			}
			return false;
		}
		
		public override bool IsLargeProperty(string propName) {
			switch(propName)
			{
			}
			return false;
		}
		
		/// <summary>
		/// String limits range from 50 for Name to 2048 for TitleDefinition. Data has no entry, so
		/// it returns -1 like every non-string column.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName)
			{
				case @"Name": 
					return 50;
				case @"UIControlName": 
					return 100;
				case @"AQN": 
					return 255;
				case @"ConfigurationAQN": 
					return 255;
				case @"ContentSourceFieldsAQN": 
					return 255;
				case @"TitleDefinition": 
					return 2048;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName) {
			switch(propName)
			{
			}
			return -1;
		}
		
		/// <summary>
		/// UserDefined is a TINYINT in SQL, whose range of 0 to 255 needs three digits, although it
		/// is read as a short. No other column has a precision.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName)
			{
				case @"UserDefined": 
					return 3;
			}
			return -1;
		}
		
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName)
			{
			}
			return Neo.Core.DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Data is reported here as XML but is typed as string in GetPropertyType and the schema,
		/// so its content is held as text. Unknown names throw, while GetPropertyType falls back to
		/// its base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName)
			{
				case @"FormLayoutUid": 
					return @"UNIQUEIDENTIFIER";
				case @"Name": 
					return @"VARCHAR";
				case @"Inactive": 
					return @"BIT";
				case @"UserDefined": 
					return @"TINYINT";
				case @"Data": 
					return @"XML";
				case @"UIControlUid": 
					return @"UNIQUEIDENTIFIER";
				case @"UIControlName": 
					return @"VARCHAR";
				case @"AQN": 
					return @"VARCHAR";
				case @"ConfigurationAQN": 
					return @"VARCHAR";
				case @"ContentSourceFieldsAQN": 
					return @"VARCHAR";
				case @"UIControlTypeUid": 
					return @"UNIQUEIDENTIFIER";
				case @"AllowMulti": 
					return @"BIT";
				case @"TitleDefinition": 
					return @"VARCHAR";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		public override System.Type GetPropertyType(string propName) {
			switch(propName)
			{
				case @"FormLayoutUid": 
					return typeof(System.Guid);
				case @"Name": 
					return typeof(string);
				case @"Inactive": 
					return typeof(bool);
				case @"UserDefined": 
					return typeof(short);
				case @"Data": 
					return typeof(string);
				case @"UIControlUid": 
					return typeof(System.Guid);
				case @"UIControlName": 
					return typeof(string);
				case @"AQN": 
					return typeof(string);
				case @"ConfigurationAQN": 
					return typeof(string);
				case @"ContentSourceFieldsAQN": 
					return typeof(string);
				case @"UIControlTypeUid": 
					return typeof(System.Guid);
				case @"AllowMulti": 
					return typeof(bool);
				case @"TitleDefinition": 
					return typeof(string);
			}
			return base.GetPropertyType(propName);
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName)
			{
				}
			return null;
		}

		/// <summary>
		/// Throws for every name, including Data.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion
		#region Arrays

		/// <summary>
		/// Single-entry key, read at index 0 by WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { 
			@"FormLayoutUid",
		};
		
		/// <summary>
		/// The columns and attributes arrays list the same thirteen names in schema order;
		/// HasColumn scans columns.
		/// </summary>
		private static readonly string[] columns = new string[] { 
			@"FormLayoutUid",
			@"Name",
			@"Inactive",
			@"UserDefined",
			@"Data",
			@"UIControlUid",
			@"UIControlName",
			@"AQN",
			@"ConfigurationAQN",
			@"ContentSourceFieldsAQN",
			@"UIControlTypeUid",
			@"AllowMulti",
			@"TitleDefinition",
		};
		
		private static readonly string[] attributes = new string[] { 
			@"FormLayoutUid",
			@"Name",
			@"Inactive",
			@"UserDefined",
			@"Data",
			@"UIControlUid",
			@"UIControlName",
			@"AQN",
			@"ConfigurationAQN",
			@"ContentSourceFieldsAQN",
			@"UIControlTypeUid",
			@"AllowMulti",
			@"TitleDefinition",
		};
		
		private static readonly string[] relations = new string[] { 
		};
		
		private static readonly string[] uniqueindexes = new string[] { 
		};

		private static readonly string[] largeProperties = new string[] {
		};
		
		/// <summary>
		/// Static, so one instance is shared by all maps of this type: extendedProperties stays
		/// empty, and classMaps is null to match the null ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		#endregion
	}
	#endregion
}
