// The start: plays the engine's part.
using System;
using UnityEngine;
using InitScriptName;

static class Program
{
    internal static void Main(string[] taps)
    {
        // Object's bool conversion makes a missing, destroyed or inactive menu print False.
        new GameObject("MenuPreGameOver");
        // Add wakes each component as it is made, so every Instance is set before any Start is
        // sent.
        MonoBehaviour[] scene = [Add<InitScript>(), Add<mainscript>(), Add<GamePlay>(), Add<CC_AdManager>(), Add<StartAdmob>()];
        foreach (var script in scene)
            script.SendMessage("Start");
        foreach (var tap in taps)
        {
            // A tap reads Type.Method then numeric args, split on . or :; "InitScript.AddGems:5"
            // calls AddGems(5), while an unknown type makes Find give null and the call throw.
            var parts = tap.Split('.', ':');
            var args = Array.ConvertAll(parts[2..], number => (object)int.Parse(number));
            Array.Find(scene, script => script.GetType().Name == parts[0]).SendMessage(parts[1], args);
            Console.WriteLine($"gems {InitScript.Instance.gems}, lives {InitScript.Instance.lives}, balls {mainscript.Instance.balls}, {GamePlay.Instance.GameStatus}, menu found {(bool)GameObject.Find("MenuPreGameOver")}");
        }
    }
    internal static T Add<T>() where T : MonoBehaviour, new()
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }
}
