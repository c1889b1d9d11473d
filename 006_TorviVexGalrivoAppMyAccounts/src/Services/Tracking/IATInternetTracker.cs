using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Tracking
{

    /// <summary>
    /// Gesture type attached to an event tag.
    /// </summary>
    public enum GestureAction
    {
        Touch,
        Navigate,
        Download,
        Exit,
        Search
    }

    /// <summary>
    /// AT Internet tracking; the tags are templates that take their values from args.
    /// </summary>
    public interface IATInternetTracker
    {
        /// <summary>
        /// Initializes the tracker.
        /// </summary>
        void InitTracker();

        /// <summary>
        /// Sends the view tag.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="args">String Arguments to replace with template</param>
        void SendViewTag(string tag, params object[] args);

        /// <summary>
        /// Sends the event tag.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="action">Action</param>
        /// <param name="args">String Arguments to replace with template</param>
        void SendEventTag(string tag, GestureAction action, params object[] args);

        /// <summary>
        /// Sends the view tag with custom vars.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="customVars">Custom variables</param>
        void SendViewTagWithCustomVars(string tag, Dictionary<int, Object> customVars, params object[] args);


        /// <summary>
        /// Sends the view tag with order id.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="customVars">Custom variables</param>
        /// <param name="orderId">The order identifier.</param>
        /// <param name="orderValue">The order value.</param>
        /// <param name="tagArgs">The tag arguments.</param>
        void SendViewTagWithOrderId(string tag, Dictionary<int, object> customVars, string orderId, double orderValue, params object[] tagArgs);

        /// <summary>
        /// Sets the opt out.
        /// </summary>
        /// <param name="optOut">if set to <c>true</c> [opt out].</param>
        void SetOptOut(bool optOut);

        /// <summary>
        /// Returns the user id the tracker uses, so the same id can be used elsewhere.
        /// </summary>
        string GetUserId();
    }
}
