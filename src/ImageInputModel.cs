using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels;

/// <summary>
/// Input model for storing an image to the file system
/// </summary>
public class ImageInputModel
{
    /// <summary>
    /// Both the name and the image bytes must be present.
    /// </summary>
    [Required]
    public string Name { get; set; }

    [Required]
    public byte[] Image { get; set; }
}
