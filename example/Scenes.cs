// The engine's part for the console: the game's five scenes, built from its scripts with the
// objects and wiring that their fields, GetComponent calls and button methods imply, and the
// commands that play them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects when the engine asks for them, and turns console commands into
/// frames. The builders set fields directly before the scene's first Awake and Start, because
/// Engine.Frame runs the build before it wakes the new objects.
/// </summary>
public static class Scenes
{
    /// <summary>Game time a frame takes: 1/32 of a second, which adds up to whole seconds exactly.</summary>
    const float FrameTime = 1f / 32f;

    public static void Register()
    {
        // Clearing first lets Register be called again, as every test constructor does, without
        // adding a second copy of each scene.
        Engine.scenes.Clear();
        // The position in this list is the build index that SceneManager.LoadScene takes, so this
        // order makes menu 0, round 1, scoreboard 2, credits 3 and privacy 4.
        Engine.scenes.Add(("menu", Menu));
        Engine.scenes.Add(("round", Round));
        Engine.scenes.Add(("scoreboard", Scoreboard));
        Engine.scenes.Add(("credits", BackOnly));
        Engine.scenes.Add(("privacy", BackOnly));
    }

    /// <summary>A name taps that object while it is active and on screen; "type TEXT" fills the name
    /// field ("type" alone empties it); "wait SECONDS" lets that much game time pass. Each but wait takes one frame.</summary>
    public static void Run(string command)
    {
        // Only the form with a space is a wait; a bare "wait" falls through and is looked up as an
        // object name.
        if (command.StartsWith("wait "))
        {
            // The invariant culture reads "0.5" the same way in every locale; text that is not a
            // number throws FormatException.
            float seconds = float.Parse(command.Substring(5), CultureInfo.InvariantCulture);
            // The frame count is rounded up and at least one frame runs: "wait 0" runs 1 frame,
            // which is how a pending scene load gets built, "wait 1" runs 32 and "wait 0.5" runs
            // 16.
            for (int frame = 0; frame < Math.Max(1, Math.Ceiling(seconds / FrameTime)); frame++)
            {
                Engine.Frame(FrameTime);
            }
            return;
        }
        // A word such as "typewriter" matches neither form, so it is treated as an object name.
        bool typing = command == "type" || command.StartsWith("type ");
        // Find sees only active objects, so typing does nothing until the round has switched its
        // name field on.
        GameObject target = GameObject.Find(typing ? "name" : command);
        if (typing && target != null)
        {
            // Dropping the first four characters and trimming removes the space that follows the
            // command word.
            target.GetComponent<InputField>().text = command.Substring(4).Trim();
        }
        else if (target != null && OnScreen(target) && target.GetComponent<Button>() != null)
        {
            // The handler runs inside this call; any scene it loads only takes over at the start
            // of the frame below.
            target.GetComponent<Button>().onClick();
        }
        else
        {
            // A typing command whose field is inactive also lands here, as does a tap on an
            // inactive or off-screen object or on one without a button.
            Console.WriteLine("nothing to do: " + command);
        }
        // This frame runs even after a miss, so every command except wait moves game time on by
        // exactly 1/32 s. A scene that the tap loaded is built at the start of this frame, so
        // Engine.scene has already changed when Run returns.
        Engine.Frame(FrameTime);
    }

    /// <summary>The open scene's active, on-screen objects with their texts and colours; a blank text
    /// alone shows nothing.</summary>
    public static string Describe()
    {
        List<string> shown = new List<string>();
        // Objects are listed in the order the scene's builder created them.
        foreach (GameObject o in Engine.objects.Where(o => o.activeInHierarchy && OnScreen(o)))
        {
            Text text = o.GetComponent<Text>();
            Image image = o.GetComponent<Image>();
            InputField field = o.GetComponent<InputField>();
            bool saying = text != null && text.text != "";
            // Holder objects that carry only scripts or a transform, such as the menu and hud
            // objects, are left out.
            if (!saying && image == null && field == null && o.GetComponent<Button>() == null)
            {
                continue;
            }
            string part = o.name;
            if (saying)
            {
                // Newlines are flattened so that each scene prints on a single console line.
                part += " \"" + text.text.Replace("\n", " ") + "\"";
            }
            if (field != null)
            {
                part += " [" + field.text + "]";
            }
            if (image != null)
            {
                part += " " + image.color;
            }
            // A position of (0, 0) is not printed; a red block at (3, 2), for example, reads block
            // RGB(1.00, 0.00, 0.00) at (3.00, 2.00).
            if (o.transform.position.x != 0 || o.transform.position.y != 0)
            {
                part += " at " + o.transform.position;
            }
            shown.Add(part);
        }
        return "[" + Engine.scene + "] " + string.Join(" | ", shown);
    }

    /// <summary>Pickups wait at (-194, y) off-screen; the screen spans a few units around the centre.</summary>
    public static bool OnScreen(GameObject o) => Math.Abs(o.transform.position.x) < 10 && Math.Abs(o.transform.position.y) < 10;

    static GameObject Make(string name, bool active = true)
    {
        // Every new GameObject joins Engine.objects, which Engine.Frame has just replaced, so the
        // builders only run during a scene load.
        GameObject o = new GameObject(name);
        // An object created inactive is neither found by name nor woken until something activates
        // it.
        o.SetActive(active);
        return o;
    }

    static GameObject Label(string name, bool active = true)
    {
        GameObject o = Make(name, active);
        o.AddComponent<Text>();
        return o;
    }

    static GameObject Picture(string name, bool active = true)
    {
        GameObject o = Make(name, active);
        o.AddComponent<Image>();
        return o;
    }

