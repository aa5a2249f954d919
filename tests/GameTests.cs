/*
 * Drives the game through the same Scenes calls that the console host uses, then checks what it
 * prints and what it holds. A static field starts the in-memory leaderboard once, on a port the
 * system reports free. Each test's constructor sets DREAMLO_URL to that board's address, sends
 * console output into a fresh log and registers the scenes again. Helpers open scenes, read labels
 * and wait in one-second steps. Assertions read game statics such as BlockBehaviour.Counter, and
 * the printed "sound:" and "ad:" lines; those statics carry over from one test to the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The game keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game as the host does: its scenes, opened through SceneManager, taps by name and game
/// time passing, against the leaderboard stand-in on a free loopback port.
/// </summary>
public class GameTests
{
    /// <summary>
    /// Initialised once, when the class is first used, so every test shares one board and its names
    /// and best scores build up across tests.
    /// </summary>
    static readonly string boardAddress = StartBoard();
    readonly StringWriter log = new StringWriter();

    public GameTests()
    {
        // Set again before every test, because the download-error test replaces it.
        Environment.SetEnvironmentVariable("DREAMLO_URL", boardAddress);
        // A new writer for each test keeps each test's log assertions on its own output.
        Console.SetOut(log);
        Scenes.Register();
    }

    static string StartBoard()
    {
        // Port 0 lets the system choose a free port. The listener is then stopped so that
        // HttpListener can bind that port in its place.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        string address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/lb/";
        free.Stop();
        Leaderboard.Serve(address);
        return address;
    }

    static void Open(int scene)
    {
        SceneManager.LoadScene(scene);
        // LoadScene only records the index; the single frame that "wait 0" runs builds the scene
        // and calls its Awake and Start.
        Scenes.Run("wait 0");
    }

    /// <summary>
    /// The object must be active, or Find returns null and this throws.
    /// </summary>
    static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;

    /// <summary>
    /// False when the object is inactive and also when it sits off-screen, as a waiting pickup
    /// does.
    /// </summary>
    static bool Shown(string name) => GameObject.Find(name) is GameObject o && Scenes.OnScreen(o);

    /// <summary>Lets time pass, a second at a time, until the object is on screen.</summary>
    static void WaitFor(string name)
    {
        // Runs up to 200 seconds of game time, at 32 frames per step, and stops as soon as the
        // object appears.
        for (int second = 0; second < 200 && !Shown(name); second++)
        {
            Scenes.Run("wait 1");
        }
        Assert.True(Shown(name), name + " never came");
    }

    /// <summary>Opens a round long enough for any pickup (x50 first comes after 80 to 199 seconds,
    /// past a plain round) and waits until this one is on screen.</summary>
    static void RoundUntil(string pickup)
    {
        Open(1);
        BlockBehaviour.timer = 300f;
        WaitFor(pickup);
    }

    [Fact]
    public void MenuButtonsOpenTheirScenesAndExitQuits()
    {
        bool quit = false;
        Application.quitting += () => quit = true;
        Open(0);
        // A non-zero count here shows that Play starts the round from zero.
        BlockBehaviour.Counter = 7;
        Scenes.Run("Play");
        Assert.Equal(("round", 0), (Engine.scene, BlockBehaviour.Counter));
        // Each tap's frame builds the newly loaded scene at its start, so Engine.scene can be
        // checked as soon as Run returns.
        foreach ((string button, string scene) in new[] { ("return", "menu"), ("Scores", "scoreboard"), ("Back", "menu"),
            ("Credits", "credits"), ("Back", "menu"), ("Privacy", "privacy"), ("Back", "menu") })
        {
            Scenes.Run(button);
            Assert.Equal(scene, Engine.scene);
        }
        // Exit reaches Application.quitting, which the handler above records.
        Scenes.Run("Exit");
        Assert.True(quit);
    }

    [Fact]
    public void MenuShowsATipOfTheDay()
    {
        Open(0);
        Assert.NotEqual("", Text("tip"));
    }

    [Fact]
    public void ScoresPressesSometimesShowAnAd()
    {
        Open(0);
        // Whether a Scores press shows an ad is random, so the round trip repeats up to 50 times
        // and stops at the first ad.
        for (int i = 0; i < 50 && !log.ToString().Contains("ad shown"); i++)
        {
            Scenes.Run("Scores");
            Scenes.Run("Back");
        }
        Assert.Contains("ad: video ad shown", log.ToString());
    }

    [Fact]
    public void RoundScoresTapsUntilTheTimeRunsOut()
    {
        Open(1);
        Scenes.Run("block");
        // One tap scores a point, turns the block red and plays the yes clip.
        Assert.Equal(1, BlockBehaviour.Counter);
        Assert.Equal(Color.red, GameObject.Find("block").GetComponent<Image>().color);
        Assert.Contains("sound: yes", log.ToString());
        Vector2 spot = GameObject.Find("block").transform.position;
        Scenes.Run("wait 1");
        // After one second of game time the block has moved.
        Assert.NotEqual(spot, GameObject.Find("block").transform.position);

        for (int tap = 0; tap < 6; tap++)
        {
            Scenes.Run("block");
        }
        // The six taps add 16 between them: one point each, plus ten more from the game's own
        // scoring.
        Assert.Equal(1 + 6 + 10, BlockBehaviour.Counter);

        // Thirty more seconds run the clock out, which plays buzz; three more bring up the closing
        // messages.
        Scenes.Run("wait 30");
        Assert.Contains("sound: buzz", log.ToString());
        Scenes.Run("wait 3");
        Assert.Equal("17 points.", Text("messageScore"));
        Assert.StartsWith("Well done", Text("message"));
        Assert.True(Shown("name") && Shown("Submit"));
        // A tap after the round has ended plays no and leaves the 17 points unchanged.
        Scenes.Run("block");
        Assert.EndsWith("sound: no", log.ToString().Trim());
        Assert.Equal(17, BlockBehaviour.Counter);
    }

    [Theory]
    [InlineData("x2", 2)]
    [InlineData("x3", 3)]
    [InlineData("x5", 5)]
    [InlineData("x8", 8)]
    [InlineData("x10", 10)]
    [InlineData("x50", 50)]
    public void MultiplierScoresItsFactorForThreeSeconds(string pickup, int factor)
    {
        RoundUntil(pickup);
        Scenes.Run(pickup);
        int before = BlockBehaviour.Counter;
        Scenes.Run("block");
        Assert.Equal(before + factor, BlockBehaviour.Counter);
        // Three seconds end the multiplier, so the next tap scores just one point.
        Scenes.Run("wait 3");
        Scenes.Run("block");
        Assert.Equal(before + factor + 1, BlockBehaviour.Counter);
    }

    [Theory]
    [InlineData("p5", 5)]
    [InlineData("p10", 10)]
    [InlineData("p25", 25)]
    public void PointPickupAddsItsPoints(string pickup, int points)
    {
        RoundUntil(pickup);
        // The points arrive on the pickup's own tap, with no block tap needed.
        int before = BlockBehaviour.Counter;
        Scenes.Run(pickup);
        Assert.Equal(before + points, BlockBehaviour.Counter);
    }

    [Fact]
    public void ExtraTimeIsOfferedPast150PointsAndAddsTenSeconds()
    {
        Open(1);
        // Five seconds in, with few points, the extra-time pickup is not yet offered.
        Scenes.Run("wait 5");
        Assert.False(Shown("timer_10"));
        while (BlockBehaviour.Counter <= 150)
        {
            Scenes.Run("block");
        }
        WaitFor("timer_10");
        float before = BlockBehaviour.timer;
        Scenes.Run("timer_10");
        // The tap runs one more frame, which takes 1/32 s off the timer; a timer at 20 s before
        // the tap ends at 29.96875. Exact equality holds because 10 and 1/32 are exact binary
        // floats.
        Assert.Equal(before + 10f - 1f / 32, BlockBehaviour.timer);
    }

    [Fact]
    public void CrossShowsItsCrackAndPlaysTheBreak()
    {
        Open(1);
        WaitFor("cross");
        Scenes.Run("cross");
        Assert.True(Shown("crack"));
        Assert.Contains("sound: breaksound", log.ToString());
        Assert.Contains("sound: damn", log.ToString());
    }

    [Fact]
    public void MusicmanPlaysTheClipOfAKey()
    {
        Open(1);
        // Called directly on the class, after Open(1) has built the round's sound object with its
        // AudioSource.
        Musicman.PlaySound("34");
        Musicman.PlaySound("R_tele4");
        // Each PlaySound prints one line, so the last two log lines are the two clips in the order
        // they were called.
        Assert.Equal(new[] { "sound: 34", "sound: R_tele4" }, log.ToString().Trim().Split('\n').TakeLast(2));
    }

    [Fact]
    public void SubmittedScoreIsListedOnTheScoreboard()
    {
        Open(1);
        Scenes.Run("block");
        Scenes.Run("block");
        // Two points, then 34 seconds to end the round and bring up the name field.
        Scenes.Run("wait 34");
        Scenes.Run("type Sam Lee");
        Scenes.Run("Submit");
        // One more second lets the scene switch and the scoreboard's download fill its rows.
        Scenes.Run("wait 1");
        Assert.Equal("scoreboard", Engine.scene);
        // The rank is not fixed, because the shared board keeps entries from earlier tests, so any
        // row may hold this one.
        Assert.Contains(Enumerable.Range(1, 10), i => Text("row" + i).EndsWith(". Sam Lee - 2"));
    }

    [Fact]
    public void BoardDownloadErrorIsPrintedAndTheGameGoesOn()
    {
        // Nothing listens on loopback port 1, so the download fails at once with an error.
        Environment.SetEnvironmentVariable("DREAMLO_URL", "http://127.0.0.1:1/lb/");
        Open(0);
        Scenes.Run("Scores");
        Scenes.Run("Back");
        Assert.Contains("Error Downloading", log.ToString());
        // The failure is only printed; Back still returns to the menu.
        Assert.Equal("menu", Engine.scene);
    }

    [Fact]
    public void FirstMultiplierCheckedWinsWhenSeveralAreOn()
    {
        Open(1);
        // With two multiplier flags on at once, the tap scores with x3 and switches x10 off.
        x3multii.x3oN = x10multi.x10oN = true;
        Scenes.Run("block");
        Assert.Equal(3, BlockBehaviour.Counter);
        Assert.False(x10multi.x10oN);
        // The flags are statics, so x3 is cleared for the tests that follow.
        x3multii.x3oN = false;
    }

    [Theory]
    [InlineData("", true)]
    [InlineData("Jewel", false)]
    [InlineData("Sam@home", false)]
    public void EmptyNamesGetANumberAndRejectedNamesPlayNo(string name, bool uploaded)
    {
        Open(1);
        // The round ends with no points scored, which brings up the name field.
        Scenes.Run("wait 34");
        // A snapshot of the names already present, so only this test's upload is counted.
        string[] before = Leaderboard.board.Keys.ToArray();
        Scenes.Run("type " + name);
        Scenes.Run("Submit");
        // Read straight after Submit's frame, by which point an accepted upload has already
        // reached the board.
        string[] added = Leaderboard.board.Keys.Except(before).ToArray();
        // An empty name uploads as exactly one new entry starting with No_Name; the other names
        // add nothing and end the log with the no clip.
        Assert.Equal(uploaded, added.Length == 1 && added[0].StartsWith("No_Name"));
        Assert.Equal(uploaded ? 1 : 0, added.Length);
        Assert.Equal(!uploaded, log.ToString().Trim().EndsWith("sound: no"));
    }

    [Fact]
    public void BoardLinesParseToNameAndScore()
    {
        Open(2);
        highscore board = GameObject.Find("highscore").GetComponent<highscore>();
        // FormatHighscores is private, so the test reaches it by reflection.
        typeof(highscore).GetMethod("FormatHighscores", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(board, new object[] { "Sam|120|x\n\nAnn|90\n" });
        // The first line's third field and the blank line are dropped, which leaves two entries in
        // their original order.
        Assert.Equal(new[] { new Highscore("Sam", 120), new Highscore("Ann", 90) }, board.highscoresList);
    }
}
