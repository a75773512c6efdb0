using System;
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels;

/// <summary>
/// Input model for creating a group type.
/// </summary>
public class GroupTypeInputModel
{

	/// <summary>
	/// ID of the user performing the change. This is used to create the database record signature.
	/// </summary>
	[Range (1, Int32.MaxValue)]
	public int? CreatorId { set; get; }

	/// <summary>
	/// Group type name.
	/// </summary>
	[MinLength (3)]
	[MaxLength (50)]
	public string Name { get; set; }

	/// <summary>
	/// Group type description.
	/// </summary>
	[MinLength (10)]
	[MaxLength (500)]
	public string Description { get; set; }

	/// <summary>
	/// Organization's ID for the group type's organization.
    /// Must be specified on create, so this cannot be null despite storing it as
    /// a nullable in the database.
	/// </summary>
	[Required]
	[Range(1, Int32.MaxValue)]
	public int OrganizationId { get; set; }

}
