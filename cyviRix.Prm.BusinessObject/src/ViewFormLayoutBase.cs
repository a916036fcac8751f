/*
 * Exposes one ViewFormLayout row to callers as thirteen read-only typed properties, each read from
 * the underlying DataRow by column name through GetRowValue. GetProperty provides untyped access
 * by name and maps DBNull to null before calling a typed getter. IsDBNullValue answers the same
 * null question under the context's read lock, keyed by the map's table name. IsComplete checks
 * that the nine columns this view treats as mandatory hold values. Names outside the thirteen
 * columns go to the base class in GetProperty and give false in IsDBNullValue.
 */
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ViewFormLayoutBase : EntityObject<ViewFormLayout> {
		#region ViewFormLayoutBase Constructor
		public ViewFormLayoutBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool tmp = IsCreated; }
		#endregion
		
		#region Required overrides

		public virtual System.Guid FormLayoutUid { 
			[System.Diagnostics.DebuggerStepThrough]
			get { return GetRowValue<System.Guid>("FormLayoutUid"); }
		}
		
	public virtual System.String Name { 
		[System.Diagnostics.DebuggerStepThrough]
		get { return GetRowValue<System.String>("Name", true); }
	}
	
	public virtual System.Boolean Inactive { 
		[System.Diagnostics.DebuggerStepThrough]
		get { return GetRowValue<System.Boolean>("Inactive", true); }
	}
	
	public virtual System.Int16 UserDefined { 
		[System.Diagnostics.DebuggerStepThrough]
		get { return GetRowValue<System.Int16>("UserDefined", true); }
	}
	
	public virtual System.String Data { 
		[System.Diagnostics.DebuggerStepThrough]
		get { return GetRowValue<System.String>("Data"); }
	}
	
		public virtual System.Guid UIControlUid { 
			[System.Diagnostics.DebuggerStepThrough]
			get { return GetRowValue<System.Guid>("UIControlUid"); }
		}
		
	public virtual System.String UIControlName { 
		[System.Diagnostics.DebuggerStepThrough]
		get { return GetRowValue<System.String>("UIControlName", true); }
	}
	
		public virtual System.String AQN { 
			[System.Diagnostics.DebuggerStepThrough]
			get { return GetRowValue<System.String>("AQN", true); }
		}
		
		public virtual System.String ConfigurationAQN { 
			[System.Diagnostics.DebuggerStepThrough]
			get { return GetRowValue<System.String>("ConfigurationAQN"); }
		}
		
		public virtual System.String ContentSourceFieldsAQN { 
			[System.Diagnostics.DebuggerStepThrough]
			get { return GetRowValue<System.String>("ContentSourceFieldsAQN"); }
		}
		
		public virtual System.Guid UIControlTypeUid { 
			[System.Diagnostics.DebuggerStepThrough]
			get { return GetRowValue<System.Guid>("UIControlTypeUid"); }
		}
		
	public virtual System.Boolean AllowMulti { 
		[System.Diagnostics.DebuggerStepThrough]
		get { return GetRowValue<System.Boolean>("AllowMulti", true); }
	}

		public virtual System.String TitleDefinition { 
			[System.Diagnostics.DebuggerStepThrough]
			get { return GetRowValue<System.String>("TitleDefinition"); }
		}

		/// <summary>
		/// The switch runs inside a read lock taken on the context's EntityObjectLock for this
		/// map's table name, so the row reads are coordinated with other code that uses that same
		/// lock. A property name that is not one of the thirteen gives false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return 
				this.Context.EntityObjectLock.PerformUsingReadLock<bool>(
					emap.TableName, () => { 
				switch (propName) {
				case "FormLayoutUid":
					return Row["FormLayoutUid"] == DBNull.Value;
				case "Name":
					return Row["Name"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value;
				case "Data":
					return Row["Data"] == DBNull.Value;
				case "UIControlUid":
					return Row["UIControlUid"] == DBNull.Value;
				case "UIControlName":
					return Row["UIControlName"] == DBNull.Value;
				case "AQN":
					return Row["AQN"] == DBNull.Value;
				case "ConfigurationAQN":
					return Row["ConfigurationAQN"] == DBNull.Value;
				case "ContentSourceFieldsAQN":
					return Row["ContentSourceFieldsAQN"] == DBNull.Value;
				case "UIControlTypeUid":
					return Row["UIControlTypeUid"] == DBNull.Value;
				case "AllowMulti":
					return Row["AllowMulti"] == DBNull.Value;
				case "TitleDefinition":
					return Row["TitleDefinition"] == DBNull.Value;
				default:
					return false;
				} } );
		}

		/// <summary>
		/// Data, ConfigurationAQN, ContentSourceFieldsAQN and TitleDefinition may be DBNull and
		/// still count as complete. Every other column must hold a value, and the &amp;&amp; chain
		/// stops at the first null it finds.
		/// </summary>
		public override bool IsComplete {
			get {
				return Row["FormLayoutUid"] != DBNull.Value
				&& Row["Name"] != DBNull.Value
				&& Row["Inactive"] != DBNull.Value
				&& Row["UserDefined"] != DBNull.Value
				&& Row["UIControlUid"] != DBNull.Value
				&& Row["UIControlName"] != DBNull.Value
				&& Row["AQN"] != DBNull.Value
				&& Row["UIControlTypeUid"] != DBNull.Value
				&& Row["AllowMulti"] != DBNull.Value
				;
			}
		}
		#endregion
		#region GetProperty methods
		/// <summary>
		/// Most cases test for DBNull first and return null. This keeps a value-type getter such as
		/// Inactive from being asked to read a null. For example, a DBNull AllowMulti gives null,
		/// and a stored true gives a boxed true. FormLayoutUid, UIControlUid and UIControlTypeUid
		/// skip this test and call their getters directly. Unknown names go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
			case "FormLayoutUid":
				return this.FormLayoutUid;
			case "Name":
				if (Row["Name"] == DBNull.Value) return null;
				return this.Name;
			case "Inactive":
				if (Row["Inactive"] == DBNull.Value) return null;
				return this.Inactive;
			case "UserDefined":
				if (Row["UserDefined"] == DBNull.Value) return null;
				return this.UserDefined;
			case "Data":
				if (Row["Data"] == DBNull.Value) return null;
				return this.Data;
			case "UIControlUid":
				return this.UIControlUid;
			case "UIControlName":
				if (Row["UIControlName"] == DBNull.Value) return null;
				return this.UIControlName;
			case "AQN":
				if (Row["AQN"] == DBNull.Value) return null;
				return this.AQN;
			case "ConfigurationAQN":
				if (Row["ConfigurationAQN"] == DBNull.Value) return null;
				return this.ConfigurationAQN;
			case "ContentSourceFieldsAQN":
				if (Row["ContentSourceFieldsAQN"] == DBNull.Value) return null;
				return this.ContentSourceFieldsAQN;
			case "UIControlTypeUid":
				return this.UIControlTypeUid;
			case "AllowMulti":
				if (Row["AllowMulti"] == DBNull.Value) return null;
				return this.AllowMulti;
			case "TitleDefinition":
				if (Row["TitleDefinition"] == DBNull.Value) return null;
				return this.TitleDefinition;
			default:
				return base.GetProperty(propName);
			}
		}
		#endregion
	}
}
