/*
 * Publish states, serialized to JSON by name rather than number.
 */
using System.Text.Json.Serialization;

namespace Marvin.Models.Constants;

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum PublishStatusValues
{
    /// <summary>
    /// Value zero, the default for an unset field.
    /// </summary>
    NotUsed,
    DRAFT, 
    PUBLISHED,
    PASTS,
}
