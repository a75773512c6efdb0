/*
 * User roles, serialized to JSON by name rather than number.
 */
using System.Text.Json.Serialization;

namespace Marvin.Models.Constants;

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum UserRole
{
    /// <summary>
    /// Value zero, so an unset role reads as Student.
    /// </summary>
    Student,
    Author,
    Teacher,
    Supervisor,
    Sysadmin
}
