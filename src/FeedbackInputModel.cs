using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels
{
	/// <summary>
	/// Input model for creating or updating <see cref="FeedbackDto"/>
	/// </summary>
	public class FeedbackInputModel
	{
		/// <summary>
		/// The id of the user submitted answer we want to give feedback to
		/// </summary>
		public int QuestionAnswersId { get; set; }
		
		/// <summary>
		/// The grade for the user answer <example>90</example>
		/// </summary>
		[Range(0, 100)]
		public int Grade { get; set; }
		
		/// <summary>
		/// The feedback text that will be displayed for the user <example>Well done</example>
		/// </summary>
		public string Feedback { get; set; }
	}
}
