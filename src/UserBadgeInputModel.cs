namespace Marvin.Models.InputModels
{
	/// <summary>
	/// Only the badge name is passed; the front end matches pictures by name.
	/// </summary>
	public class UserBadgeInputModel
	{
		public int UserId { get; set; }

		public string BadgeName { get; set; }

		// The reason we handover Badgename only is that we have good usage of badgeNames on front-end
		// to get the matching picture, and we can call the same method on card-brevet-page
		// in the future we could hand over the whole Badge as meta data as well
	}
}
