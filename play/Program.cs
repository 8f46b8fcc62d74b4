// The start: does the engine's part for the app's scripts. It registers the two scenes, loads MainMenu and
// runs frames, reading one command a line from standard input or a file (README lists them).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// A finger is null while it is off the screen; its phase is what the next Frame reports, so
    /// Down and Move set it and Settle resets it afterwards.
    /// </summary>
    static Vector2? finger1, finger2;
    static TouchPhase phase1, phase2;
    /// <summary>
    /// The object of the last press, clicked by Release; null when nothing is held.
    /// </summary>
    static GameObject pressed;

    public static int Main(string[] args)
    {
        // Invariant culture everywhere, so numbers in scripts parse with a dot and the print
        // command formats floats the same on every machine.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        int cardOption = Array.IndexOf(args, "--card");
        // The word after --card names the card type, so --card must be followed by a name; without
        // --card the default card is used.
        Scenes.Register(cardOption >= 0 ? args[cardOption + 1] : "zCamelCard");
        // The script is the first argument that is neither --card nor its value: with "--card zX
        // run.txt" it is run.txt, and with none, commands come from standard input.
        var script = args.Where((a, i) => a != "--card" && (i == 0 || args[i - 1] != "--card")).FirstOrDefault();
        using var input = script == null ? Console.In : new StreamReader(script);
        UnityEngine.SceneManagement.SceneManager.LoadScene("MainMenu");
        // LoadScene only marks the scene pending, so the first frame builds MainMenu at its end
        // and the second runs Start on its scripts before any command.
        Frame();
        Frame();
        string line;
        while (!Engine.QuitRequested && (line = input.ReadLine()) != null)
        {
            var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#")) continue;
            Run(words, line.Trim());
        }
        return 0;
    }

    static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    /// <summary>
    /// w holds the command's words; line is its trimmed text, used where an object name or typed
    /// text may contain spaces.
    /// </summary>
    static void Run(string[] w, string line)
    {
        switch (w[0])
        {
            case "click":
                Press(GameObject.Find(w[1]));
                Release();
                break;
            case "press": Press(GameObject.Find(w[1])); break;
            // Moves the first finger relative to where it is, so a finger must be down: after
            // press it sits at (0,0), and drag 10 5 puts it at (10,5).
            case "drag": Move(ref finger1, ref phase1, finger1.Value.x + Number(w[1]), finger1.Value.y + Number(w[2])); break;
            case "release": Release(); break;
            case "tap":
                // Everything after "tap" is the object name; its world position becomes a screen
                // point through the main camera, then the finger goes down and up over two frames.
                var point = Camera.main.WorldToScreenPoint(GameObject.Find(line.Substring(4).Trim()).transform.position);
                Down(ref finger1, ref phase1, point.x, point.y);
                Up(ref phase1);
                break;
            case "touch": Down(ref finger1, ref phase1, Number(w[1]), Number(w[2])); break;
            case "move": Move(ref finger1, ref phase1, Number(w[1]), Number(w[2])); break;
            case "up": Up(ref phase1); break;
            case "touch2": Down(ref finger2, ref phase2, Number(w[1]), Number(w[2])); break;
            case "move2": Move(ref finger2, ref phase2, Number(w[1]), Number(w[2])); break;
            case "up2": Up(ref phase2); break;
            case "send":
                GameObject.Find(w[1]).SendMessage(w[2], w.Length > 3 ? w[3] : null);
                Frame();
                break;
            case "slide":
                var target = GameObject.Find(w[1]);
                if (target.GetComponents<Scrollbar>().Any()) target.GetComponent<Scrollbar>().value = Number(w[2]);
                else target.GetComponent<Slider>().value = Number(w[2]);
                Frame();
                break;
            case "type":
                // The text is whatever follows the first occurrence of the name in the line: "type
                // fld hello world" sets "hello world".
                GameObject.Find(w[1]).GetComponent<InputField>().text = line.Substring(line.IndexOf(w[1]) + w[1].Length).Trim();
                Frame();
                break;
            case "wait":
                // The 1e-4 margin keeps float steps that sum to a hair under the end from adding a
                // frame, so from time 0 at 30 frames per second, wait 1 runs 30 frames.
                for (float end = UnityEngine.Time.time + Number(w[1]); UnityEngine.Time.time < end - 1e-4f && !Engine.QuitRequested;) Frame();
                break;
            case "frames":
                for (int i = 0; i < int.Parse(w[1]); i++) Frame();
                break;
            case "print": Console.WriteLine(Engine.Describe(GameObject.Find(line.Substring(6).Trim()))); break;
            case "quit": Engine.QuitRequested = true; break;
            default: Console.WriteLine("unknown command: " + line); break;
        }
    }

    // A press on a UI object: a touch where it stands reaches its pointer-down handlers, as the event system does.
    static void Press(GameObject target)
    {
        // The touch goes down at screen point (0,0), not over the target; only the queued
        // pointer-down reaches the target itself.
        pressed = target;
        Engine.PointerDown(target);
        Down(ref finger1, ref phase1, 0, 0);
    }

    static void Release()
    {
        // A click is queued only if the press named an object; the finger lifts either way.
        if (pressed != null) Engine.Click(pressed);
        pressed = null;
        Up(ref phase1);
    }

    static void Down(ref Vector2? finger, ref TouchPhase phase, float x, float y)
    {
        finger = new Vector2(x, y);
        phase = TouchPhase.Began;
        Frame();
    }

    static void Move(ref Vector2? finger, ref TouchPhase phase, float x, float y)
    {
        finger = new Vector2(x, y);
        phase = TouchPhase.Moved;
        Frame();
    }

    static void Up(ref TouchPhase phase)
    {
        phase = TouchPhase.Ended;
        Frame();
    }

    // Runs one frame with the fingers on the screen; a finger that did not move is Stationary, a lifted one goes.
    static void Frame()
    {
        Engine.Touches.Clear();
        if (finger1.HasValue) Engine.Touches.Add(new Touch { position = finger1.Value, phase = phase1 });
        if (finger2.HasValue) Engine.Touches.Add(new Touch { position = finger2.Value, phase = phase2 });
        Engine.Frame();
        // Settling after the engine frame means scripts see each Began, Moved or Ended phase in
        // exactly one frame.
        Settle(ref finger1, ref phase1);
        Settle(ref finger2, ref phase2);
    }

    static void Settle(ref Vector2? finger, ref TouchPhase phase)
    {
        if (phase == TouchPhase.Ended) finger = null;
        phase = TouchPhase.Stationary;
    }
}
