// The scene, built in code: the engine would load it from a scene file, which is not written here.
// It makes the objects that the scripts of src/ look up by name, puts those scripts on them, sets the
// values that the scene sets, and wires the buttons and triggers as the scene wires them.
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Characters.FirstPerson;

public static class Scene
{
    /// <summary>
    /// Starts an empty scene and builds the game's objects in it. The player is built before the
    /// canvases, so what a key does in a frame shows in that frame.
    /// </summary>
    public static void Build()
    {
        PlayerLoop.NewScene();
        Add("AAAscriptobject", 0, 0, 0).AddComponent<GameLoginMonoBehaviour>();
        GameObject gui = Add("GUIcontroller", 0, 0, 0);
        gui.AddComponent<guitogg>();
        gui.AddComponent<menutog>();
        gui.AddComponent<escapescript>();
        Text[] lines = { Label("dialogue text"), Label("answer 1"), Label("answer 2"), Label("answer 3"), Label("answer 4") };

        GameObject player = Add("FPSController", 60, 0, 0);
        player.AddComponent<FirstPersonController>();
        player.AddComponent<Disabler>();
        player.AddComponent<saver>().FPSController = player.transform;
        Wire(player.AddComponent<textchanger>(), lines);
        GameObject eyes = Add("FirstPersonCharacter", 60, 0.8f, 0);
        eyes.transform.parent = player.transform;
        eyes.tag = "MainCamera";
        eyes.AddComponent<Camera>();
        eyes.AddComponent<detector>().thenewmat = new Material { name = "xray" };
        eyes.AddComponent<rayshow>();
        Add("holdpoint", 60.5f, 0.5f, 0.5f).transform.parent = eyes.transform;

        GameObject dialogue = Add("Dialoueboxcanvas", 0, 0, 0);
        Wire(dialogue.AddComponent<textchanger>(), lines);
        dialogue.AddComponent<CanvasGroup>();
        dialogue.AddComponent<toggled>();
        Add("promptTextbox", 0, 0, 0).AddComponent<textchanger>().newtext = Label("prompt");

        GameObject basic = Add("Basicgui", 0, 0, 0);
        inventoryscript inventory = basic.AddComponent<inventoryscript>();
        inventory.objpos1 = Add("slot1", 0, 0, -20);
        inventory.objpos2 = Add("slot2", 5, 0, -20);
        inventory.objpos3 = Add("slot3", 10, 0, -20);
        inventory.objpos4 = Add("slot4", 15, 0, -20);
        basic.AddComponent<score>().thescoretext = Label("score text");
        basic.AddComponent<mousewheel>();
        GameObject bar = Add("healthbar", 0, 0, 0);
        GameObject fill = Add("healthbar fill", 0, 0, 0);
        fill.AddComponent<Image>();
        fill.transform.parent = bar.transform;
        bar.AddComponent<healthbar>();

        GameObject menu = Add("menucanvas", 0, 0, 0);
        menu.AddComponent<CanvasGroup>();
        menu.AddComponent<menu_toggler>();
        menu.AddComponent<quitscript>();

        // What the player looks at stands in one row, five apart, so a look meets only its target; a
        // wall stands behind the row.
        Speaker("MAN", 0).AddComponent<convoMAN>();
        Speaker("robot1", 1).AddComponent<convorobot1>();
        Speaker("Receptionist", 2).AddComponent<convorecbot>();
        Speaker("DRONE", 3).AddComponent<convoDRONE>();
        Speaker("warmech", 4).AddComponent<convowarmech>();
        string[] tools = { "soldergun", "WelderTorch", "Wrench", "Impactdriver" };
        for (int i = 0; i < tools.Length; i++)
            Lookable(tools[i], "holdable", 5 + i).GetComponent<BoxCollider>().size = new Vector3(0.2f, 0.2f, 0.2f);
        GameObject bolt = Lookable("screwbolt7", "enviroment", 9);
        bolt.AddComponent<animatethis>().Animator1 = bolt.AddComponent<Animator>();
        GameObject bullet = Lookable("bullet_mech", "Untagged", 10);
        bullet.AddComponent<animatebullet>().Animator4Bullet = bullet.AddComponent<Animator>();
        Lookable("door", "openable", 11).AddComponent<Animator>();
        GameObject wall = Add("wall", 30, 0.8f, 20);
        wall.tag = "enviroment";
        wall.AddComponent<BoxCollider>().size = new Vector3(200, 10, 1);
        GameObject bed = Add("repairbed", 0, 0, 30);
        bed.AddComponent<animatethis1>();
        bed.AddComponent<Animator>();

        Add("ward", 0, 0, 40).AddComponent<wardtrigger>();
        Add("lab", 10, 0, 40).AddComponent<labtrigger>();
        Add("cleanroom", 20, 0, 40).AddComponent<cleanroom_trigger>();
        Add("mechzone", 30, 0, 40).AddComponent<Mech_enter_trigger>();
        trigscript front = Add("frontdoortrigger", 40, 0, 40).AddComponent<trigscript>();
        front.Animatocaller = Add("frontdoor", 40, 0, 45).AddComponent<Animator>();
        front.Animatocallerwheels = Add("wheels", 40, 0, 50).AddComponent<Animator>();
        trigscript2 side = Add("sidedoortrigger", 50, 0, 40).AddComponent<trigscript2>();
        side.Animatocaller2 = Add("sidedoor", 50, 0, 45).AddComponent<Animator>();
        side.Animatocallerwalk = Add("walker", 50, 0, 50).AddComponent<Animator>();

        Add("Button1", 0, 0, 0).AddComponent<button1script>();
        Add("Button2", 0, 0, 0).AddComponent<button2script>();
        Add("Button3", 0, 0, 0).AddComponent<button3script>();
    }

