// A plain stand-in for Unity, the game's scene and Unity's player loop.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine
{
    public record struct Vector2(float x, float y)
    {
        public static Vector2 zero => new();
        public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    }

    public struct Quaternion { }
    public record Transform(Vector2 position, Quaternion rotation);
    /// <summary>
    /// Fixed at 0.02 in this stub, whereas Unity's deltaTime is the measured time of the last
    /// frame.
    /// </summary>
    public static class Time { public const float deltaTime = 0.02f; }
    public static class Random { public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle(); }

    public static class Application { public static bool quitting; public static void Quit() => quitting = true; }

    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public static void Instantiate(GameObject original, Vector2 position, Quaternion rotation)
        {
            var instance = original.prefab();
            instance.transform = new(position, rotation);
            // Only Awake is sent here; Unity also calls OnEnable on a new active object, and it
            // builds the instance by cloning rather than by calling a factory.
            instance.SendMessage("Awake");
        }

        /// <summary>
        /// Removal here happens at once and reaches only direct children; Unity destroys after the
        /// current frame's update and takes the whole hierarchy.
        /// </summary>
        public static void Destroy(GameObject target) => GameObject.scene.RemoveAll(o => o == target || o.parent == target);
    }

    public class MonoBehaviour : Component { }
    public class Collider2D : Component { }
    public class Rigidbody2D : Component { public Vector2 velocity; }

    public class GameObject
    {
        public static List<GameObject> scene = new();
        public string tag;
        public GameObject parent;
        public System.Func<GameObject> prefab;
        public Transform transform = new(new(), new());
        private List<Component> components = new();

        public GameObject(string tag = null) { this.tag = tag; scene.Add(this); }

        public T AddComponent<T>() where T : Component, new()
        {
            components.Add(new T { gameObject = this });
            return (T)components[^1];
        }

        public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
        public bool CompareTag(string tag) => this.tag == tag;

        public void SendMessage(string name, params object[] args)
        {
            // Only non-public methods are found, so a public Update or Awake would be ignored
            // here, unlike Unity.
            foreach (var c in components) c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args);
        }
    }
}

namespace UnityEngine.UI { public class Text : Component { public string text; } }

namespace UnityEngine.SceneManagement { public static class SceneManager { public static string loaded; public static void LoadScene(string name) => loaded = name; } }

namespace UnityEngine.InputSystem
{
    public class InputAction
    {
        public Vector2 value;
        private bool enabled;
        public void Enable() => enabled = true;
        public void Disable() => enabled = false;
        public T ReadValue<T>() => (T)(object)(enabled ? value : Vector2.zero);
    }
}

public static class Scenes
{
    public static GameObject Game()
    {
        GameObject.scene.Clear();
        var player = new GameObject("Player");
        player.AddComponent<Rigidbody2D>();
        player.AddComponent<PlayerMotor>();
        player.AddComponent<InputManager>();
        player.AddComponent<ScoreUpdate>().scoreText = player.AddComponent<Text>();
        player.AddComponent<EndGame>().endScreen = "EndScreen";
        var spawner = player.AddComponent<ObstacleSpawner>();
        spawner.spawnPoint = new GameObject();
        spawner.obstacle = new GameObject { prefab = () =>
        {
            var gap = new GameObject("Gap");
            gap.AddComponent<Rigidbody2D>();
            gap.AddComponent<Move>();
            gap.AddComponent<SafeCollision>();
            var pipe = new GameObject("Pipe") { parent = gap }.AddComponent<ObstacleCollision>();
            pipe.parent = gap;
            pipe.gameManager = player;
            return gap;
        } };
        player.SendMessage("Awake");
        player.SendMessage("OnEnable");
        return player;
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            foreach (var o in GameObject.scene.ToArray()) o.SendMessage("Update");
    }

    public static void Touch(string tag, GameObject other) =>
        GameObject.scene.FindLast(o => o.CompareTag(tag)).SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = other });

    public static void Main()
    {
        var player = Game();
        Frames(60);
        Touch("Gap", player);
        System.Console.WriteLine("Score: " + player.GetComponent<Text>().text);
    }
}
