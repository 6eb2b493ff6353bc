/*
 * Checks that a filter built with "Orders" matches only actions where that text is a path segment
 * before the final operation segment, for both a message and its buffered copy.
 */
using System.ServiceModel.Channels;
using Xunit;

namespace RoutingServicePOC.Filter.Tests
{
    public class ActionMessageFilterTests
    {
        [Theory]
        [InlineData("http://tempuri.org/Orders/Submit", true)]
        [InlineData("http://tempuri.org/Billing/Submit", false)]
        [InlineData("http://tempuri.org/Submit/Orders", false)]
        [InlineData("Submit", false)]
        [InlineData(null, false)]
        public void MatchesASegmentOfTheActionButNotTheOperation(string action, bool expected)
        {
            var filter = new ActionMessageFilter("Orders");
            Message message = Message.CreateMessage(MessageVersion.Default, action);
            Assert.Equal(expected, filter.Match(message));
            // The buffered copy must give the same result as the message.
            Assert.Equal(expected, filter.Match(message.CreateBufferedCopy(1024)));
        }
    }
}
