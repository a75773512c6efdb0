namespace Marvin.Models.Dtos;

/// <summary>
/// The question of a text content item.
/// </summary>
public class TextQuestionDto
{
	public int QuestionId { get; set; }

	public string Question { get; set; }
}
