using System;
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels
{
	/// <summary>
	/// Input model for creating or updating <see cref="CourseDto"/>
	/// </summary>
	public class CourseInputModel
	{
		/// <summary>
		/// The name of the course <example>Medical Terminology Course</example>
		/// </summary>
		[Required]
		[MinLength(3)]
        [MaxLength(50)]
        public string Name { get; set; }

		/// <summary>
		/// Course name.
		/// If we merge the models there is a redundant field 'Name' and 'CourseName'. To avoid erroneous database entries the course Name property is not mapped on the database table 'Group'.
		/// </summary>
		[Required]
		public string CourseName { get; set; }

		/// <summary>
		/// Short description of the course <example>This course covers Medical terminology over a 15-20 hour self paced course. The course includes interactive graphics and exercises to teach each students the material </example>
		/// </summary>
		[Required]
		[MinLength(3)]
		[MaxLength(50)]
		public string ShortDescription { get; set; }

		/// <summary>
		/// Url to image for the course placeholder.
		/// </summary>
		[Url]
		public string CourseImageUrl { get; set; }

		/// <summary>
		/// Indication whether or not the course has a teacher present
		/// </summary>
		public bool TeacherPresent { get; set; }

		/// <summary>
		/// Indication whether or not the course is done in game
		/// </summary>
		public double GamePoints { get; set; }
		
		/// <summary>
		/// Whether the course can be selfregistered or we did it by organization.
		/// </summary>
		public bool SelfRegistrationAllowed { get; set; }
		
		/// <summary>
		/// Listed content blocks are following a numbered list structure if true, otherwise a x / y structure.
		/// </summary>
		public bool ContentBlocksOrderedList { get; set; }
		
		/// <summary>
		/// The long description indicates the contents of the course. This is shown in CourseStart and CourseOverview. The contents is written in markdown </example>
		/// </summary>
		[MinLength(10)]
		[MaxLength(500)]
		public string LongDescription { get; set; }

		/// <summary>
		/// The authors who created the course
		/// </summary>
		[Required]
		public string Authors { get; set; }

		/// <summary>
		/// The outcomes of the course <example>This course can be of help to you if you look for a learning ressource to build your competency within medical terminology.</example><example>Anyone who works with medical records, such as doctors, administrators, assistants, and healthcare providers, will reach their goals by studying Medical Terminology. Anyone in the medical field, such as doctors, administrators, assisting and healthcare providers, will reach their goals studying Medical Terminology. In medical records alone this will be extremely valuable, if you work in the medical field or have ever dreamed of doing so, this course is for you.</example>
		/// </summary>
		public string LearningOutcomes { get; set; }

		/// <summary>
		/// The table of contents <example>34 Lectures 15:34:09</example>
		/// </summary>
		public string TableOfContents { get; set; }

		/// <summary>
		/// Expected duration of the course in minutes <example>23</example>
		/// </summary>
		public TimeSpan ExpectedDuration { get; set; }

		/// <summary>
		/// The PublishStatus of the course should be 0 (Draft) or 1 (Published)
		/// </summary>
		public int PublishStatus { get; set; }

		/// <summary>
		/// The language of the course
		/// </summary>
		public string Language { get; set; }
	}
}
