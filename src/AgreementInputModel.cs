using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Marvin.Models.Attributes;

namespace Marvin.Models.InputModels
{
	/// <summary>
	/// Input model for creating or updating <see cref="AgreementDto"/>
	/// </summary>
	public class AgreementInputModel
	{
		/// <summary>
		/// The version number of the agreement
		/// </summary>
		[Required]
		[MinLength(5)]
		[MaxLength(100)]
		public string Version { get; set; }

		/// <summary>
		/// The type of agreement, must be PrivacyStatement, TermsOfUse, or RegisterEmail.
		/// </summary>
		[Required]
		[AgreementType]
		public string Type { get; set; }

		/// <summary>
		/// Whether the agreement is active or not. There can only be one active agreement per type. Read Only for now
		/// </summary>
		[DataMember]
		public bool Active { get; set; }
	}
}
