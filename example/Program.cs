// The start: plays the engine's part. It builds the scene, then reads one command a line from
// standard input, runs the frames that it takes and prints what the screen shows, read from the
// game's own components. Quitting the game, or the end of the input, ends the run.
using System;
using System.Globalization;
using UnityEngine;
using UnityStandardAssets.Characters.FirstPerson;

bool quit = false;
// Registered before the scene is built, so a quit raised during building or during any frame stops
// the loop before it reads another line.
Application.quitting += () => quit = true;
Scene.Build();
// One frame with no scroll and no key, so the first screen shows the scene after its first frame
// has run.
PlayerLoop.Frame(0);
ShowScreen();
string line;
// The quit flag is checked before reading, so a quit ends the run without waiting for another
// line.
while (!quit && (line = Console.ReadLine()) != null)
{
    // Repeated spaces give no empty words, and a blank line is skipped without running a frame or
    // printing a screen.
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
        continue;
    // A missing word or an unparsable number throws here. The error is printed and the screen is
    // still shown.
    try
    {
        switch (words[0])
        {
            case "look": Scene.Look(words[1]); PlayerLoop.Frame(0); break;
            case "move": Scene.Move(Number(words[1]), Number(words[2]), Number(words[3])); PlayerLoop.Frame(0); break;
            case "press": PlayerLoop.Frame(0, words[1]); break;
            // Any word other than "up" scrolls down. Each command runs one frame with a scroll of
            // 0.1 either way.
            case "scroll": PlayerLoop.Frame(words[1] == "up" ? 0.1f : -0.1f); break;
            case "click": Scene.Click(words[1]); PlayerLoop.Frame(0); break;
            case "enter": Scene.Enter(words[1]); PlayerLoop.Frame(0); break;
            case "wait": PlayerLoop.Wait(Number(words[1])); break;
            default:
                Console.WriteLine("commands: look NAME, move X Y Z, press KEY, scroll up|down, click BUTTON, enter NAME, wait SECONDS");
                // Skips the screen, because no frame ran.
                continue;
        }
    }
    catch (Exception e)
    {
        Console.WriteLine(e.GetType().Name + ": " + e.Message);
    }
    if (!quit)
        ShowScreen();
}

static float Number(string word)
{
    // The invariant culture makes "1.5" read as one and a half whatever the machine's locale.
    return float.Parse(word, CultureInfo.InvariantCulture);
}

static void ShowScreen()
{
    textchanger talk = GameObject.Find("Dialoueboxcanvas").GetComponent<textchanger>();
    GameObject inhand = GameObject.Find("Basicgui").GetComponent<inventoryscript>().inhand;
    Vector2 bar = GameObject.Find("healthbar").GetComponentInChildren<UnityEngine.UI.Image>().rectTransform.sizeDelta;
    Console.WriteLine("== screen ==");
    // Line breaks become " / " so the prompt prints on one line.
    Console.WriteLine("prompt: " + GameObject.Find("promptTextbox").GetComponent<textchanger>().newtext.text.Replace("\n", " / "));
    // The dialogue is printed only while its canvas is visible at all.
    if (talk.GetComponent<CanvasGroup>().alpha > 0)
        Console.WriteLine("dialogue: " + talk.newtext.text + "\n  [1] " + talk.bt1text.text + "\n  [2] " + talk.bt2text.text
            + "\n  [3] " + talk.bt3text.text + "\n  [4] " + talk.bt4text.text);
    Console.WriteLine("menu: " + (GameObject.Find("menucanvas").GetComponent<CanvasGroup>().alpha > 0 ? "shown" : "hidden"));
    Console.WriteLine("score: " + GameObject.Find("Basicgui").GetComponent<score>().thescoretext.text);
    Console.WriteLine("in hand: " + (inhand == null ? "nothing" : inhand.name));
    Console.WriteLine("health bar: " + bar.x + " x " + bar.y);
    Console.WriteLine("can move: " + (GameObject.Find("FPSController").GetComponent<FirstPersonController>().enabled ? "yes" : "no"));
    Console.WriteLine("============");
}
