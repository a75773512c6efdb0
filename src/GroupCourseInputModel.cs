using System;
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels;

/// <summary>
/// Input model for adding a course to a group.
/// </summary>
public class GroupCourseInputModel
{

	/// <summary>
	/// ID of the user performing the change. This is used to create the database record signature.
	/// </summary>
	[Range (1, Int32.MaxValue)]
	public int? CreatorId { set; get; }

	/// <summary>
	/// Group ID of the group affected by the change.
	/// </summary>
	[Range (1, Int32.MaxValue)]
	public int GroupId { set; get; }

	/// <summary>
	/// Course ID of the course to be added to or removed from the group.
	/// </summary>
	[Range (1, Int32.MaxValue)]
	public int CourseId { set; get; }

}
