namespace Marvin.Models.Constants;

/// <summary>
/// The type of a course comment; no member is named, so a request carries it as a number.
/// </summary>
public enum CommentType
{
}
