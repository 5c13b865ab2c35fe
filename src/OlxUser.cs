/*
 * Wraps one user record under a single data property, matching a nested payload.
 */
namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }

}
