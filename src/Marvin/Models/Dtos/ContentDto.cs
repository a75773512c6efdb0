using Marvin.Models.InputModels;

namespace Marvin.Models.Dtos;

/// <summary>
/// A content item of a course node, as <see cref="ContentInputModel"/> carries it.
/// </summary>
public class ContentDto : ContentInputModel
{
}
