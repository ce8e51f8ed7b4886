// The example host: does the Unity engine's host part for the scripts. It builds each scene's objects in
// code (there are no scene files), wires the Inspector fields, runs frames and delivers the player's input.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Host
{
    /// <summary>
    /// The assembly that holds the game scripts. Numbered classes such as image7, fish3, level4door
    /// and doorBool2 are looked up from it by their names.
    /// </summary>
    static readonly System.Reflection.Assembly scripts = typeof(MasterScript).Assembly;

    public static void Main(string[] args)
    {
        // The optional first argument is the scene index, and int.Parse throws on anything that is
        // not a number. The status line is printed once. Then each input line runs as one command
        // until input ends.
        Host host = new Host(args.Length > 0 ? int.Parse(args[0]) : 0);
        Console.WriteLine(host.Status());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            foreach (string shown in host.Run(line))
            {
                Console.WriteLine(shown);
            }
        }
    }

    // The objects the player is touching: entered and not yet left.
    readonly HashSet<GameObject> touching = new HashSet<GameObject>();

    public Host(int scene)
    {
        Load(scene);
    }

    public GameObject Find(string name)
    {
        // Returns the earliest-made object with that name, or null. If two objects share a name,
        // only the first is ever found.
        return GameObject.scene.Find(o => o.name == name);
    }

    public T Get<T>(string name) where T : Component
    {
        // Null both when no object has that name and when the object has no T.
        return Find(name)?.GetComponent<T>();
    }

    // Builds the scene as its scene file would, then gives the new objects Awake, then Start.
    public void Load(int index)
    {
        // The request is reset so that a load asked for by the old scene is not performed again.
        // The touched set is emptied so that no new object counts as already entered.
        SceneManager.activeIndex = index;
        SceneManager.loadRequest = -1;
        GameObject.scene.Clear();
        touching.Clear();
        // The tag lets Camera.main find this camera for clicks. The camera sits at the origin
        // facing +z, so an object at (0,0,5) lies on its ray.
        GameObject camera = Make("Main Camera", typeof(Camera), typeof(Raytrace));
        camera.tag = "MainCamera";
        if (index == 0)
        {
            Make("Start", typeof(movescript), typeof(Collider)).transform.position = new Vector3(0f, 0f, 5f);
        }
        else
        {
            // Every level scene gets this wiring. The noise timer knows the player and the camera,
            // the player and the master know the timer, and the pop-ups know the master. All of it
            // is set before Awake and Start run, as the Inspector would.
            GameObject player = Make("Player", typeof(AudioSource), typeof(PlayerCharacter));
            NoiseTimer noise = Make("Noise", typeof(NoiseTimer)).GetComponent<NoiseTimer>();
            noise.Player = player;
            noise.FPSCamera = camera;
            player.GetComponent<PlayerCharacter>().noiseTimer = noise;
            MasterScript master = Make("Master", typeof(MasterScript)).GetComponent<MasterScript>();
            master.Timer = noise;
            popUpMaster popUps = Make("PopUps", typeof(popUpMaster)).GetComponent<popUpMaster>();
            popUps.Master = master;
            // image1 to image29 are separate classes found by name. Each one's popMaster field is
            // set by reflection because the type is not known here.
            for (int n = 1; n <= 29; n++)
            {
                Component image = Make("image" + n, typeof(RectTransform)).AddComponent(scripts.GetType("image" + n));
                image.GetType().GetField("popMaster").SetValue(image, popUps);
            }
            Make("GameOver", typeof(Canvas), typeof(GameOver)).GetComponent<GameOver>().NoiseTimer = noise;
        }
        switch (index)
        {
            case 1:
                Make("Door", typeof(level1Door));
                Make("Stove", typeof(level1Stove));
                break;
            case 2:
            case 4:
            case 6:
            case 8:
                // For index 4 this makes a level4door. The even levels share the same chore
                // objects.
                Make("Door", scripts.GetType("level" + index + "door"));
                Make("PC", typeof(PCBool));
                Make("Plants", typeof(PlantsBool));
                Make("Sink", typeof(DishesBool));
                Make("Bed", typeof(BedBool));
                Make("Lights", typeof(LightsBool));
                // The basin is the only chore object with a Collider and the task tag. At (0,0,5)
                // it lies on the camera's ray, so it is the chore that is done by clicking.
                GameObject basin = Make("Basin", typeof(HandsBool), typeof(Collider));
                basin.tag = "task";
                basin.transform.position = new Vector3(0f, 0f, 5f);
                break;
            case 3:
                Make("Door", typeof(level3door));
                Make("Stove", typeof(level3Stove));
                for (int n = 1; n <= 11; n++)
                {
                    Make("fish" + n, scripts.GetType("fish" + n));
                }
                break;
            case 5:
                Make("BathDoor", typeof(level5BTDoor));
                break;
            case 7:
                Make("Door", typeof(level7door));
                Make("Fish", typeof(level7fish));
                break;
            case 9:
                Make("Door", typeof(level9door));
                // Objects door1 to door8 carry the classes doorBool1 to doorBool8.
                for (int n = 1; n <= 8; n++)
                {
                    Make("door" + n, scripts.GetType("doorBool" + n));
                }
                break;
        }
        // Every object gets Awake before any object gets Start, so a Start can rely on fields that
        // another object's Awake sets.
        SendAll("Awake");
        SendAll("Start");
    }

    /// <summary>
    /// Components are added in the order given, and GetComponent returns the first that matches.
    /// The object joins the scene list in its own constructor.
    /// </summary>
    static GameObject Make(string name, params Type[] components)
    {
        GameObject made = new GameObject(name);
        foreach (Type component in components)
        {
            made.AddComponent(component);
        }
        return made;
    }

    /// <summary>
    /// Objects are visited in the order they were made. A handler that makes a new object would
    /// change the list during this loop, and List enumeration then throws.
    /// </summary>
    static void SendAll(string message)
    {
        foreach (GameObject o in GameObject.scene)
        {
            o.SendMessage(message);
        }
    }

    // One frame: FixedUpdate, the command's physics messages, Update, OnGUI. The input set for it lasts
    // the frame; the labels drawn stay in GUILayout.labels.
    public void Frame(Action messages = null)
    {
        // Labels are cleared first, so afterwards only the labels painted in this frame's Repaint
        // pass remain.
        GUILayout.labels.Clear();
        SendAll("FixedUpdate");
        // Contact and click messages go between FixedUpdate and Update, where the engine's physics
        // step would run.
        messages?.Invoke();
        SendAll("Update");
        // OnGUI runs once for Layout and once for Repaint. Only Repaint records labels, so each
        // label appears once.
        foreach (EventType type in new[] { EventType.Layout, EventType.Repaint })
        {
            Event.current = new Event { type = type };
            SendAll("OnGUI");
        }
        // Input is reset after the frame, so a key or click is not seen again in later frames.
        Event.current = null;
        Input.keyDown = null;
        Input.mouseButtonDown = -1;
    }

    // Performs the scene load that the frame asked for, if any, and says so.
    public string LoadRequested()
    {
        // Load sets loadRequest back to -1, so each request is performed once.
        int index = SceneManager.loadRequest;
        if (index < 0)
        {
            return null;
        }
        Load(index);
        return "loading scene " + index;
    }

    // One command: its frames, then the last frame's labels, the status line and any scene load.
    public List<string> Run(string command)
    {
        // Every command is exactly two words: a verb and an object name, or wait and a frame
        // count.
        string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length != 2)
        {
            return new List<string> { "unknown command: " + command };
        }
        GameObject target = Find(words[1]);
        // wait tries its number as a frame count before the null check, so it works even though no
        // object has that name. A negative count runs no frames.
        if (words[0] == "wait" && int.TryParse(words[1], out int frames))
        {
            for (int i = 0; i < frames; i++)
            {
                Frame();
            }
        }
        else if (target == null)
        {
            return new List<string> { "unknown command or name: " + command };
        }
        else if (words[0] == "enter" || words[0] == "space")
        {
            // enter and space differ only in the key: space also holds the space key down during
            // the frame in which the target is touched.
            Input.keyDown = words[0] == "space" ? "space" : null;
            Frame(() =>
            {
                // Walking into what the player already touches is no new entry.
                if (touching.Add(target))
                {
                    target.SendMessage("OnCollisionEnter");
                    target.SendMessage("OnTriggerEnter");
                }
                // Stay messages are sent on every enter or space, even when no new entry happens.
                target.SendMessage("OnCollisionStay");
                target.SendMessage("OnTriggerStay");
            });
        }
        else if (words[0] == "leave")
        {
            // Removing the target first lets a later enter count as a new entry again.
            touching.Remove(target);
            Frame(() => target.SendMessage("OnCollisionExit"));
        }
        else if (words[0] == "click")
        {
            // Turning the camera toward the target makes the centre-screen ray pass through the
            // target's position. For example, a target at (0,0,5) gives forward (0,0,1). The hit
            // is still the nearest collider within 0.5 of the ray, which may be a different
            // object.
            Transform eye = Camera.main.transform;
            eye.forward = (target.transform.position - eye.position).normalized;
            // Button 0 is marked down only for this frame, so the scripts' GetMouseButtonDown(0)
            // sees the click once.
            Input.mouseButtonDown = 0;
            Frame(() =>
            {
                if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, float.MaxValue))
                {
                    hit.collider.gameObject.SendMessage("OnMouseDown");
                }
            });
        }
        else
        {
            return new List<string> { "unknown command: " + command };
        }
        // Labels are indented to set them apart from the status line. The status is read before
        // the load, so it still describes the scene the command ran in.
        List<string> shown = new List<string>(GUILayout.labels.Select(label => "  " + label));
        shown.Add(Status());
        string loaded = LoadRequested();
        if (loaded != null)
        {
            shown.Add(loaded);
        }
        return shown;
    }

    // Scene, meter, volume, pop-ups shown, and GAME OVER while its canvas shows.
    public string Status()
    {
        string status = "[scene " + SceneManager.activeIndex;
        NoiseTimer noise = Get<NoiseTimer>("Noise");
        // Scene 0 has no noise timer, so its status shows only the scene number.
        if (noise != null)
        {
            // A pop-up counts as shown while its RectTransform has an x scale of 1. An object
            // without a RectTransform gives null, which is never equal to 1.
            int popUps = GameObject.scene.Count(o => o.GetComponent<RectTransform>()?.localScale.x == 1f);
            status += $"  meter {noise.timerValue:0.###}  volume {Get<AudioSource>("Player").volume:0.###}  pop-ups {popUps}";
            if (Get<Canvas>("GameOver").enabled)
            {
                status += "  GAME OVER";
            }
        }
        return status + "]";
    }
}
