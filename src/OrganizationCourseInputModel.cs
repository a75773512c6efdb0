using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels
{
	/// <summary>
	/// Input model for creating or updating <see cref="OrganizationCourseDto"/>
	/// </summary>
	public class OrganizationCourseInputModel
	{
		/// <summary>
		/// ID of the user performing the change. This is used to create the database record signature.
		/// </summary>
		[Range(1, int.MaxValue)]
		public int? CreatorId { get; set; }
        
		/// <summary>
		/// Organization ID of the group affected by the change.
		/// </summary>
		[Range(1, int.MaxValue)]
		public int OrganizationId { get; set; }
        
		/// <summary>
		/// Course ID of the course to be added to or removed from the group.
		/// </summary>
		[Range(1, int.MaxValue)]
		public int CourseId { get; set; }       
	}
}
