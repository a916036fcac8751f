/*
 * Typed front end over ObjectFactoryView for VisitAppointment. Lookup methods wrap one Guid into a
 * one-element key array. List methods build or accept a Qualifier, or name a stored procedure, and
 * cast the base result to IEntityObjectList<VisitAppointment>. There is no CreateObject, in line
 * with the read-only entity.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
	using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class VisitAppointmentFactory : ObjectFactoryView<VisitAppointment>
	{		
        public VisitAppointmentFactory(ObjectContext context) : base(context)
		{
		}
		
		public VisitAppointment ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public VisitAppointment FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}
		
		public IEntityObjectList<VisitAppointment> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// The format and parameters become a Qualifier before the same base Find that the overload
		/// above uses.
		/// </summary>
		public IEntityObjectList<VisitAppointment> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<VisitAppointment> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<VisitAppointment>)base.FindStoredProcedure(sSPName, args);
        }

		public IEntityObjectList<VisitAppointment> FindAllObjects()
		{
			return (IEntityObjectList<VisitAppointment>)base.FindAllObjects();
		}

		/// <summary>
		/// Routed through the context instead of the base factory, with the result cast to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<VisitAppointment> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VisitAppointment>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
