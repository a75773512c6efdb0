/*
 * Groups a list of question models under one quiz id, which must be at least 1.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace Marvin.Models.InputModels
{
    public class QuizInputModel
    {
        [Range (1, int.MaxValue)]
        public int QuizId { get; set; }
        
        public List<QuizQuestionInputModel> QuizQuestion { get; set; }
    }
}
