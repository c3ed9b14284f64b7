using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>Builds scene objects as the Inspector would wire them: each unset public GameObject field gets the
/// object of that name, shared by every script of the scene that names it.</summary>
public class Scene
{
    public readonly Dictionary<string, GameObject> Objects = new Dictionary<string, GameObject>();

    public GameObject this[string name]
    {
        get
        {
            if (!Objects.TryGetValue(name, out var go)) Objects[name] = go = new GameObject(name);
            return go;
        }
    }

    public T Add<T>(string objectName) where T : Component, new() => Wire(this[objectName].AddComponent<T>());

    /// <summary>Adds the script of the given class name (a numbered family member) and wires it.</summary>
    public Component Add(string objectName, string className)
    {
        var type = typeof(MainMenuCode).Assembly.GetType(className, true);
        var c = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(this[objectName], null);
        return Wire(c);
    }

    public T Wire<T>(T c) where T : Component
    {
        foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            if (f.FieldType == typeof(GameObject) && f.GetValue(c) == null) f.SetValue(c, this[f.Name]);
        return c;
    }

    public void Set(bool active, params string[] names) { foreach (var n in names) this[n].SetActive(active); }

    public static void Call(object target, string method) => target.GetType().GetMethod(method).Invoke(target, null);
}
