/*
 * Describes one quiz question with its id, text of 3–200 characters, multi-answer flag and
 * options.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Marvin.Models.Dtos;    

namespace Marvin.Models.InputModels
{
    public class QuizQuestionInputModel
    {   
        [Required]
        [Range (1, int.MaxValue)]
        public int QuestionId { get; set; }
        
        [Required]
        [MinLength(3)]
        [MaxLength(200)]
        public string Question { get; set; }
        [Required]
        public bool MultiAns { get; set; }
        /// <summary>
        /// Points back to its QuizInputModel, whose own list holds question models, so the two can
        /// reference each other.
        /// </summary>
        [Required]
        public QuizInputModel Quiz { get; set; }
        public List<QuizQuestionOptionInputModel> QuizQuestionOption { get; set; }
    }
}
