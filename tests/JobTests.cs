/*
 * One test a job: a run starts, SetData takes new lists, settings start, a user payload is read.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Obsalin;
using Xunit;

public class JobTests
{
    [Fact]
    public void RunStartsWithItsDefaults()
    {
        var cfg = new AppSettings();
        var session = new AppSession("JKT-01", "Mobil bekas", cfg);
        // Tuples compare element by element, so one assert checks the start defaults: page 1,
        // scroll 1 and a target limit of 10.
        Assert.Equal((1, 1, 10), (session.Page, session.ScrollKe, session.TargetLimit));
        Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        Assert.Empty(session.Targets);
        Assert.Empty(session.Results);
        Assert.Empty(session.Logs);
        Assert.Empty(session.ListIds);
        Assert.Empty(session.ListIdsStr);
        // The run keeps the very settings object it was given.
        Assert.Same(cfg, session.Cfg);
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
    }

    [Fact]
    public void SetDataKeepsTheCallersListsAndMovesLastUpdateOn()
    {
        var session = new AppSession("c", "n", new AppSettings());
        // Setting LastUpdate to the lowest possible time first means any time that SetData writes
        // must compare greater.
        session.LastUpdate = DateTime.MinValue;
        var results = new List<Lead>();
        var logs = new List<Log> { new Log() };
        session.SetData(results, logs);
        // The lead is added after SetData, and the count then reads one, so the run holds the
        // caller's list itself.
        results.Add(new Lead());
        Assert.Single(session.Results);
        Assert.Same(logs, session.Logs);
        Assert.True(session.LastUpdate > DateTime.MinValue);
    }

    [Fact]
    public void SettingsStartWithTheirDefaults()
    {
        var cfg = new AppSettings();
        Assert.Equal((1, 5, 1, 5, 1, 5), (cfg.IntervalListMin, cfg.IntervalListMax,
            cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax));
        Assert.False(cfg.IsSaveOnlyHasPhone);
        Assert.Equal(("", ""), (cfg.Username, cfg.Password));
        // These expected strings come from the same SERT call with a key for each setting, so the
        // test follows whatever SERT returns.
        Assert.Equal(Module1.SERT("", 966381847), cfg.PhoneFormat);
        Assert.Equal(Module1.SERT("", 214381917), cfg.FilterPhoneInitial);
        Assert.Equal(Module1.SERT("", 1938574393), cfg.FilterUrls);
    }

    [Fact]
    public void UserPayloadIsRead()
    {
        Assert.NotNull(JsonSerializer.Deserialize<OlxUser>("{\"data\":{}}").data);
        // A payload with no "data" key leaves data null, while an empty object yields an instance.
        Assert.Null(JsonSerializer.Deserialize<OlxUser>("{}").data);
    }
}
