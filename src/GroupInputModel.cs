using System;
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels;

/// <summary>
/// Input model for creating a group.
/// </summary>
public class GroupInputModel {

	/// <summary>
	/// ID of the user performing the change. This is used to create the database record signature.
	/// </summary>
	[Range (1, Int32.MaxValue)]
	public int? CreatorId { set; get; }

	/// <summary>
	/// Group name.
	/// </summary>
	[Required (ErrorMessage = "Name is required")]
	[MinLength (3, ErrorMessage = "Group name must have at least 3 characters")]
	// Required for self-registration.
	[MaxLength (50, ErrorMessage = "Length exceeded 50 characters")]
	public string Name { get; set; }

	/// <summary>
	/// Group description.
	/// </summary>
	[MinLength (0)]
	[MaxLength (500, ErrorMessage = "Length exceeded 500 characters")]
	public string? Description { get; set; }

	/// <summary>
	/// Group type ID.
	/// </summary>
	[Required (ErrorMessage = "Group type is required")]
	[Range (1, Int32.MaxValue)]
	public int GroupTypeId { get; set; }

	/// <summary>
	/// Parent group ID if the group has a parent group.
	/// </summary>
	[Range (1, Int32.MaxValue)]
	public int? GroupParentId { get; set; }

	/// <summary>
	/// Organization ID for the group's organization.
	/// </summary>
	[Required (ErrorMessage = "Organization is required")]
    [Range (1, Int32.MaxValue)]
	public int OrganizationId { get; set; }

}
