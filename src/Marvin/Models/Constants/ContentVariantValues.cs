namespace Marvin.Models.Constants;

/// <summary>
/// The variant of a content item; no member is named, so a request carries it as a number.
/// </summary>
public enum ContentVariantValues
{
}
