using System.Text.Json.Serialization;

namespace Marvin.Models.Constants;

/// <summary>
/// The type of a content item, serialized by member name.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter))]
public enum ContentType
{
	Text,
	Quiz,
}
