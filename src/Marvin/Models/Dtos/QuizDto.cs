using Marvin.Models.InputModels;

namespace Marvin.Models.Dtos;

/// <summary>
/// A quiz with its questions, as <see cref="QuizInputModel"/> carries it.
/// </summary>
public class QuizDto : QuizInputModel
{
}
