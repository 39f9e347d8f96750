// Stand-in for Standard Assets' cross-platform input: a button is down from SetButtonDown until SetButtonUp,
// which the caller makes at the end of the frame it pressed it in.
using System.Collections.Generic;

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        private static readonly HashSet<string> pressed = new HashSet<string>();

        public static bool GetButtonDown(string name) => pressed.Contains(name);

        public static void SetButtonDown(string name) => pressed.Add(name);

        public static void SetButtonUp(string name) => pressed.Remove(name);
    }
}
