/*
 * Tests that rebuild the scene before each case and drive it with the same command strings the
 * console takes. They then check the calls made on the activity, the last compass draw, the line's
 * points and the marker's transform.
 */
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time on the engine's static state.
public class SceneTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test starts from a freshly built scene.
    /// </summary>
    public SceneTests() => Program.Build();
    static void Run(params string[] lines) { foreach (var l in lines) Program.Run(l); }
    static Transform At(string name) => GameObject.Find(name).transform;
    static NewBehaviourScript Route() => At("Main Camera").GetComponent<NewBehaviourScript>();
    static Vector3[] Line() => At("Line").GetComponent<LineRenderer>().points;

    [Fact]
    public void BackKeyReachesActivityOnlyOnRelease()
    {
        AndroidJavaObject.calls.Clear();
        Run("frame 0.1");
        Assert.Empty(AndroidJavaObject.calls);
        // The second frame checks that the key counts once: released is cleared after the first
        // frame's Update, so a single onBackPressed is expected.
        Run("key Escape", "frame 0.1", "frame 0.1");
        Assert.Equal(new[] { "onBackPressed" }, AndroidJavaObject.calls);
    }

    [Fact]
    public void CompassTurnsAboutItsCentre()
    {
        Run("frame 0.5", "frame 0.25");
        var (rect, angle, pivot) = GUI.drawn;
        // Two frames of 0.5 and 0.25 seconds, 0.75 in all, are expected to leave the compass at 75
        // degrees.
        Assert.Equal(75, angle);
        Assert.Equal(new Vector2(Screen.width - 52, 134), pivot);
        // The pivot must sit at the rectangle's centre, x plus half the width and y plus half the
        // height, so the image turns in place.
        Assert.Equal(pivot.x, rect.x + rect.width / 2);
        Assert.Equal(pivot.y, rect.y + rect.height / 2);
    }

    [Fact]
    public void RouteIsDrawnOnlyOnceStartAndTargetArePicked()
    {
        Run("click Door", "frame 0.1");
        Assert.Empty(Line());
        Run("click Lab", "frame 0.1");
        Assert.Equal(new[] { At("Door").position, At("Lab").position }, Line());
    }

    [Fact]
    public void MarkerFollowsMessagesAndKeepsPlaceOnBadText()
    {
        Run("send Marker locx 2", "send Marker locz -3", "send Marker roty 90", "send Marker locx abc", "frame 0.1");
        Assert.Equal(new Vector3(2, 1.5f, -3), At("Marker").position);
        Assert.Equal(-9, At("Marker").rotation.eulerAngles.y);
    }

    [Fact]
    public void ClickPicksStart()
    {
        Run("click Door", "click Lift");
        Assert.Same(At("Lift"), Route().start);
    }

    [Fact]
    public void ClickPicksTarget()
    {
        Run("click Office");
        Assert.Same(At("Office"), Route().target);
    }
}
