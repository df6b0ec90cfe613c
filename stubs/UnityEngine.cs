// Stands in for the Unity engine: what the scripts in src/ call, and Engine, which runs the scene.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Extensions
{
    extension(Vector3 v)
    {
        public float x => v.X;
        public float y => v.Y;
        public float z => v.Z;
        public static Vector3 right => Vector3.UnitX;
        public static Vector3 forward => Vector3.UnitZ;
    }

    extension(Quaternion)
    {
        public static Quaternion identity => Quaternion.Identity;
        public static Quaternion Euler(float x, float y, float z) => Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
    }
}

public class SerializeField : Attribute;

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Time
{
    public static float time, deltaTime;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static float GetAxis(string name) => axes.GetValueOrDefault(name);
    /// <summary>
    /// Unity returns true only in the frame the button goes down, but this stub returns true in
    /// every step while the axis is non-zero.
    /// </summary>
    public static bool GetButtonDown(string name) => GetAxis(name) != 0;
}

public class GameObject
{
    public string name;
    public Transform transform = new();
    public List<Component> components = new();

    public GameObject(string name, params Type[] types)
    {
        this.name = name;
        Array.ForEach(types, type => Add((Component)Activator.CreateInstance(type)));
    }

    internal void Add(Component component)
    {
        component.gameObject = this;
        components.Add(component);
    }
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public void Translate(Vector3 move) => position += Vector3.Transform(move, rotation);
}

public class Component
{
    public GameObject gameObject;
    internal bool started;
    public Transform transform => gameObject.transform;

    /// <summary>
    /// This stub removes the object at once, while Unity destroys it at the end of the frame;
    /// components already gathered in the current step still run.
    /// </summary>
    public static void Destroy(GameObject target) => Engine.Scene.Remove(target);

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        // The copy keeps the original name, where Unity appends (Clone), and the tests find copies
        // by that name.
        var copy = new GameObject(original.name) { transform = { position = position, rotation = rotation } };
        original.components.ForEach(c => copy.Add((Component)c.MemberwiseClone()));
        Engine.Scene.Add(copy);
        return copy;
    }
}

public class Collider : Component;

public class MonoBehaviour : Component
{
    internal string invoke;
    internal float at, repeat;
    public void Invoke(string method, float time) => InvokeRepeating(method, time, 0);
    public void InvokeRepeating(string method, float time, float repeatRate) => (invoke, at, repeat) = (method, Time.time + time, repeatRate);
}

public static class Engine
{
    public static List<GameObject> Scene = new();

    public static void Step(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        Time.time += deltaTime;
        var all = Scene.SelectMany(g => g.components).ToList();
        foreach (var component in all.Where(c => !c.started))
        {
            component.started = true;
            Call(component, "Start");
        }
        all.ForEach(c => Call(c, "Update"));
        foreach (var script in all.OfType<MonoBehaviour>().Where(m => m.invoke != null && Time.time >= m.at))
        {
            Call(script, script.invoke);
            if (script.repeat > 0) script.at += script.repeat; else script.invoke = null;
        }
        var colliders = all.OfType<Collider>().ToList();
        foreach (var a in colliders)
            foreach (var b in colliders)
                if (a != b && Vector3.Distance(a.transform.position, b.transform.position) < 1)
                    a.gameObject.components.ForEach(c => Call(c, "OnTriggerEnter", b));
    }

    public static void Set(object target, string field, object value) => target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);

    public static void Call(object target, string method, params object[] args) => target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(target, args);
}
