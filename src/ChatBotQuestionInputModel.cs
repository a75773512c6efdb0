/*
 * Carries one student question and the chatbot answer together with the user, group, course, node
 * and content item ids, with no validation rules.
 */
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels;

public class ChatBotQuestionInputModel
{
	public int UserId { get; set; }
	public int GroupId { get; set; }
	public int CourseId { get; set; }
	public int CourseNodeId { get; set; }
	public int CourseContentItemId { get; set; }
	public string StudentQuestion { get; set; }
	public string ChatBotAnswer { get; set; }
}
