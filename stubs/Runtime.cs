// Stand-in for the Unity engine, not Unity: the log, input, settings, GUI events and labels, and the
// audio, canvas and UI components the scripts use. What the host sets is marked so.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Debug
    {
        // The engine's log, not the screen.
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Input
    {
        // Set by the host for one frame: the key pressed in it, and the mouse button clicked in it (-1: none).
        public static string keyDown;
        public static int mouseButtonDown = -1;
        // The cursor is locked at the screen's centre.
        public static Vector3 mousePosition;

        // Key names as the engine knows them, in lower case; any other name throws, as the engine does.
        static readonly HashSet<string> keyNames = new HashSet<string> { "space", "return", "escape", "tab",
            "backspace", "up", "down", "left", "right", "left shift", "right shift", "left ctrl", "right ctrl" };

        public static bool GetKeyDown(string name)
        {
            if (!keyNames.Contains(name) && !(name.Length == 1 && (char.IsAsciiLetterLower(name[0]) || char.IsAsciiDigit(name[0]))))
            {
                throw new ArgumentException("Input: unknown key name " + name);
            }
            return name == keyDown;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == mouseButtonDown;
        }
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
    }

    public static class QualitySettings
    {
        public static int vSyncCount = 1;
    }

    public enum CursorLockMode
    {
        None,
        Locked
    }

    public static class Cursor
    {
        public static CursorLockMode lockState;
    }

    public enum EventType
    {
        Layout,
        Repaint
    }

    // The GUI event that OnGUI is called for.
    public class Event
    {
        // Set by the host: each frame it calls OnGUI for a Layout event, then for a Repaint event.
        public static Event current;
        public EventType type;
    }

    public static class GUILayout
    {
        // The labels painted in the current frame (in its Repaint event), in order, for the host to show;
        // it clears them at a frame's start.
        public static readonly List<string> labels = new List<string>();

        public static void BeginArea(Rect screenRect)
        {
        }

        public static void Label(string text)
        {
            if (Event.current.type == EventType.Repaint)
            {
                labels.Add(text);
            }
        }

        public static void EndArea()
        {
        }
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;
    }

    public class Canvas : Behaviour
    {
    }

    public class RectTransform : Component
    {
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        public Vector3 anchoredPosition3D;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        // Set by the host when it builds a scene; a load asked for here waits for the host at the
        // frame's end (-1: none).
        public static int activeIndex;
        public static int loadRequest = -1;

        public static void LoadScene(int sceneBuildIndex)
        {
            loadRequest = sceneBuildIndex;
        }

        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = activeIndex };
        }
    }
}

// TextMesh Pro: the scripts import it but use none of its types.
namespace TMPro
{
}
