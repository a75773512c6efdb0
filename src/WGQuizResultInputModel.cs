/*
 * Reports a user's integer result on a quiz within a course node, with the page and a string
 * timestamp.
 */
namespace Marvin.Models.InputModels;

public class WGQuizResultInputModel
{
	public string UserId { get; set; }
	public int QuizId { get; set; }
	public int NodeId { get; set; }
	public string Timestamp { get; set; }
	public int Result { get; set; }
	public string Page { get; set; }
}
