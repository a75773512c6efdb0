using System;
using System.ComponentModel.DataAnnotations;

namespace Marvin.Models.Attributes;

/// <summary>
/// Accepts only the agreement types PrivacyStatement, TermsOfUse and RegisterEmail; null is left to [Required].
/// </summary>
public class AgreementTypeAttribute : ValidationAttribute
{
	private static readonly string[] Types = { "PrivacyStatement", "TermsOfUse", "RegisterEmail" };

	public AgreementTypeAttribute()
		: base("The {0} field must be PrivacyStatement, TermsOfUse, or RegisterEmail.")
	{
	}

	public override bool IsValid(object value)
	{
		return value == null || Array.IndexOf(Types, value as string) >= 0;
	}
}
