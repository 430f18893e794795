/*
 * A target that a run works through, kept in AppSession.Targets; the library reads no member of it.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}
