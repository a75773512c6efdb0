using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels
{
    /// <summary>
    /// Input model for creating or updating <see cref="OrganizationAgreementDto"/>
    /// </summary>
    public class OrganizationAgreementInputModel
    {
        /// <summary>
        /// The id of the user that created the record
        /// </summary>
        [Range(0, int.MaxValue)]
        public int? CreatorId { get; set; }
		
        /// <summary>
        /// Id of the organization this agreement is associated with
        /// </summary>
        [Required]
        [Range(1, int.MaxValue)]
        public int OrganizationId { get; set; }
        
        /// <summary>
        /// Id of the agreement this organization is associated with
        /// </summary>
        [Required]
        [Range(1, int.MaxValue)]
        public int AgreementId { get; set; }
    }
}
