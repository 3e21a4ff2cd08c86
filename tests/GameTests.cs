using System.IO;
using UnityEngine;
using UnityStandardAssets.Characters.FirstPerson;
using Xunit;

// The scene lives in static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game through the example's scene: keys and scroll through the frame loop, buttons and
/// triggers as the scene wires them. The tests run in their own output folder, so their
/// PlayerPrefs.txt is apart from the example's.
/// </summary>
public class GameTests
{
    /// <summary>
    /// Holds everything printed during this test, because xUnit makes a new instance for each test;
    /// Printed searches it.
    /// </summary>
    readonly StringWriter output = new StringWriter();

    public GameTests()
    {
        // Deleting the saved settings first keeps a place saved by an earlier test from moving the
        // player when this scene starts. Deleting a file that is not there does not throw.
        File.Delete("PlayerPrefs.txt");
        System.Console.SetOut(output);
        Scene.Build();
        // The first frame runs Start for every behaviour, as the host does before its first
        // screen.
        PlayerLoop.Frame(0);
    }

    static T Find<T>(string name) where T : Component
    {
        return GameObject.Find(name).GetComponent<T>();
    }

    static textchanger Dialogue { get { return Find<textchanger>("Dialoueboxcanvas"); } }
    static string Prompt { get { return Find<textchanger>("promptTextbox").newtext.text; } }
    static GameObject InHand { get { return Find<inventoryscript>("Basicgui").inhand; } }
    /// <summary>
    /// Needs alpha exactly 1, where the host's screen counts any alpha above 0 as shown.
    /// </summary>
    static bool DialogueShown { get { return Find<CanvasGroup>("Dialoueboxcanvas").alpha == 1; } }
    static bool CanMove { get { return Find<FirstPersonController>("FPSController").enabled; } }
    static Vector3 Position(string name) { return GameObject.Find(name).transform.position; }
    bool Printed(string line) { return output.ToString().Contains(line); }

    /// <summary>
    /// Key names are lowercase words; a KeyCode is matched by its lowercased name, so "escape" is
    /// KeyCode.Escape.
    /// </summary>
    static void Press(string key) { PlayerLoop.Frame(0, key); }
    /// <summary>
    /// Without the frame, the prompt would still describe the last target, since it changes only in
    /// Update after the look.
    /// </summary>
    static void Look(string name) { Scene.Look(name); PlayerLoop.Frame(0); }
    static void Click(string button) { Scene.Click(button); PlayerLoop.Frame(0); }
    static void Talk(string speaker) { Look(speaker); Press("e"); }
    static void PickUp(string tool) { Look(tool); Press("f"); }

    /// <summary>
    /// Talks to the speaker, answers with Button1 twice (the first answer, then the one that ends
    /// the talk), and takes the tool.
    /// </summary>
    static void Prepare(string speaker, string tool)
    {
        Talk(speaker);
        Click("Button1");
        Click("Button1");
        PickUp(tool);
    }

    /// <summary>
    /// The thanks comes only after a wait on game time, so one second of frames (ten of 100 ms)
    /// lets it show.
    /// </summary>
    static void RepairMan()
    {
        Prepare("MAN", "Wrench");
        Look("screwbolt7");
        Press("q");
        PlayerLoop.Wait(1);
    }

    [Theory]
    [InlineData("MAN", "Im not working right", "Whats wrong?", "..")]
    [InlineData("robot1", "Im Robot1 And I'm waiting on my Brother", "Whats Wrong with him?", "...")]
    [InlineData("Receptionist", "Hi Doc!, Welcome to Robo A&E, great to have you here!", "It's Great to be here.Thanks.", "...")]
    [InlineData("warmech", "Ough,Awwhaaa....", "Wheres the pain?", "...")]
    public void TalkShowsTheSpeakersFirstLinesAndStopsMovement(string speaker, string line, string first, string last)
    {
        Look(speaker);
        Assert.StartsWith("Press E to Talk", Prompt);
        Press("e");
        Assert.Equal(line, Dialogue.newtext.text);
        Assert.Equal(first, Dialogue.bt1text.text);
        Assert.Equal(last, Dialogue.bt4text.text);
        Assert.False(CanMove);
    }

    [Fact]
    public void AnswersMoveTheTalkOnAndTheLastOneEndsIt()
    {
        Talk("MAN");
        Click("Button1");
        Assert.Equal("My Knee is funny ", Dialogue.newtext.text);
        Assert.True(DialogueShown);
        Click("Button2");
        Assert.False(DialogueShown);
        Assert.True(CanMove);
    }

