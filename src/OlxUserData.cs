/*
 * The data of a user payload, held in OlxUser.data; the library reads no member of it.
 */
namespace Obsalin
{
    public class OlxUserData
    {
    }
}
