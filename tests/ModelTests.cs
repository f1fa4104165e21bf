/*
 * Covers two model behaviours. SetData swaps in the caller's result and log lists as the same
 * instances, moves LastUpdate forward, and leaves targets, ids and the insert count untouched.
 * OlxUser binds from nested JSON with Json.NET.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class ModelTests
    {
        [Fact]
        public void SetDataKeepsTheCallersListsAndLeavesTheRest()
        {
            var session = new AppSession("c", "n", new AppSettings());
            session.Targets.Add(new LeadTarget());
            session.ListIds.Add("1");
            session.JmlInsert = 3;
            // LastUpdate is moved a minute back so a refresh is clearly later even on a coarse
            // clock.
            var before = session.LastUpdate = session.LastUpdate.AddMinutes(-1);
            var results = new List<Lead>();
            var logs = new List<Log>();

            session.SetData(results, logs);

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.True(session.LastUpdate > before);
            Assert.Single(session.Targets);
            Assert.Single(session.ListIds);
            Assert.Equal(3, session.JmlInsert);
        }

        [Fact]
        public void UserProfileBindsFromJson()
        {
            var json = @"{""data"":{""id"":42,""name"":""Budi"",""has_phone"":true,""phone"":""0812"",
                ""images"":[{""id"":9000000000,""height"":64,""url"":""http://img/1"",""external_id"":""x""}],
                ""showroom_address"":{""pincode"":""12345"",""city"":""Jakarta"",""latitude"":""-6.2""}}}";

            var user = JsonConvert.DeserializeObject<OlxUser>(json);

            Assert.Equal(42, user.data.id);
            Assert.True(user.data.has_phone);
            // 9000000000 is beyond int range, so the image id has to bind as a long.
            Assert.Equal(9000000000L, user.data.images[0].id);
            Assert.Equal("http://img/1", user.data.images[0].url);
            // The JSON key "pincode" fills Pincode because Json.NET falls back to case-insensitive
            // name matching.
            Assert.Equal("12345", user.data.showroom_address.Pincode);
            Assert.Equal("Jakarta", user.data.showroom_address.city);
        }
    }
}
