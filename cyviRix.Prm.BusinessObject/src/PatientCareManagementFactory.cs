/*
 * Typed access to PatientCareManagement records over a generic object-table base: each method
 * packs its Guid key into a one-element object array or builds a Qualifier, passes it to an
 * untyped base or context call, and casts the result back to the entity or its list type. The
 * class adds no fields of its own.
 */
using System;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCareManagementFactory : ObjectFactoryTable<PatientCareManagement>
	{
		public PatientCareManagementFactory(ObjectContext context) : base(context)
		{
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public PatientCareManagement CreateObject(System.Guid pkvalue)
			//throws Exception
		{
			// The key travels as a one-element array for the base's object[] overload; a null
			// result stays null through the cast.
			return (PatientCareManagement)CreateObject(new object[] { pkvalue });
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public PatientCareManagement ReplaceObject(System.Guid arg0)
			//throws Exception
		{
			// Replace here maps to ReloadObject with the key, not to the create path.
			return (PatientCareManagement)this.ReloadObject(new object[] { arg0 });
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public PatientCareManagement FindObject(System.Guid arg0)
			//throws Exception
		{
			// Passing an object[] selects the array overload rather than recursing into this Guid
			// overload.
			return (PatientCareManagement)this.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<PatientCareManagement> Find(Qualifier q)
			//throws Exception
		{
			return (IEntityObjectList<PatientCareManagement>)base.Find(q);
		}

		public IEntityObjectList<PatientCareManagement> Find(string qualifierFormat, params object[] parameters)
			//throws Exception
		{
			// Builds the Qualifier from format and parameters, then takes the same path as
			// Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PatientCareManagement>)base.Find(q);
		}

		public IEntityObjectList<PatientCareManagement> FetchEntityList(string sSPName, params object[] args)
			//throws Exception
		{
			// Runs the named stored procedure with the arguments in order; the cast requires the
			// result to be a list of this entity type.
			return (IEntityObjectList<PatientCareManagement>)this.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<PatientCareManagement> FindAllObjects()
			//throws Exception
		{
			return (IEntityObjectList<PatientCareManagement>)base.FindAllObjects();
		}

		public IEntityObjectList<PatientCareManagement> ReplaceEntityList(string sSPName, params object[] args)
			//throws Exception
		{
			// Calls through the factory's Context instead of a base-class method.
			return (IEntityObjectList<PatientCareManagement>)this.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<PatientCareManagement> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit passes unchanged to the base together with the formatted qualifier.
			return (IEntityObjectList<PatientCareManagement>)base.FindWithLimit(limit, q);
		}
	}
}
