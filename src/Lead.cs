/*
 * A lead that a run finds, kept in AppSession.Results; the library reads no member of it.
 */
namespace Obsalin
{
    public class Lead
    {
    }
}
