using System;
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels
{
	/// <summary>
	/// Input model for creating or updating <see cref="OrganizationDto"/>
	/// </summary>
	public class OrganizationInputModel
	{
		/// <summary>
		/// The name of the organization
		/// </summary>
		[Required]
		[MinLength(3)]
		[MaxLength(50)]
		public string Name { get; set; }

		/// <summary>
		/// The long name, or description, of the organization
		/// </summary>
		[MinLength(10)]
		[MaxLength(200)]
		public string LongName { get; set; }

		/// <summary>
		/// Url to the logo of the organization
		/// </summary>
		public string LogoURL { get; set; }
		
		/// <summary>
		/// Url to the large header banner graphic.   May be unneeded currently, but
		/// kept during organization feature development.
		/// </summary>
		public string LargeGraphicURL { get; set; }
		
		/// <summary>
		/// Id of the parent organization
		/// </summary>
		[Range(1, int.MaxValue)]
		public int? OrganizationParentId { get; set; }

		/// <summary>
		/// The guid field
		/// </summary>
		public Guid OrganizationGuid { get; set; }
		
		/// <summary>
		/// The image logo in byteform
		/// </summary>
		public byte[] imageBytes { get; set; }
	}
}
