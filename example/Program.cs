// The host's part: builds the scene the scripts expect and runs the commands.
using System;
using UnityEngine;

public static class Program
{
    static LineRenderer route;
    static Transform marker;

    static void Main()
    {
        Build();
        for (string line; (line = Console.ReadLine()) != null;) Run(line);
    }

    public static void Build()
    {
        GameObject.scene.Clear();
        var cam = new GameObject("Main Camera");
        cam.AddComponent<Android_bck>();
        route = new GameObject("Line").AddComponent<LineRenderer>();
        cam.AddComponent<NewBehaviourScript>().line = route.transform;
        new GameObject("Compass").AddComponent<GUI_rot>().image = new Texture2D(64, 48);
        marker = new GameObject("Marker").AddComponent<getloc>().transform;
        Point<setstart>("Door", 3, 3);
        Point<setstart>("Lift", -4, 2);
        Point<settarget>("Lab", -4, -3);
        Point<settarget>("Office", 2, -3);
        // Start is sent only once every object exists, so a script's Start can find objects
        // created after its own.
        foreach (var o in GameObject.scene) o.SendMessage("Start");
    }

    static void Point<T>(string name, float x, float z) where T : Component, new() =>
        new GameObject(name).AddComponent<T>().transform.position = new Vector3(x, 0, z);

    /// <summary>
    /// Throwing instead of returning null turns a misspelt name into a printed error, such as no
    /// object Dor.
    /// </summary>
    static GameObject Find(string name) => GameObject.Find(name) ?? throw new Exception("no object " + name);

    // An error is printed and the loop goes on, as the engine logs a script's exception.
    public static void Run(string line)
    {
        var a = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Scripts are called by reflection, which wraps their exceptions, so the catch prints the
        // inner message; a missing argument, as in a bare click, also ends here as an index error.
        try
        {
            if (a[0] == "click") Find(a[1]).SendMessage("OnMouseDown");
            else if (a[0] == "send") Find(a[1]).SendMessage(a[2], a[3]);
            else if (a[0] == "key") Input.released = Enum.Parse<KeyCode>(a[1]);
            else if (a[0] == "frame") Frame(float.Parse(a[1]));
            else throw new Exception("unknown command " + a[0]);
        }
        catch (Exception e) { Console.WriteLine("error: " + (e.InnerException ?? e).Message); }
    }

    static void Frame(float seconds)
    {
        Time.deltaTime = seconds;
        foreach (var o in GameObject.scene) o.SendMessage("Update");
        // Cleared right after Update, so a key command counts for one frame's Update only.
        Input.released = KeyCode.None;
        // The angle is reset before each object's OnGUI so one script's rotation does not carry
        // into the next.
        foreach (var o in GameObject.scene) { GUIUtility.angle = 0; o.SendMessage("OnGUI"); }
        Console.WriteLine($"route: {string.Join(" ", route.points)}\nmarker: {marker.position} y {marker.rotation.eulerAngles.y}");
    }
}
