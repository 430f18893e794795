/*
 * A log entry of a run, kept in AppSession.Logs; the library reads no member of it.
 */
namespace Obsalin
{
    public class Log
    {
    }
}
