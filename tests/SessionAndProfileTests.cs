/*
 * Checks that AppSession.SetData takes the caller's result and log lists as they are while leaving
 * other state alone, and that OlxUser maps the site's JSON keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class SessionAndProfileTests
    {
        [Fact]
        public void SetDataKeepsTheCallersListsAndLeavesTheRest()
        {
            var session = new AppSession("RealestateComAu", "realestate.com.au", new AppSettings());
            var targets = session.Targets;
            session.JmlInsert = 3;
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log>();
            session.SetData(results, logs);
            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            // Assert.Same checks identity: SetData keeps the very lists passed in, and Targets and
            // the JmlInsert count stay as they were.
            Assert.Same(targets, session.Targets);
            Assert.Equal(3, session.JmlInsert);
        }

        [Fact]
        public void SellerProfileReadsTheSitesKeys()
        {
            // Keys map to members of the same lower-case names, and the two empty objects give an
            // images array of length two.
            var user = JsonConvert.DeserializeObject<OlxUser>(
                "{\"data\":{\"id\":42,\"name\":\"Jo Agent\",\"phone\":\"0412345678\",\"has_phone\":true,\"images\":[{},{}]}}");
            Assert.Equal(42, user.data.id);
            Assert.Equal("Jo Agent", user.data.name);
            Assert.Equal("0412345678", user.data.phone);
            Assert.True(user.data.has_phone);
            Assert.Equal(2, user.data.images.Length);
        }
    }
}
