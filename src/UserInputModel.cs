/*
 * Holds a display name and a profile image string, neither validated here.
 */
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.InputModels;

public class UserInputModel
{
    public string DisplayName { get; set; }
    
    public string ProfileImage { get; set; }
}
