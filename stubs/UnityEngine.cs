// Stands in for the Unity engine, which does not run here: only the members that the game's
// scripts and the example call, so that the scripts build and their handlers can be clicked.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public static class Application
    {
        // The Unity player ends with exit code 0 when the game quits.
        public static void Quit()
        {
            Environment.Exit(0);
        }
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        public bool interactable = true;
    }
}

namespace UnityEngine.SceneManagement
{
}
