namespace cyviRix.Prm.BusinessObject
{
	#region Class GoalColors

	/// <summary>
	/// Business object class for the GoalColors.
	/// </summary>
	public class GoalColors : GoalColorsBase
	{
		#region Constructors
		/// <summary>
		/// Constructs an instance of GoalColors using owner eo 
		/// and property name.
		/// </summary>
		/// <param name="eo">The EntityObject that owns this object.</param>	
		/// <param name="propName">The property name in owner eo for this object.</param>		
		public GoalColors(Neo.Core.IEntityObject eo, string propName) : base(eo, propName)
		{
		}
		#endregion // Constructors
	}
	#endregion // class GoalColors
}
