using System.ComponentModel.DataAnnotations;
using Marvin.Models.Constants;

namespace Marvin.Models.InputModels;

/// <summary>
/// Email must be present and well formed; the other fields are not checked here.
/// </summary>
public class RegisterParameters
{
	/// <summary>
	/// Email of the user, required and has to be a valid email address.
	/// </summary>
	[Required]
	[EmailAddress(ErrorMessage = "Incorrect email format")]
	public string Email { get; set; }

	public string DisplayName { get; set; }

	/// <summary>
	/// Wether or not the user has a password or can use magic links only to sign in.
	/// </summary>
	public bool AccessOpen { get; set; }

	/// <summary>
	/// Required on a non-nullable enum never fails, so an omitted role arrives as the enum's
	/// default.
	/// </summary>
	[Required]
	public UserRole UserRole { get; set; }
}
