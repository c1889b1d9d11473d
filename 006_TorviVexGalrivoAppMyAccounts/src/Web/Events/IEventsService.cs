/*
 * Declares one asynchronous call that posts a process-aborted event request and returns its
 * response.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Events;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Events;

public interface IEventsService
{
    Task<PostProcessAbortedEventResponse> PostProcessAbortedEvent(PostProcessAbortedEventRequest req);
}
