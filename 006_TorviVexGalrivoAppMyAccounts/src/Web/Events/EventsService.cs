/*
 * Reports an aborted process by posting the request as JSON to events/processaborted through
 * PostAsyncWithRety, which returns an empty response object rather than throwing when the call
 * fails.
 */
using System;
using System.Threading.Tasks;
using MesComptes.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Events;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Events
{
    public class EventsService : WebBaseService, IEventsService
    {
        public EventsService()
        {
        }

        public async Task<PostProcessAbortedEventResponse> PostProcessAbortedEvent(PostProcessAbortedEventRequest req)
        {
            var uri = "events/processaborted";
            return await WebAPI.PostAsyncWithRety<PostProcessAbortedEventResponse>(req, uri);
        }
    }
}
