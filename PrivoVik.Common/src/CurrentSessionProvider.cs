/*
 * Supplies the current ISession, either directly or through a returned event-handler delegate.
 */
namespace PrivoVik.Common
{
	public delegate void DGetCurrentSessionEventHandler(object Sender, CGetCurrentSessionEventArgs e);
	public interface ICurrentSessionProvider
	{
		ISession GetCurrentSession();
		DGetCurrentSessionEventHandler GetCurrentSessionDelegate();
	}
}
