using System;
using System.Collections.Generic;

namespace GooglePlayGames.BasicApi.Events
{
    /// <summary>
    /// Client for game events. Both fetches answer through a callback paired with a ResponseStatus
    /// rather than a return value, so code right after the call cannot use the data yet.
    /// IncrementEvent takes an unsigned step count, so events can only grow through this interface.
    /// To see an increment in fetched data, call a fetch after it.
    /// </summary>
    public interface IEventsClient
    {
        /// <summary>
        /// Fetch a list of all events defined for this application.  Note that event visibility
        /// may restrict the set returned.
        /// </summary>
        /// <param name="source">Either Cache or Network</param>
        /// <param name="callback">callback to invoke once data is available</param>
        void FetchAllEvents(DataSource source, Action<ResponseStatus, List<IEvent>> callback);

        /// <summary>
        /// Fetch a specified eventid
        /// </summary>
        /// <param name="source">Either Cache or Network</param>
        /// <param name="eventId">The id to retrieve</param>
        /// <param name="callback">callback to invoke once data is fetched</param>
        void FetchEvent(DataSource source, string eventId, Action<ResponseStatus, IEvent> callback);

        /// <summary>
        /// Increment the number of steps for a given event.  Calling this method does not
        /// directly affect the data returned from the cache in FetchAll()/FetchEvent() queries.  The
        /// data is POSTED to the server and incorporated at that time. This method does update
        /// any local state on the event defined locally in the cache however.  This may result
        /// in a state update for that individual event to be pushed to the server if the user is signed in. 
        /// This method will not cause a state update for any other locally cached events.
        /// The developer is responsible for invoking FetchAll/FetchEvent to refresh the game's event cache.
        /// Note that if the eventId is invalid, this method does nothing and returns normally.
        /// </summary>
        /// <param name="eventId">Event identifier.</param>
        /// <param name="stepsToIncrement">Steps to increment.</param>
        void IncrementEvent(string eventId, uint stepsToIncrement);
    }
}
