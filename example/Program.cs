// Plays the Unity player's part: builds the scene's objects, hands them to the scripts' fields
// and, for each line typed, calls the handler it names as that button's On Click would.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

Player player = new Player();
string line;
while ((line = Console.ReadLine()) != null)
{
    Console.WriteLine(player.Click(line));
}

public class Player
{
    public SceneManager scene = Build<SceneManager>();
    public GameMovement movement = Build<GameMovement>();

    // One new object a field; only the intro screen is shown at the start, and Buttons are usable.
    static T Build<T>() where T : MonoBehaviour, new()
    {
        T script = new T();
        foreach (FieldInfo field in typeof(T).GetFields())
        {
            if (field.FieldType == typeof(Button))
            {
                field.SetValue(script, new Button());
            }
            else
            {
                GameObject shown = new GameObject();
                shown.SetActive(field.Name == "uvodniPlocha");
                field.SetValue(script, shown);
            }
        }
        return script;
    }

    public string Click(string handler)
    {
        foreach (MonoBehaviour script in new MonoBehaviour[] { scene, movement })
        {
            MethodInfo method = script.GetType().GetMethod(handler, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (method != null)
            {
                method.Invoke(script, null);
                return handler + ": " + Shown(scene, movement);
            }
        }
        return "no button calls " + handler;
    }

    // The field names of every shown GameObject and every usable Button.
    public static string Shown(params MonoBehaviour[] scripts)
    {
        return string.Join(" ", scripts.SelectMany(script => script.GetType().GetFields()
            .Where(field => field.GetValue(script) is GameObject shown ? shown.activeSelf : ((Button)field.GetValue(script)).interactable)
            .Select(field => field.Name)));
    }
}
