namespace AppService.Core.Models.Identity
{
    public partial class PersonIdentityRegistrationResponseDto
    {
        /// <summary>The kind of subject (patient, user) the identity was registered for.</summary>
        public global::cyviRix.Prm.BusinessObject.RelPersonIdentitySubjectBase.Types Type { get; set; }
    }
}
