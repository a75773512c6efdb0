namespace Marvin.Models.InputModels;

public class SemanticKernelInputModel
{
	public int CourseId { get; set; }
	/// <summary>
	/// ContentVariant may be null.
	/// </summary>
	public int? ContentVariant { get; set; }
}
