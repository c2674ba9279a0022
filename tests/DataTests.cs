/*
 * Checks how the session takes over result and log lists, and how a user record is read from JSON
 * with Newtonsoft.Json.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Obsalin;
using Obsalin.BaseTask;
using Xunit;

public class DataTests
{
    [Fact]
    public void SetDataKeepsTheCallersListsAndRefreshesLastUpdate()
    {
        // Starting from DateTime.MinValue means any refresh of LastUpdate is visible.
        var session = new AppSession("Yalwa", "Yalwa", new AppSettings()) { LastUpdate = DateTime.MinValue };
        var results = new List<Lead>();
        var logs = new List<Log>();
        session.SetData(results, logs);
        // Same checks reference identity, so the session must keep the caller's list objects, not
        // copies.
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.True(session.LastUpdate > DateTime.MinValue);
    }

    [Fact]
    public void AUserRecordIsReadFromItsJsonBody()
    {
        // The record sits under a data key, and the snake_case member names match the JSON keys as
        // written.
        var user = JsonConvert.DeserializeObject<OlxUser>(
            "{\"data\":{\"id\":42,\"name\":\"Ana\",\"phone\":\"08123\",\"has_phone\":true,\"images\":[{},{}],\"showroom_address\":{}}}");
        Assert.Equal(42, user.data.id);
        Assert.Equal("Ana", user.data.name);
        Assert.Equal("08123", user.data.phone);
        Assert.True(user.data.has_phone);
        Assert.Equal(2, user.data.images.Length);
        Assert.NotNull(user.data.showroom_address);
    }
}
