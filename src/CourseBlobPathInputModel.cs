using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels
{
	/// <summary>
	/// Input model used to set new base path for the blob storage of the <see cref="Models.Dtos.CourseDto"/>
	/// </summary>
	public class CourseBlobPathInputModel
	{
		/// <summary>
		/// The new blob path to replace the existing one
		/// </summary>
		[Required]
		public string BlobPath { get; set; }
		
		/// <summary>
		/// The thumbnail of the course in bytes
		/// </summary>
		public byte[] Thumbnail { get; set; }
	}
}
