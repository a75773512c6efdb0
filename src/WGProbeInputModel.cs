/*
 * Records an integer off-task value for a user and page at a string timestamp.
 */
namespace Marvin.Models.InputModels;

public class WGProbeInputModel
{
	public string UserId { get; set; }
	public string Timestamp { get; set; }
	public int OffTask { get; set; }
	public string Page { get; set; }
}
