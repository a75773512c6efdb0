/*
 * Pairs a user id with an optional point count; null Points means none given.
 */
namespace Marvin.Models.InputModels
{
    public class UserDetailsInputModel
    {
        public int UserId { get; set; }

        public int? Points { get; set; }
    }
}
