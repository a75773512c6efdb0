/*
 * Records which option ids a user selected in a course's quiz; UserId and CourseId must be at
 * least 1.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels;

public class QuizOptionInputModel
{
    [Required]
    [Range (1, int.MaxValue)]
    public int UserId { get; set; }

    [Required]
    [Range(1, int.MaxValue)]
    public int CourseId { get; set; }
    
    /// <summary>
    /// Not Required, but an unset ContentId binds as 0 and still fails the Range check.
    /// </summary>
    [Range(1, int.MaxValue)]
    public int ContentId { get; set; }
    
    [Required]
    public List<int> OptionsSelected { get; set; }
}
