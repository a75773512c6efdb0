/*
 * Describes a user's enrollment in a course, with optional rating, group and end time; every id
 * must be at least 1.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels;

public class UserCoursesInputModel
{
    [Required]
	[Range(1, int.MaxValue, ErrorMessage = "The value must be between 1 and the maximum value of an integer.")]
	public int UserId { get; set; }

	[Required]
	[Range(1, int.MaxValue, ErrorMessage = "The value must be between 1 and the maximum value of an integer.")]
	public int CourseId { get; set; }

	/// <summary>
	/// A null Rating passes the Range check, while a supplied 0 fails it.
	/// </summary>
	[Range(1, int.MaxValue, ErrorMessage = "The value must be between 1 and the maximum value of an integer.")]
	public int? Rating { get; set; }

	[Range(1, int.MaxValue, ErrorMessage = "The value must be between 1 and the maximum value of an integer.")]
	public int? GroupId { get; set; }

	/// <summary>
	/// DataType only marks the kind of value; an omitted EnrollStart binds as DateTime.MinValue.
	/// </summary>
	[DataType(DataType.DateTime)]
	public DateTime EnrollStart { get; set; }

	[DataType(DataType.DateTime)]
	public DateTime? EnrollEnd { get; set; }
}
