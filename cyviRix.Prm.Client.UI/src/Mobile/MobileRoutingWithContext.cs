using System.Linq;

namespace cyviRix.Prm.Client.UI.Mobile
{
	/// <summary>
	/// A page state that works on objects of its host (the note, its object context, ...): the
	/// context is set by the host or passed among the start parameters.
	/// </summary>
	public abstract class MobileRoutingWithContext<TContext, TOptions> : MobileRoutingBase<TOptions>
	{
		protected MobileRoutingWithContext()
		{
		}

		protected MobileRoutingWithContext(bool useEditForm) : base(useEditForm)
		{
		}

		public TContext Context { get; set; }

		public override bool Init(string state, object[] parms)
		{
			bool result = base.Init(state, parms);
			if (parms != null && parms.OfType<TContext>().Any())
				Context = parms.OfType<TContext>().First();
			return result;
		}
	}
}