    [Fact]
    public void XSwapsTheMaterialOfASpeakerOnce()
    {
        Look("robot1");
        Assert.Contains("Press X to investigate", Prompt);
        Press("x");
        Assert.True(Printed("material: robot1 shows xray"));
        Look("MAN");
        Assert.DoesNotContain("Press X", Prompt);
        Press("x");
        Assert.False(Printed("material: MAN"));
    }

    [Fact]
    public void QOpensADoor()
    {
        Look("door");
        Assert.Equal("Press Q to Open", Prompt);
        Press("q");
        Assert.True(Printed("animation: door trigger openup"));
    }

    [Fact]
    public void ToolsArePickedUpStoredOnTheirShelfAndTakenBack()
    {
        Look("Wrench");
        Assert.Equal("Press F to Pick up the Wrench", Prompt);
        Press("f");
        Assert.Equal("Wrench", InHand.name);
        Assert.Equal(Position("holdpoint"), Position("Wrench"));
        Press("z");
        Assert.Null(InHand);
        // Storing moves the tool out of the hand and onto the slot3 shelf object.
        Assert.Equal(Position("slot3"), Position("Wrench"));
        // A scroll of +0.1 in one frame takes the stored tool back into the hand.
        PlayerLoop.Frame(0.1f);
        Assert.Equal("Wrench", InHand.name);
        Assert.Equal(Position("holdpoint"), Position("Wrench"));
    }

    [Fact]
    public void UnscrewingTheBoltRepairsTheMan()
    {
        Prepare("MAN", "Wrench");
        Look("screwbolt7");
        Assert.EndsWith("Press Q to UnScrew", Prompt);
        Press("q");
        Assert.True(Printed("animation: screwbolt7 plays unscrew4"));
        // The reply is not shown at once; the one-second wait below is what brings it.
        Assert.False(DialogueShown);
        PlayerLoop.Wait(1);
        Assert.Equal("Thanks 4 Fixing Me!!", Dialogue.newtext.text);
        Assert.True(DialogueShown);
        Assert.False(CanMove);
        Assert.Equal("Robots Fixed: 1", Find<score>("Basicgui").thescoretext.text);
        Assert.True(Printed("analytics: Robot Fixed Bolt robotboltfixed=True"));
    }

    [Theory]
    [InlineData("Button1")]
    [InlineData("Button2")]
    public void AfterTheRepairTheManGoesToBed(string button)
    {
        RepairMan();
        Click(button);
        Assert.Equal(5, Find<convoMAN>("MAN").convostatus);
        Assert.True(Printed("animation: repairbed trigger gobed"));
        Assert.True(DialogueShown);
        PlayerLoop.Wait(1);
        Assert.False(DialogueShown);
        Assert.True(CanMove);
    }

    [Fact]
    public void ImpactDrivingTheBulletRepairsTheMech()
    {
        Prepare("warmech", "Impactdriver");
        Look("bullet_mech");
        Assert.Equal("Press Q to Impact Drive", Prompt);
        Press("q");
        Assert.True(Printed("animation: bullet_mech plays bulletout"));
        Assert.Equal("Thanks Doc! ", Dialogue.newtext.text);
        Assert.Equal("OK!", Dialogue.bt1text.text);
        Assert.True(DialogueShown);
        Assert.Equal("Robots Fixed: 1", Find<score>("Basicgui").thescoretext.text);
        Assert.True(Printed("analytics: Mech Foot Fixed Mechfixedfoot=True"));
    }

    [Fact]
    public void EscapePausesAndResumeGoesOn()
    {
        CanvasGroup menu = Find<CanvasGroup>("menucanvas");
        Press("escape");
        Assert.Equal(1, menu.alpha);
        Assert.True(menu.blocksRaycasts);
        Assert.False(CanMove);
        Click("Resume");
        Assert.Equal(0, menu.alpha);
        Assert.False(menu.blocksRaycasts);
        Assert.True(CanMove);
    }

    [Fact]
    public void QuitSendsBothStagesAndQuits()
    {
        Talk("MAN");
        Click("Button1");
        Click("Quit");
        Assert.True(Printed("analytics: MyEndGame convostatuswm=0, convostatusrobot=1"));
        Assert.True(Printed("application: quit"));
    }

