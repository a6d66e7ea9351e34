/*
 * Adds, removes and fetches stored sessions and refreshes their last-access time.
 */
namespace PrivoVik.Common
{
    public interface IBizSysSession
	{
		bool AddSession(ISession  session);
		bool RemoveSession(object sessionID);
		CEasySession SelectSession(object KeyValue);
		bool UpdateLastTime(object KeyValue);

	}
}
