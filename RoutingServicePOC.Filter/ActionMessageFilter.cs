/*
 * Matches a message when any action segment before the last one equals the expression exactly; a
 * buffer is turned into a message and checked the same way.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace RoutingServicePOC.Filter
{
    public class ActionMessageFilter : MessageFilter
    {
        public string WildcardExpression { get; set; }

        public ActionMessageFilter(string wildcardExpression)
        {
            WildcardExpression = wildcardExpression;
        }

        public override bool Match(Message message)
        {
            // Example: action "a/Orders/Get" becomes "/a/Orders", giving segments "a" and
            // "Orders"; a null action leaves no segments, so nothing matches.
            string action = ("/" + message.Headers.Action).Substring(0, ("/" + message.Headers.Action).LastIndexOf("/"));
            string[] segments = action.Split(new String[] { "/", "//" }, StringSplitOptions.RemoveEmptyEntries);
            return Array.Exists(segments, s => s.TrimStart().TrimEnd().Equals(WildcardExpression));
        }

        public override bool Match(MessageBuffer buffer)
        {
            return Match(buffer.CreateMessage());
        }
    }
}