    [Fact]
    public void KeyOneSavesThePlaceAndKeyTwoOrANewSceneRestoresIt()
    {
        Transform player = GameObject.Find("FPSController").transform;
        Scene.Move(3, 0, 4);
        player.eulerAngles = new Vector3(0, -90, 0);
        Press("1");
        Scene.Move(9, 0, 9);
        player.eulerAngles = new Vector3(0, 10, 0);
        Press("2");
        Assert.Equal(new Vector3(3, 0, 4), player.position);
        // The setter keeps -90, but the getter wraps angles into 0 to 360: -90 % 360 is -90, plus
        // 360 gives 270.
        Assert.Equal(new Vector3(0, 270, 0), player.eulerAngles);
        // Building again clears the scene but leaves the settings file, so the next frame puts the
        // player back at the saved place.
        Scene.Build();
        PlayerLoop.Frame(0);
        Assert.Equal(new Vector3(3, 0, 4), Position("FPSController"));
    }

    [Theory]
    [InlineData("ward", "analytics: Entered_ward1_room Entered_Ward1=True")]
    [InlineData("lab", "analytics: Entered_lab_room Entered_Lab=True")]
    [InlineData("cleanroom", "analytics: Entered_Clean_room Entered_Cleanroom=True")]
    [InlineData("mechzone", "analytics: Entered_MECH_room Entered_MECHZONE=True")]
    public void EnteringARoomSendsItsEvent(string trigger, string line)
    {
        Scene.Enter(trigger);
        Assert.True(Printed(line));
    }

    [Fact]
    public void TriggersStartTheirAnimations()
    {
        Scene.Enter("frontdoortrigger");
        Assert.True(Printed("animation: frontdoor trigger Go"));
        Scene.Enter("sidedoortrigger");
        Assert.True(Printed("animation: sidedoor trigger openup"));
        Assert.True(Printed("animation: walker trigger walk"));
    }

    [Fact]
    public void TheHudShowsHealthDialogueAndRay()
    {
        Vector2 bar = GameObject.Find("healthbar").GetComponentInChildren<UnityEngine.UI.Image>().rectTransform.sizeDelta;
        Assert.Equal(new Vector2(50, 15), bar);
        Assert.False(DialogueShown);
        Find<guitogg>("GUIcontroller").dotogg();
        PlayerLoop.Frame(0);
        Assert.True(DialogueShown);
        // The eyes stand at (60, 0.8, 0) with no turn, so the ray is drawn from there along z.
        Assert.True(Printed("draw ray (60.00, 0.80, 0.00) along (0.00, 0.00, 10.00) in RGBA(0, 1, 0, 1)"));
    }

    /// <summary>
    /// Clicks are button numbers in order; each row reaches a branch of the three button scripts.
    /// </summary>
    [Theory]
    [InlineData("MAN", "11", 1, true)]
    [InlineData("MAN", "22", 1, true)]
    [InlineData("MAN", "333", 2, true)]
    [InlineData("MAN", "331", 2, true)]
    [InlineData("MAN", "332", 2, true)]
    [InlineData("robot1", "11", 1, true)]
    [InlineData("robot1", "2", 0, true)]
    [InlineData("robot1", "12", 1, true)]
    [InlineData("robot1", "13", 1, true)]
    [InlineData("robot1", "3", 2, false)]
    [InlineData("robot1", "33", 2, true)]
    [InlineData("Receptionist", "1", 0, true)]
    [InlineData("Receptionist", "222", 2, false)]
    [InlineData("Receptionist", "333", 3, false)]
    [InlineData("warmech", "11", 1, true)]
    [InlineData("warmech", "22", 1, true)]
    [InlineData("warmech", "333", 3, false)]
    [InlineData("warmech", "3311", 4, false)]
    [InlineData("warmech", "33112", 4, true)]
    [InlineData("warmech", "3322", 5, true)]
    [InlineData("DRONE", "1", 1, false)]
    [InlineData("DRONE", "2", 1, false)]
    [InlineData("DRONE", "3", 1, false)]
    public void EachButtonMovesEachSpeakersStageAsItsScriptSays(string speaker, string clicks, int stage, bool ended)
    {
        Talk(speaker);
        // Each digit is one button, clicked in order: "331" clicks Button3, Button3, then Button1,
        // with a frame after each.
        foreach (char button in clicks)
            Click("Button" + button);
        GameObject talker = GameObject.Find(speaker);
        // Each speaker keeps its stage in a differently named field; DRONE falls to the default
        // arm.
        int actual = speaker switch
        {
            "MAN" => talker.GetComponent<convoMAN>().convostatus,
            "robot1" => talker.GetComponent<convorobot1>().convostatusrobot,
            "Receptionist" => talker.GetComponent<convorecbot>().convostatusrec,
            "warmech" => talker.GetComponent<convowarmech>().convostatuswm,
            _ => talker.GetComponent<convoDRONE>().convostatusDRONE,
        };
        Assert.Equal(stage, actual);
        // A talk counts as ended only when the dialogue is hidden and movement is back; both must
        // match the row.
        Assert.Equal(ended, !DialogueShown);
        Assert.Equal(ended, CanMove);
    }

