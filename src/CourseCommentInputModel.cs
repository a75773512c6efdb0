/*
 * Carries a comment text with its user, course, node and content ids, its CommentType and creation
 * time, and no validation attributes.
 */
using System;
using Marvin.Models.Constants;

namespace Marvin.Models.InputModels
{
	/// <summary>
	/// Input model for updating <see cref="CourseCommentDto"/>
	/// </summary>
	public class CourseCommentInputModel
	{
		public int UserId { get; set; }

		public int CourseId { get; set; }

		public int NodeId { get; set; }

		public int ContentId { get; set; }

		public CommentType Type { get; set; }
		
		public DateTime CreateTime { get; set; }

		public string Comment { get; set; }

	}
}
