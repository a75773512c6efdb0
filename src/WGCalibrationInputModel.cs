/*
 * Carries a user's integer calibration score; UserId and Timestamp are both plain strings.
 */
namespace Marvin.Models.InputModels;

public class WGCalibrationInputModel
{
	public string UserId { get; set; }
	public string Timestamp { get; set; }
	public int CalibrationScore { get; set; }
}
