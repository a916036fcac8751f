namespace cyviRix.Prm.BusinessObject
{
	#region Class FormularyData

	/// <summary>
	/// Business object class for the FormularyData.
	/// </summary>
	public class FormularyData : FormularyDataBase
	{
		#region Constructors
		/// <summary>
		/// Constructs an instance of FormularyData using owner eo 
		/// and property name.
		/// </summary>
		/// <param name="eo">The EntityObject that owns this object.</param>	
		/// <param name="propName">The property name in owner eo for this object.</param>		
		public FormularyData(Neo.Core.IEntityObject eo, string propName) : base(eo, propName)
		{
		}
		#endregion // Constructors
	}
	#endregion // class FormularyData
}
