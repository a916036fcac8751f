using Neo;
using System;
using Neo.Core;
using System.Data;
using Neo.Framework;
using System.Diagnostics;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed read-only accessors over one ViewDiagnosisAndPanel row; reads of nullable columns go
	/// through DBNull checks.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDiagnosisAndPanelBase : EntityObject<ViewDiagnosisAndPanel>
	{
		/// <summary>
		/// Creates a new object
		/// </summary>
		/// <param name="aRow">Row contains hte data</param>
		/// <param name="aContext">Context contains hte data</param>
		public ViewDiagnosisAndPanelBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {
			// try to access this, forcing it to be checked
			bool test = IsCreated;
		}

		/// <summary>
		/// Gets the value of the Uid property<p>
		/// </summary>
		[DebuggerNonUserCode()	]
		public virtual System.Guid Uid
		{
		get
		{
			// The second argument differs per column and tracks the required columns (Inactive,
			// Name, UserDefined, Complete), not a fixed pattern; keep it in step with the map.
			return GetRowValue<System.Guid>( "Uid", false );
		}
		}
		/// <summary>
		/// Gets the value of the ExternalID property<p>
		/// </summary>
		[DebuggerNonUserCode()	]
		public virtual System.String ExternalID
		{
		get
		{
			return GetRowValue<System.String>( "ExternalID", false );
		}
		}
		/// <summary>
		/// Gets the value of the Inactive property<p>
		/// </summary>
		[DebuggerNonUserCode()	]
		public virtual System.Boolean Inactive
		{
		get
		{
			return GetRowValue<System.Boolean>( "Inactive", true );
		}
		}
		/// <summary>
		/// Gets the value of the Code property<p>
		/// </summary>
		[DebuggerNonUserCode()	]
		public virtual System.String Code
		{
		get
		{
			return GetRowValue<System.String>( "Code", false );
		}
		}
		/// <summary>
		/// Gets the value of the Name property<p>
		/// </summary>
		[DebuggerNonUserCode()	]
		public virtual System.String Name
		{
		get
		{
			return GetRowValue<System.String>( "Name", true );
		}
		}
		/// <summary>
		/// Gets the value of the IDDescription property<p>
		/// </summary>
		[DebuggerNonUserCode()	]
		public virtual System.String IDDescription
		{
		get
		{
			return GetRowValue<System.String>( "IDDescription", false );
		}
		}
		/// <summary>
		/// Gets the value of the Notes property<p>
		/// </summary>
		[DebuggerNonUserCode()	]
		public virtual System.String Notes
		{
		get
		{
			return GetRowValue<System.String>( "Notes", false );
		}
		}
		/// <summary>
		/// Gets the value of the UserDefined property<p>
		/// </summary>
		[DebuggerNonUserCode()	]
		public virtual System.Int16 UserDefined
		{
		get
		{
			return GetRowValue<System.Int16>( "UserDefined", true );
		}
		}
		/// <summary>
		/// Gets the value of the IsPanel property<p>
		/// </summary>
		[DebuggerNonUserCode()	]
		public virtual System.Boolean IsPanel
		{
		get
		{
			return GetRowValue<System.Boolean>( "IsPanel", false );
		}
		}
		/// <summary>
		/// Nulls aware version of IsPanel
		/// </summary>
		public virtual System.Nullable<System.Boolean> IsPanelNull
		{
			// Returns null for a DBNull IsPanel instead of the plain IsPanel value, which cannot
			// stand for a missing bool.
			get	
			{
				object valIsPanel;
			// The check and the read happen under one read lock on the table, so the row cannot
			// change between them.
			return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Boolean>>( Context.EntityObjectLock, emap.TableName, () => {
				
				valIsPanel = Row["IsPanel"];
				if ( valIsPanel == DBNull.Value ) return default(System.Nullable<System.Boolean>);
				return IsPanel;} );
			}
		}
		/// <summary>
		/// Gets the value of the Complete property<p>
		/// </summary>
		[DebuggerNonUserCode()	]
		public virtual System.Int32 Complete
		{
		get
		{
			return GetRowValue<System.Int32>( "Complete", true );
		}
		}
		/// <summary>
		/// Gets the value of the DSMAxis property<p>
		/// </summary>
		[DebuggerNonUserCode()	]
		public virtual System.String DSMAxis
		{
		get
		{
			return GetRowValue<System.String>( "DSMAxis", false );
		}
		}
		/// <summary>
		/// Unknown property names report false instead of throwing, so a misspelt name looks like a
		/// non-null value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock<System.Boolean>( Context.EntityObjectLock, emap.TableName, () => {
			
				switch( propName )
				{
					case "Uid": return Row["Uid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "Code": return Row["Code"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "IDDescription": return Row["IDDescription"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "IsPanel": return Row["IsPanel"] == DBNull.Value;
					case "Complete": return Row["Complete"] == DBNull.Value;
					case "DSMAxis": return Row["DSMAxis"] == DBNull.Value;
					default: return false;
				}
			} );
		}
		/// <summary>
		/// Checks the same five columns the map lists as required; other columns may be DBNull on a
		/// complete row.
		/// </summary>
		public override bool IsComplete
		{
			get {
				return Row["Uid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value && Row["Complete"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Nullable columns return null for DBNull, so value-type columns come back boxed or null.
		/// Uid is read directly because it is the key.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch( propName )
			{
				case "Uid": return Uid;
				case "ExternalID":
					if ( Row["ExternalID"] == DBNull.Value ) return null;
					return ExternalID;
				case "Inactive":
					if ( Row["Inactive"] == DBNull.Value ) return null;
					return Inactive;
				case "Code":
					if ( Row["Code"] == DBNull.Value ) return null;
					return Code;
				case "Name":
					if ( Row["Name"] == DBNull.Value ) return null;
					return Name;
				case "IDDescription":
					if ( Row["IDDescription"] == DBNull.Value ) return null;
					return IDDescription;
				case "Notes":
					if ( Row["Notes"] == DBNull.Value ) return null;
					return Notes;
				case "UserDefined":
					if ( Row["UserDefined"] == DBNull.Value ) return null;
					return UserDefined;
				case "IsPanel":
					if ( Row["IsPanel"] == DBNull.Value ) return null;
					return IsPanel;
				case "Complete":
					if ( Row["Complete"] == DBNull.Value ) return null;
					return Complete;
				case "DSMAxis":
					if ( Row["DSMAxis"] == DBNull.Value ) return null;
					return DSMAxis;
				default: return base.GetProperty( propName );
			}
		}
	}
}