    /// <summary>
    /// A UI button, wired as the scene wires its click.
    /// </summary>
    public static void Click(string button)
    {
        if (button == "Button1")
            GameObject.Find("Button1").GetComponent<button1script>().convopart2();
        if (button == "Button2")
            GameObject.Find("Button2").GetComponent<button2script>().button2pressed();
        if (button == "Button3")
            GameObject.Find("Button3").GetComponent<button3script>().buttonpressed3();
        if (button == "Resume")
            GameObject.Find("GUIcontroller").GetComponent<escapescript>().menu_escape_now();
        if (button == "Quit")
        {
            GameObject.Find("AAAscriptobject").GetComponent<GameLoginMonoBehaviour>().OnGameOver();
            GameObject.Find("menucanvas").GetComponent<quitscript>().quitnow();
        }
    }

    /// <summary>
    /// The player walks into a trigger: the engine sends it OnTriggerEnter.
    /// </summary>
    public static void Enter(string trigger)
    {
        GameObject.Find(trigger).SendMessage("OnTriggerEnter", SendMessageOptions.RequireReceiver);
    }

    /// <summary>
    /// The player stands two units in front of the object, looking straight at it.
    /// </summary>
    public static void Look(string target)
    {
        Vector3 at = GameObject.Find(target).transform.position;
        Move(at.x, at.y - 0.8f, at.z - 2);
        GameObject.Find("FirstPersonCharacter").transform.eulerAngles = new Vector3(0, 0, 0);
    }

    public static void Move(float x, float y, float z)
    {
        GameObject.Find("FPSController").transform.position = new Vector3(x, y, z);
    }

    static GameObject Add(string name, float x, float y, float z)
    {
        GameObject made = new GameObject(name);
        made.transform.position = new Vector3(x, y, z);
        return made;
    }

    static GameObject Lookable(string name, string tag, int place)
    {
        GameObject made = Add(name, 5 * place, 0.8f, 10);
        made.tag = tag;
        made.AddComponent<BoxCollider>();
        return made;
    }

    static GameObject Speaker(string name, int place)
    {
        GameObject made = Lookable(name, "talkable", place);
        made.AddComponent<Renderer>();
        return made;
    }

    static Text Label(string name)
    {
        return Add(name, 0, 0, 0).AddComponent<Text>();
    }

    static void Wire(textchanger changer, Text[] lines)
    {
        changer.newtext = lines[0];
        changer.bt1text = lines[1];
        changer.bt2text = lines[2];
        changer.bt3text = lines[3];
        changer.bt4text = lines[4];
    }
}
