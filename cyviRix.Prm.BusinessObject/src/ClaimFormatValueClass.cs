/*
 * Holds claim format values set at practice level or scoped to a provider, service site, financial
 * center or procedure, and works out inherited defaults by widening that scope one level at a
 * time. DefaultValue passes the scopes whose related objects exist to GetDefaultValue, which
 * clears one scope, looks for a matching row and recurses until a row is found or no scope is
 * left. The static lookup maps each owner uid of one type to its value and insists that the type
 * uses one owner kind. ClaimFormatValueSort orders these entities by a list of property names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using cyviRix.Framework.Exceptions;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// 	Summary description for ClaimFormatValue.
	/// </summary>
	public partial class ClaimFormatValue : ClaimFormatValueBase
	{
		protected internal ClaimFormatValue( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}

		/// <summary>
		/// A row without a procedure is complete only when the base check passes and Value is
		/// present and non-empty; a procedure row fails only when all five values are empty
		/// strings, otherwise the base check decides.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				if (IsDBNullValue("ProcedureUid")) // PMD/SS/FC/Pr
				{
					return base.IsComplete && !IsDBNullValue("Value") && this.Value != "";
				}
				else // by procedure
				{
					// to keep from creating unnecessary procedure claimformatvalues, only look for empty for all
					if (Value == "" && Value2 == "" && Value3 == "" && Value4 == "" && Value5 == "")
						return false;

					return base.IsComplete;
				
				}

			}
		
		}


		/// <summary>
		/// Clears the first set scope in the order financial center, service site, provider,
		/// procedure, so each call widens by one level. Example: with provider P and procedure X,
		/// the first search keeps only X and the second has no scope; if neither finds a row, the
		/// third call sees all scopes empty and returns this row's Value, so there are at most five
		/// calls.
		/// </summary>
		private string GetDefaultValue( Guid? providerUid, Guid? serviceSiteUid, Guid? financialCenterUid, Guid? procedureUid  )
		{
			if (providerUid == null && serviceSiteUid == null && financialCenterUid == null && procedureUid == null)
				return Value;

			if ( financialCenterUid != null )
				financialCenterUid = null;
			else if ( serviceSiteUid != null )
				serviceSiteUid = null;
			else if ( providerUid != null )
				providerUid = null;
			else if ( procedureUid != null )
				procedureUid = null;

			ClaimFormatValueFactory factory = new ClaimFormatValueFactory( this.context );
			ClaimFormatValue cfv = factory.FindFirst( "ClaimFormatValueTypeUid = {0} AND ProviderUid = {1} AND ServiceSiteUid = {2} AND FinancialCenterUid = {3} AND ProcedureUid = {4}", ClaimFormatValueTypeUid, providerUid, serviceSiteUid, financialCenterUid, procedureUid );
			if (cfv != null )
			{
				// A complete match supplies its own Value; an incomplete one supplies its
				// DefaultValue, which starts the same widening from that row's scopes.
				if (cfv.IsComplete)
					return cfv.Value;
				else
					return cfv.DefaultValue;
			}

			return this.GetDefaultValue(providerUid, serviceSiteUid, financialCenterUid, procedureUid);
		}
		public override object GetProperty( string propName)
		{
			switch ( propName )
			{
				case "OwnerName":
					return OwnerName;
				case "OwnerTypeName":
					return OwnerTypeName;
				case "DefaultValue":
					return DefaultValue;
				default:
					return base.GetProperty(propName);
			}
		}


		/// <summary>
		/// Checks provider, then financial center, then procedure; a row with only a service site,
		/// or no owner at all, reports Practice. OwnerTypeName follows the same order.
		/// </summary>
		public string OwnerName
		{
			get
			{
				if ( !IsDBNullValue("ProviderUid" ) )
					return this.Provider.Person.Name;
				else if ( !IsDBNullValue("FinancialCenterUid" ) )
					return this.FinancialCenter.Name;
				else if ( !IsDBNullValue("ProcedureUid" ) )
					return this.Procedure.Code;
				return "Practice";
			}
		}

		public string OwnerTypeName
		{
			get
			{
				if ( !IsDBNullValue("ProviderUid" ) )
					return "Provider";
				else if ( !IsDBNullValue("FinancialCenterUid" ) )
					return "FinancialCenter";
				else if ( !IsDBNullValue("ProcedureUid" ) )
					return "Procedure";
				return "Practice";
			}
		}

		public string DefaultValue
		{
			get
			{
				// A scope is passed only when its related object is not null, so a uid with no
				// matching object counts as unset.
				return GetDefaultValue(this.Provider != null ? (Guid?)this.ProviderUid : null, this.ServiceSite != null ? (Guid?)this.ServiceSiteUid : null, this.FinancialCenter != null ? (Guid?)FinancialCenterUid : null, this.Procedure != null ? (Guid?)this.ProcedureUid : null );
			}
		}



		// ============ STATIC API ==============

		public static System.Collections.Generic.Dictionary<Guid, string> GetClaimFormatValuesByTypeAndSingleCategory( ObjectContext context, Guid ClaimFormatValueTypeUid )
		{
			// The global flags record which owner kinds appeared in any earlier row, while the
			// per-row flags are reset for each row; together they reject a row with two owners and
			// a type that mixes owner kinds.
			bool globalByFinancialCenter = false;
			bool globalByProvider = false;
			bool globalByServiceSite = false;
			bool globalByProcedure = false;
			bool thisRowByFinancialCenter, thisRowByProvider, thisRowByServiceSite, thisRowByProcedure;

			int CountGlobal()
			{
				return Convert( globalByFinancialCenter ) + Convert( globalByProvider ) + Convert( globalByServiceSite ) + Convert( globalByProcedure );
			}

			int CountThisRow()
			{
				return Convert( thisRowByFinancialCenter ) + Convert( thisRowByProvider ) + Convert( thisRowByServiceSite ) + Convert( thisRowByProcedure );
			}

			using (ObjectContext sibContext = context.CreateSiblingContext())
			{
				ListClaimFormatValueTypeFactory typeFactory = new ListClaimFormatValueTypeFactory( sibContext );
				IEntityObjectList<ListClaimFormatValueType> types = typeFactory.Find( "ClaimFormatValueTypeUid = {0}", ClaimFormatValueTypeUid );

				ClaimFormatValueFactory factory = new ClaimFormatValueFactory( sibContext );
				IEntityObjectList<ClaimFormatValue> values = factory.Find( "ClaimFormatValueTypeUid = {0}", ClaimFormatValueTypeUid );

				// No values for the type returns null rather than an empty dictionary, so callers
				// must check for null.
				if ( values == null || values.Count == 0 )
					return null;

				Dictionary<Guid, string> dict = new Dictionary<Guid, string>( values.Count );

				foreach ( ClaimFormatValue val in values)
				{
					thisRowByFinancialCenter = thisRowByProvider = thisRowByServiceSite = thisRowByProcedure = false;

					// Each owner uid becomes a key, and a row with no owner is stored under
					// Guid.Empty; Dictionary.Add throws if a key repeats, for example two rows for
					// one provider or two practice-level rows.
					if ( !val.IsDBNullValue( "FinancialCenterUid" ) ) { thisRowByFinancialCenter = globalByFinancialCenter = true; dict.Add(val.FinancialCenterUid, val.Value);}
					if ( !val.IsDBNullValue( "ProviderUid" ) ) { thisRowByProvider = globalByProvider = true; dict.Add(val.ProviderUid, val.Value); }
					if ( !val.IsDBNullValue( "ServiceSiteUid" ) ) { thisRowByServiceSite = globalByServiceSite = true; dict.Add(val.ServiceSiteUid, val.Value);}
					if ( !val.IsDBNullValue( "ProcedureUid" ) ) { thisRowByProcedure = globalByProcedure = true; dict.Add(val.ProcedureUid, val.Value);}

					if ( CountThisRow() == 0 )
						dict.Add(Guid.Empty, val.Value); //practice level settings

					// Practice-level rows set no flag, so they may sit beside one owner kind.
					// Example: a provider row followed by a financial center row raises
					// CountGlobal to 2, and the exception is thrown after the second key was
					// already added.
					if ( CountThisRow() > 1 || CountGlobal() > 1 )
					{
						throw new DeveloperException(string.Format("ClaimForamtValues by type MUST use ONLY one object type (FinancialCenterUid, ProviderUid, ServiceSiteUid or, ProcedureUid). ClaimFormatValueTypeUid='{0}'", ClaimFormatValueTypeUid));
					}
				}
				return dict;
			}
		}

		internal static int Convert( bool source )
		{
			return source ? 1 : 0;
		}
	}

	public class ClaimFormatValueSort : IComparer
	{
		public struct SortBy
		{
			public string sPropertyName;
			public bool bAscending;
			public SortBy( string propertyName, bool ascending )
			{
				sPropertyName = propertyName;
				bAscending = ascending;
			}
		}

		private ArrayList _sortBylist;
		public ClaimFormatValueSort(ArrayList SortByList)
		{
			_sortBylist = SortByList;
		}

		/// <summary>
		/// A null property counts as an empty string, a string is used as is, and an entity is
		/// compared by Name, by its person's FullName for Provider, or by Code for Procedure.
		/// Strings are compared with CompareTo, which is culture-sensitive, and the result is
		/// negated for descending order.
		/// </summary>
		private int GetResultValue( SortBy sortBy, ClaimFormatValue xCFV, ClaimFormatValue yCFV )
		{
			string nameField = "Name";
			object result1;
			object result2;
			result1 = xCFV.GetProperty(sortBy.sPropertyName);
			result2 = yCFV.GetProperty(sortBy.sPropertyName);
			// This is for sorting correctly. The entity name and code are not sufficient because they are written as object not
			// string type and Object name and code are used only for the purpose of identification.
			if (sortBy.sPropertyName == "Provider")
			{
				if (result1 != null)
				{
					result1 = ((IEntityObject)result1).GetProperty("Person");
				}
				if (result2 != null)
				{
					result2 = ((IEntityObject)result2).GetProperty("Person");
				}
				nameField = "FullName";
			}
			else if (sortBy.sPropertyName == "Procedure")
			{
				nameField = "Code";
			}
							
			string val1 = result1 == null ? "" : result1 is string ? (string)result1 : (string)((IEntityObject)result1).GetProperty(nameField);
			string val2 = result2 == null ? "" : result2 is string ? (string)result2 : (string)((IEntityObject)result2).GetProperty(nameField);
			int numericResult = val1.CompareTo( val2 );

			return sortBy.bAscending ? numericResult : numericResult * -1;
		}

		#region IComparer Members

		/// <summary>
		/// Both arguments must be ClaimFormatValue and each list entry must be a SortBy, or a cast
		/// throws; with an empty list every pair compares equal.
		/// </summary>
		int System.Collections.IComparer.Compare(object x, object y)
		{
			// Casting to avoid casting in each call of the GetResultValue function
			ClaimFormatValue xCFV = (ClaimFormatValue)x;
			ClaimFormatValue yCFV = (ClaimFormatValue)y;

			int result = 0;
			// loop through the SortByList; the first SortBy that does not compare equal decides the result.
			foreach (SortBy sortBy in this._sortBylist)
			{
				if (result == 0)
					result = this.GetResultValue( sortBy, xCFV, yCFV);
			}

			return result;
		}

		#endregion
	}
}
