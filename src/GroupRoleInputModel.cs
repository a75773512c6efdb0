using System;
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels;

/// <summary>
/// Input model for creating a group.
/// </summary>
public class GroupRoleInputModel
{

	/// <summary>
	/// ID of the user performing the change. This is used to create the database record signature.
	/// </summary>
	[Range (1, Int32.MaxValue)]
	public int? CreatorId { get; set; }

	/// <summary>
	/// Group name.
	/// </summary>
	[MinLength (3)]
	[MaxLength (50)]
	public string? Name { get; set; }

	/// <summary>
	/// Group description.
	/// </summary>
	[MaxLength (500)]
	public string? Description { get; set; }

}