    static GameObject Tap(string name, Action onClick, bool active = true)
    {
        GameObject o = Make(name, active);
        o.AddComponent<Button>().onClick = onClick;
        return o;
    }

    /// <summary>A pickup: its script, a tap calling its pressed, placed at its MoveAway spot.</summary>
    static T Pickup<T>(string name, float y, out GameObject pickup) where T : MonoBehaviour, new()
    {
        pickup = Make(name);
        T script = pickup.AddComponent<T>();
        // CreateDelegate binds the script's own pressed method, so T must have a parameterless
        // void method named pressed, or this throws ArgumentException.
        pickup.AddComponent<Button>().onClick = (Action)Delegate.CreateDelegate(typeof(Action), script, "pressed");
        // An x of -194 lies outside OnScreen's range, so a pickup can't be tapped or described
        // until its script moves it.
        pickup.transform.position = new Vector2(-194f, y);
        return script;
    }

    static void Menu()
    {
        GameObject holder = Make("menu");
        // The menu and Ad scripts share one holder, and each button below calls one of them or
        // both.
        menu buttons = holder.AddComponent<menu>();
        Ad ad = holder.AddComponent<Ad>();
        GameObject tip = Label("tip");
        // The tip label is passed to its own MessageOfTheDay through the script's text field.
        tip.AddComponent<MessageOfTheDay>().text = tip;
        // The cast gives the method group a delegate type so that + can combine the two. The menu
        // handler runs first and the ad handler second, both while the menu scene is still open,
        // because the load waits for the next frame.
        Tap("Play", (Action)buttons.startGameBtn + ad.adclickedPlay);
        Tap("Scores", (Action)buttons.scoreGameBtn + ad.adclickedHS);
        Tap("Credits", buttons.creditsBtn);
        Tap("Privacy", buttons.privacyBtn);
        Tap("Exit", buttons.exitGameBtn);
    }

    static void Round()
    {
        BlockBehaviour game = Make("game").AddComponent<BlockBehaviour>();
        menu buttons = Make("menu").AddComponent<menu>();
        GameObject sound = Make("sound");
        sound.AddComponent<AudioSource>();
        sound.AddComponent<Musicman>();
        // The round gets its own highscore holder, and the display is discarded, so Submit has a
        // board to upload through.
        highscore board = Board(out _);

        game.block = Tap("block", game.clicked);
        game.block.AddComponent<Image>();
        game.scoreUI = Make("hud");
        game.timeUI = Label("time");
        game.score = Label("score");
        // The chained assignment makes the hud the parent of both labels, so deactivating the hud
        // hides time and score through activeInHierarchy.
        game.timeUI.transform.parent = game.score.transform.parent = game.scoreUI.transform;
        game.returnbtn = Tap("return", buttons.returnMenuBtn);

        // Each out argument stores the pickup object in the matching BlockBehaviour field; the
        // returned script is used only for the two crosses.
        Pickup<x2multi>("x2", -41f, out game.x2);
        Pickup<x3multii>("x3", -41f, out game.x3);
        Pickup<x5multi>("x5", -105f, out game.x5);
        Pickup<x8multi>("x8", -41f, out game.x8);
        Pickup<x10multi>("x10", -41f, out game.x10);
        Pickup<x50multi>("x50", -41f, out game.x50);
        Pickup<plus5>("p5", -105f, out game.p5);
        Pickup<plus10>("p10", -105f, out game.p10);
        Pickup<plus25>("p25", -105f, out game.p25);
        Pickup<timer10>("timer_10", -105f, out game.timer_10);
        // Each cross gets its own crack picture, created inactive so that it stays hidden until
        // the cross shows it.
        Pickup<Cross>("cross", -105f, out game.cross).crack = Picture("crack", false);
        Pickup<Cross2>("cross2", -105f, out game.cross2).crack = Picture("crack2", false);
        game.glass1 = Picture("glass1", false);
        game.glass2 = Picture("glass2", false);

        // The end-of-round objects start inactive: Find and Describe skip them, and their scripts
        // are not woken until the round switches them on.
        game.panel = Picture("panel", false);
        game.input = Make("name", false);
        // This InputField is the one that Run's type command fills, and the board holds it as its
        // input.
        board.input = game.input.AddComponent<InputField>();
        game.SubmitBtn = Tap("Submit", board.UploadHighScore, false);
        game.BackBtn = Tap("Back", buttons.backMenuBtn, false);
        game.playedScored = Label("played", false);
        game.message = Label("message", false);
        game.messageScore = Label("messageScore", false);
    }

    static void Scoreboard()
    {
        Board(out DisplayHighscores display);
        // The ten row labels are made in the same build as the board, before Start runs, so the
        // download that DisplayHighscores starts finds its rows, filled from row1 down.
        display.rows = Enumerable.Range(1, 10).Select(i => Label("row" + i).GetComponent<Text>()).ToArray();
        BackOnly();
    }

    /// <summary>
    /// Each scene gets its own menu script, because every build starts from an empty object list.
    /// </summary>
    static void BackOnly() => Tap("Back", Make("menu").AddComponent<menu>().backMenuBtn);

    /// <summary>highscore with DisplayHighscores beside it, and its msg.</summary>
    static highscore Board(out DisplayHighscores display)
    {
        GameObject holder = Make("highscore");
        highscore board = holder.AddComponent<highscore>();
        // Both scripts share one object because DisplayHighscores.Start reaches highscore through
        // GetComponent.
        display = holder.AddComponent<DisplayHighscores>();
        board.msg = Label("msg", false);
        return board;
    }
}
