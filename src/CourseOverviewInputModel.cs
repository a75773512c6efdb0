using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels
{
	/// <summary>
	/// Input model for the course overview page
	/// </summary>
	public class CourseOverviewInputModel
	{
		/// <summary>
		/// The Name of the course overview is stored in the 'CourseName' attribute in the working model.
		/// If we merge the models there is a redundant field 'Name' and 'CourseName'. To avoid erroneous database entries the course Name property is not mapped on the database table 'Group'.
		/// 
		/// Make sure to copy the 'CourseName' properties to the 'Name' property when comparing against tables or passing back and forth through the database.
		/// </summary>
		[Required]
		[MinLength(3)]
		[MaxLength(50)]
		public string CourseName { get; set; }

		/// <summary>
		/// Description to show above the course content. Represents the 'LongDescription' field of the database Group table.
		/// </summary>
		[MinLength(10)]
		[MaxLength(250)]
		public string LongDescription { get; set; }

		/// <summary>
		/// Course authors
		/// </summary>
		[Required]
		public string Authors { get; set; }

		/// <summary>
		/// The outcomes of the course <example>This course can be of help to you if you look for a learning ressource to build your competency within medical terminology.</example><example>Anyone who works with medical records, such as doctors, administrators, assistants, and healthcare providers, will reach their goals by studying Medical Terminology. Anyone in the medical field, such as doctors, administrators, assisting and healthcare providers, will reach their goals studying Medical Terminology. In medical records alone this will be extremely valuable, if you work in the medical field or have ever dreamed of doing so, this course is for you.</example>
		/// </summary>
		[Required]
		public string LearningOutcomes { get; set; }

		/// <summary>
		/// The table of contents <example>34 Lectures 15:34:09</example>
		/// </summary>
		[Required]
		public string TableOfContents { get; set; }
	}
}
