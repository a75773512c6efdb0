using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels;

/// <summary>
/// One answer option of a quiz question; Correct marks a right answer.
/// </summary>
public class QuizQuestionOptionInputModel
{
	[Required]
	[Range (1, int.MaxValue)]
	public int OptionId { get; set; }

	public string Option { get; set; }

	public bool Correct { get; set; }
}
