/*
 * Holds a 1–5 rating and an optional comment of at most 100 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels
{
    public class CourseReview
    {   
        /// <summary>
        /// Nullable, so an omitted rating fails Required instead of binding as 0.
        /// </summary>
        [Required]
        [Range(1, 5)]
        public int? Rating { get; set; }
        [MaxLength(100)]
        public string? Comment { get; set; }
    }
}
