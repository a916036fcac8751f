namespace Dralerex.ServiceContracts.SureScriptsService.Enumerations
{
    /// <summary>
    /// Represents the EntityType which is either an individual or bussiness
    /// </summary>
    public struct EntityType
    {
        /// <summary>
        /// An individual
        /// </summary>
        public const int Person = 1;

        /// <summary>
        /// A bussiness entity
        /// </summary>
        public const int NonPerson = 2;
    }
}
