/*
 * Links a registration GUID to one user-course id, with no validation.
 */
using Marvin.Models.Constants;
using System;

namespace Marvin.Models.InputModels
{
	public class UserSessionInputModel
	{
		public Guid RegistrationGuid { get; set; }
        
		public int UserCourseId { get; set; }
	}
}
