// A plain stand-in for the Unity engine and the Android activity: what src/ calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z) { public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})"; }
/// <summary>
/// Euler keeps the given angles as they are, so eulerAngles.y can read back negative, as -9; Unity
/// stores a rotation and returns angles in the range 0 to 360.
/// </summary>
public record struct Quaternion(Vector3 eulerAngles) { public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z)); }
public record struct Rect(float x, float y, float width, float height);
public struct RaycastHit { }
public enum KeyCode { None, Escape }

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name;
    public Transform transform;
    List<Component> components = new();
    public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); scene.Add(this); }
    public static GameObject Find(string name) => scene.Find(o => o.name == name);
    public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
    public T AddComponent<T>() where T : Component, new() { Screen.loading = true; var c = new T { gameObject = this }; Screen.loading = false; components.Add(c); return c; }
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var c in components.ToArray())
        {
            var m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}
public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class Transform : Component { public Vector3 position; public Quaternion rotation; }
public class MonoBehaviour : Component { public static void print(object message) => Console.WriteLine(message); }

public static class Time { public static float deltaTime; }
public static class Screen { public static bool loading; public static int width => loading ? throw new Exception("not in a constructor") : 800; }
public static class Input
{
    public static KeyCode released;  // the key released in this frame
    public static bool GetKeyUp(KeyCode key) => key == released;
}

public class AndroidJavaObject
{
    public static List<string> calls = new();  // methods called on the activity
    public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject();
    public void Call(string methodName, params object[] args) { calls.Add(methodName); Console.WriteLine("activity: " + methodName); }
}
public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) { } }

public record Texture2D(int width, int height);
public static class GUIUtility
{
    public static float angle;  // the rotation in force for this OnGUI pass
    public static Vector2 pivot;
    public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { GUIUtility.angle += angle; pivot = pivotPoint; }
}
public static class GUI
{
    public static (Rect rect, float angle, Vector2 pivot) drawn;  // the last draw
    public static void DrawTexture(Rect position, Texture2D image)
    {
        drawn = (position, GUIUtility.angle, GUIUtility.pivot);
        Console.WriteLine($"draw {position} rotated {GUIUtility.angle} about {GUIUtility.pivot}");
    }
}

public class NavMesh
{
    public const int AllAreas = -1;  // no obstacles: a path is a straight line
    /// <summary>
    /// Here every path is the straight segment from source to target and always succeeds, whatever
    /// the mask; Unity searches the baked NavMesh and can return false.
    /// </summary>
    public static bool CalculatePath(Vector3 source, Vector3 target, int areaMask, NavMeshPath path) { path.corners = new[] { source, target }; return true; }
}
public class NavMeshPath { public Vector3[] corners = new Vector3[0]; }
public class LineRenderer : Component
{
    public Vector3[] points = new Vector3[0];
    public void SetVertexCount(int count) => Array.Resize(ref points, count);
    public void SetPosition(int index, Vector3 position) => points[index] = position;
}
