/*
 * Gives typed access to ListJobScheduleTimeBase objects on top of ObjectFactoryTable. Each method
 * delegates to the base factory or the context and casts the result, through the non-generic
 * IEntityObjectList, to the generic list type. If the runtime list is not that generic type, the
 * cast throws InvalidCastException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListJobScheduleTimeBaseFactory: ObjectFactoryTable<ListJobScheduleTimeBase>
	{
		public ListJobScheduleTimeBaseFactory(ObjectContext context) : base(context)
		{
		}
		
		public ListJobScheduleTimeBase CreateObject(System.Guid pkvalue)
		{
			// The primary key is a single Guid, so it is wrapped in a one-element array of key
			// values.
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <exclude/>
		public ListJobScheduleTimeBase ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(arg0);
		}		

		/// <exclude/>
		public ListJobScheduleTimeBase FindObject(System.Guid arg0)
		{
			return FindObject((object) arg0);
		}

		/// <exclude/>
		public new IEntityObjectList<ListJobScheduleTimeBase> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <exclude/>
		public new IEntityObjectList<ListJobScheduleTimeBase> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and its parameters first, then runs the
			// base Find with it.
			Qualifier qf = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListJobScheduleTimeBase>)(IEntityObjectList)base.Find(qf);
		}

		/// <exclude/>
		public IEntityObjectList<ListJobScheduleTimeBase> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListJobScheduleTimeBase>)(IEntityObjectList)FindStoredProcedure(sSPName, args);
		}
		
		/// <exclude/>
		public IEntityObjectList<ListJobScheduleTimeBase> FindAllObjects()
		{
			return (IEntityObjectList<ListJobScheduleTimeBase>)(IEntityObjectList)base.FindAllObjects();
		}
		
		/// <exclude/>
		public IEntityObjectList<ListJobScheduleTimeBase> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListJobScheduleTimeBase>)(IEntityObjectList)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find and passes the limit through to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListJobScheduleTimeBase> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qf = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListJobScheduleTimeBase>)(IEntityObjectList)base.FindWithLimit(limit, qf);
		}
	}
}