    [Fact]
    public void WhileTheDialogueIsOpenNoPromptOrKeyActs()
    {
        Talk("MAN");
        Look("door");
        Press("q");
        // While the dialogue is open, the look gives no prompt and Q plays no door animation.
        Assert.Equal("", Prompt);
        Assert.False(Printed("animation: door"));
    }

    [Fact]
    public void FDoesNothingWithAToolInHand()
    {
        PickUp("Wrench");
        PickUp("soldergun");
        Assert.Equal("Wrench", InHand.name);
        // With the Wrench in hand, looking at another tool offers no pick-up, and F leaves the
        // hand as it is.
        Assert.DoesNotContain("soldergun", Prompt);
    }

    [Fact]
    public void UnscrewingNeedsTheWrench()
    {
        PickUp("soldergun");
        Look("screwbolt7");
        Press("q");
        Assert.DoesNotContain("UnScrew", Prompt);
        Assert.False(Printed("plays unscrew4"));
    }

    [Fact]
    public void ImpactDrivingNeedsTheImpactdriver()
    {
        PickUp("Wrench");
        Look("bullet_mech");
        Press("q");
        // Without the Impactdriver the prompt names only the target, and Q plays nothing.
        Assert.Equal("Bullet", Prompt);
        Assert.False(Printed("plays bulletout"));
    }

    [Fact]
    public void AStoredToolIsNotStoredTwice()
    {
        PickUp("Wrench");
        Press("z");
        // Scrolling down between the two stores leaves the Wrench on its shelf, so the second Z
        // must not add it to the inventory again.
        PlayerLoop.Frame(-0.1f);
        Press("z");
        Assert.Single(Find<inventoryscript>("Basicgui").inventory);
        Assert.Equal(Position("slot3"), Position("Wrench"));
    }

    [Fact]
    public void ScrollingUpTakesTheLastStoredToolAndKeepsTheOthers()
    {
        PickUp("Wrench");
        Press("z");
        PickUp("soldergun");
        Press("z");
        PlayerLoop.Frame(0.1f);
        Assert.Equal("soldergun", InHand.name);
        // Taking a tool back removes only that tool; the Wrench stays in the inventory.
        Assert.Equal(new[] { GameObject.Find("Wrench") }, Find<inventoryscript>("Basicgui").inventory);
    }

    [Fact]
    public void ScrollingWithNothingLeftToTakeKeepsTheHand()
    {
        PlayerLoop.Frame(0.1f);
        PlayerLoop.Frame(-0.1f);
        Assert.Null(InHand);
        PickUp("Wrench");
        Press("z");
        PlayerLoop.Frame(0.1f);
        // The second scroll up finds nothing left to take, so the Wrench stays in hand.
        PlayerLoop.Frame(0.1f);
        Assert.Equal("Wrench", InHand.name);
        // The player loop catches a script's exception and prints its type name, so searching for
        // "Exception" shows that none was thrown.
        Assert.False(Printed("Exception"));
    }

    [Fact]
    public void AToolWithAnotherNameStaysWhereItWas()
    {
        // A holdable box made by hand at x = 100, beyond the built row, so a look there meets only
        // it.
        GameObject spanner = new GameObject("spanner") { tag = "holdable" };
        spanner.transform.position = new Vector3(100, 0.8f, 10);
        spanner.AddComponent<BoxCollider>();
        PickUp("spanner");
        Vector3 held = Position("spanner");
        Press("z");
        // A tool with an unknown name is never given a shelf: Z leaves it unparented and where it
        // was held.
        Assert.Null(spanner.transform.parent);
        Assert.Equal(held, Position("spanner"));
    }

    [Fact]
    public void KeyTwoWithNothingSavedLeavesThePlayer()
    {
        Scene.Move(7, 0, 7);
        Press("2");
        // With no place saved, key 2 leaves the player where it stands.
        Assert.Equal(new Vector3(7, 0, 7), Position("FPSController"));
    }

    [Fact]
    public void WardTriggerWithoutTheScriptObjectOnlyLogs()
    {
        // After the rename, a search for the script object by its name finds nothing; the trigger
        // then only logs and sends no analytics event.
        GameObject.Find("AAAscriptobject").name = "elsewhere";
        Scene.Enter("ward");
        Assert.True(Printed("ward triggered"));
        Assert.False(Printed("analytics:"));
    }
}
