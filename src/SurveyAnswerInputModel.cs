/*
 * Carries one survey answer: required survey and question ids, an integer answer value and
 * optional text fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels;

public class SurveyAnswerInputModel
{
    /// <summary>
    /// The upper bound is Int32.MaxValue - 1, so 2147483647 itself is rejected; the same holds for
    /// QuestionId.
    /// </summary>
    [Required]
    [Range(1, Int32.MaxValue - 1)]
    public int SurveyId { get; set; }

    [Required]
    [Range(1, Int32.MaxValue - 1)]
    public int QuestionId { get; set; }
    public string? QuestionText { get; set; }
    public int AnswerData { get; set; }
    public string? AnswerText { get; set; }
    public string? AnswerDataType { get; set; }
    public string? AnswerExplanation { get; set; }
    public string? UserHash { get; set; }
}
