namespace cyviRix.Prm.BusinessObject 
{
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// BusinessObject for ViewFindFormLayout derived from the base generated ViewFindFormLayoutBase
    ///</summary>
    [ExcludeFromCodeCoverage()]
    public class ViewFindFormLayoutBase : EntityObject<ViewFindFormLayout>
	{
        /// <summary>
        /// Reads IsCreated during construction and throws the result away. Only the side effect of
        /// the read matters.
        /// </summary>
        public ViewFindFormLayoutBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            bool init = IsCreated;
        }
        #region BaseGenerated Properties
		/// <summary>
		/// Strongly typed getter method for property FormLayoutUid in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.Guid FormLayoutUid
		{
			// The second argument is true only for the required columns. Optional ones pass false.
			get { return GetRowValue<System.Guid>("FormLayoutUid", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property ExternalID in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property Name in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
		}

		/// <summary>
		/// Strongly typed getter method for property Inactive in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
		}

		/// <summary>
		/// Strongly typed getter method for property Notes in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property UserDefined in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
		}

		/// <summary>
		/// Strongly typed getter method for property UIControlUid in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.Guid UIControlUid
		{
			get { return GetRowValue<System.Guid>("UIControlUid", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property ControlName in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.String ControlName
		{
			get { return GetRowValue<System.String>("ControlName", true); }
		}

		/// <summary>
		/// Strongly typed getter method for property UIControlTypeUid in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.Guid UIControlTypeUid
		{
			get { return GetRowValue<System.Guid>("UIControlTypeUid", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property ControlTypeName in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.String ControlTypeName
		{
			get { return GetRowValue<System.String>("ControlTypeName", true); }
		}

		/// <summary>
		/// Strongly typed getter method for property ConfigurationAQN in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.String ConfigurationAQN
		{
			get { return GetRowValue<System.String>("ConfigurationAQN", false); }
		}

		/// <summary>
		/// Strongly typed getter method for property AllowMulti in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.Boolean AllowMulti
		{
			get { return GetRowValue<System.Boolean>("AllowMulti", true); }
		}

		/// <summary>
		/// Strongly typed getter method for property TitleDefinition in BusinessObject ViewFindFormLayout.
		/// </summary>
		public virtual System.String TitleDefinition
		{
			get { return GetRowValue<System.String>("TitleDefinition", false); }
		}

		/// <summary>
		/// Reads the row under the context's read lock for this table, so it does not race
		/// concurrent writers. An unknown name reports false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate
			{
				switch (propName)
				{
					case "FormLayoutUid":
						return Row["FormLayoutUid"] == System.DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == System.DBNull.Value;
					case "Name":
						return Row["Name"] == System.DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == System.DBNull.Value;
					case "Notes":
						return Row["Notes"] == System.DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == System.DBNull.Value;
					case "UIControlUid":
						return Row["UIControlUid"] == System.DBNull.Value;
					case "ControlName":
						return Row["ControlName"] == System.DBNull.Value;
					case "UIControlTypeUid":
						return Row["UIControlTypeUid"] == System.DBNull.Value;
					case "ControlTypeName":
						return Row["ControlTypeName"] == System.DBNull.Value;
					case "ConfigurationAQN":
						return Row["ConfigurationAQN"] == System.DBNull.Value;
					case "AllowMulti":
						return Row["AllowMulti"] == System.DBNull.Value;
					case "TitleDefinition":
						return Row["TitleDefinition"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True only when every required column holds a value. The optional columns ExternalID,
		/// Notes, ConfigurationAQN and TitleDefinition are not checked. The row is read without
		/// taking the lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["FormLayoutUid"] != System.DBNull.Value 
					&& Row["Name"] != System.DBNull.Value 
					&& Row["Inactive"] != System.DBNull.Value 
					&& Row["UserDefined"] != System.DBNull.Value 
					&& Row["UIControlUid"] != System.DBNull.Value 
					&& Row["ControlName"] != System.DBNull.Value 
					&& Row["UIControlTypeUid"] != System.DBNull.Value 
					&& Row["ControlTypeName"] != System.DBNull.Value 
					&& Row["AllowMulti"] != System.DBNull.Value 
					;
			}
		}

		/// <summary>
		/// Nullable columns come back as null in place of a typed default, with value types boxed
		/// as bool? or short?. The Guid columns are returned straight through.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "FormLayoutUid":
					return FormLayoutUid;
				case "ExternalID":
					return (Row["ExternalID"] == System.DBNull.Value) ? null : ExternalID;
				case "Name":
					return (Row["Name"] == System.DBNull.Value) ? null : Name;
				case "Inactive":
					return (Row["Inactive"] == System.DBNull.Value) ? null : (bool?)Inactive;
				case "Notes":
					return (Row["Notes"] == System.DBNull.Value) ? null : Notes;
				case "UserDefined":
					return (Row["UserDefined"] == System.DBNull.Value) ? null : (short?)UserDefined;
				case "UIControlUid":
					return UIControlUid;
				case "ControlName":
					return (Row["ControlName"] == System.DBNull.Value) ? null : ControlName;
				case "UIControlTypeUid":
					return UIControlTypeUid;
				case "ControlTypeName":
					return (Row["ControlTypeName"] == System.DBNull.Value) ? null : ControlTypeName;
				case "ConfigurationAQN":
					return (Row["ConfigurationAQN"] == System.DBNull.Value) ? null : ConfigurationAQN;
				case "AllowMulti":
					return (Row["AllowMulti"] == System.DBNull.Value) ? null : (bool?)AllowMulti;
				case "TitleDefinition":
					return (Row["TitleDefinition"] == System.DBNull.Value) ? null : TitleDefinition;
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion
    }
}
