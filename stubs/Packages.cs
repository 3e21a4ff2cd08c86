// Stand-ins for the engine's UI and analytics packages and for its first-person assets. The
// analytics service is not rebuilt: an event is printed with its values. Walking is not rebuilt
// either: the host moves the player. Only the members that the game's scripts call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }

    public class Image : Behaviour
    {
        public RectTransform rectTransform = new RectTransform();
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            Console.WriteLine("analytics: " + customEventName + " " + string.Join(", ", eventData.Select(p => p.Key + "=" + p.Value)));
        }
    }
}

namespace UnityStandardAssets.Characters.FirstPerson
{
    public class FirstPersonController : UnityEngine.MonoBehaviour
    {
    }
}

namespace UnityStandardAssets.CrossPlatformInput
{
    /// <summary>
    /// Here only so that the scripts' using lines compile; no script calls it.
    /// </summary>
    public static class CrossPlatformInputManager
    {
    }
}
