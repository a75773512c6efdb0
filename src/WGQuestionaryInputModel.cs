/*
 * Holds one questionnaire submission for a user: age, race and gender, then two flagged sections
 * of integer and string answers, none of them range-checked here.
 */
namespace Marvin.Models.InputModels;

public class WGQuestionaryInputModel
{
	public string UserId { get; set; }
	public int Age { get; set; }
	public string Race { get; set; }
	public string Gender { get; set; }
	/// <summary>
	/// Question1 to Question9 and the ten integer mood fields after them follow this flag.
	/// </summary>
	public bool FirstQuestionary { get; set; }
	public int Question1 { get; set; }
	public int Question2 { get; set; }
	public int Question3 { get; set; }
	public int Question4 { get; set; }
	public int Question5 { get; set; }
	public int Question6 { get; set; }
	public int Question7 { get; set; }
	public int Question8 { get; set; }
	public int Question9 { get; set; }
	public int Stressed { get; set; }
	public int Concentration { get; set; }
	public int Axiety { get; set; }
	public int Satisfaction { get; set; }
	public int Confusion { get; set; }
	public int Frustration { get; set; }
	public int Bored { get; set; }
	public int Irritated { get; set; }
	public int Angry { get; set; }
	public int Excited { get; set; }
	/// <summary>
	/// Fields from here on follow this flag: six text assessments, then the ten mood fields again.
	/// </summary>
	public bool SecondQuestionary { get; set; }
	public string EasyUse { get; set; }
	public string EducationProcess { get; set; }
	public string Comprehensibility { get; set; }
	public string Consistency { get; set; }
	public string OverallAssessment { get; set; }
	public string EvaluationCourse { get; set; }
	/// <summary>
	/// Second-round counterparts of Stressed through Excited, matching the earlier mood fields one
	/// for one.
	/// </summary>
	public int Stressed2 { get; set; }
	public int Concentration2 { get; set; }
	public int Axiety2 { get; set; }
	public int Satisfaction2 { get; set; }
	public int Confusion2 { get; set; }
	public int Frustration2 { get; set; }
	public int Bored2 { get; set; }
	public int Irritated2 { get; set; }
	public int Angry2 { get; set; }
	public int Excited2 { get; set; }
}
