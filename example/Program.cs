/*
 * The library's example: starts a run from CODE and NAME, sets its data, and reads USER-JSON if given.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Obsalin;

// Builds a run from the first two command-line arguments with default settings, so at least two
// arguments are needed. It prints the run's starting position and counters and the settings'
// interval ranges. It then hands the run two leads and one log through SetData and prints the
// counts and update time that follow.
var cfg = new AppSettings();
var session = new AppSession(args[0], args[1], cfg);
Console.WriteLine($"code {session.Code}, name {session.Name}, page {session.Page}, scroll {session.ScrollKe}, target limit {session.TargetLimit}");
Console.WriteLine($"inserted {session.JmlInsert}, updated {session.JmlUpdate}, ignored {session.JmlIgnored}");
Console.WriteLine($"intervals: list {cfg.IntervalListMin}-{cfg.IntervalListMax}, next page {cfg.IntervalNextPageMin}-{cfg.IntervalNextPageMax}, detail {cfg.IntervalDetailMin}-{cfg.IntervalDetailMax}");
session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log() });
// The "o" format prints LastUpdate as a round-trip timestamp.
Console.WriteLine($"results {session.Results.Count}, logs {session.Logs.Count}, last update {session.LastUpdate:o}");
if (args.Length > 2)
{
    // The third argument is read as JSON, and the line reports only whether its data member came
    // back set.
    Console.WriteLine($"user data set: {JsonSerializer.Deserialize<OlxUser>(args[2]).data != null}");
}
