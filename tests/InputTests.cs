/*
 * Checks the per-frame scripts by adding each one to a fresh GameObject and setting its public
 * fields through dynamic. It then feeds keys and touches, runs frames, and counts the clones in
 * the scene or reads the position or the logged draw lines. Each Theory runs its two or four
 * script variants against the same expectations, so the variants must stay in step.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The scripts that act on keys, touches and frames, and the background.
/// </summary>
public class InputTests : SceneTest
{
    private static GameObject[] Copies(string name)
    {
        // Copies are found by the "(Clone)" suffix on the prefab's name, so the prefab itself is
        // never counted.
        return Engine.SceneObjects.Where(go => go.name == name + "(Clone)").ToArray();
    }

    [Theory]
    [InlineData(typeof(bola))]
    [InlineData(typeof(bola1))]
    public void SpaceHeldCopiesBolaEachFrameAndMovesTheLauncher(Type script)
    {
        dynamic launcher = new GameObject("Lanzador").AddComponent(script);
        launcher.bola01 = Engine.CreatePrefab("bola01", null);

        Engine.Frames(2);
        Assert.Empty(Copies("bola01"));

        // Space held for three frames and then released for two must give exactly three copies,
        // one per held frame and none after.
        Engine.Key(KeyCode.Space);
        Engine.Frames(3);
        Engine.Key(KeyCode.None);
        Engine.Frames(2);

        Assert.Equal(3, Copies("bola01").Length);
        Vector3 position = launcher.transform.position;
        // x and y are checked only against ranges, while z must be exactly -2074.
        Assert.InRange(position.x, 500, 799);
        Assert.InRange(position.y, 600, 1399);
        Assert.Equal(-2074, position.z);
    }

    [Theory]
    [InlineData(typeof(clonarElemento))]
    [InlineData(typeof(clonarElemento1))]
    [InlineData(typeof(dragdrop))]
    [InlineData(typeof(dragdrop1))]
    public void EachTouchThatBeginsCopiesTheProjectileToThePose(Type script)
    {
        dynamic spawner = new GameObject("Lanzador").AddComponent(script);
        spawner.projectile = Engine.CreatePrefab("estrella", null);
        Transform pose = spawner.transform;
        pose.position = new Vector3(1, 2, 3);
        pose.rotation = Quaternion.Euler(0, 0, 90);

        // Only Began touches spawn: three touches, one of them Moved, give two copies. Each copy
        // sits at the spawner's pose, and clone holds the later one.
        Engine.Touch(new Vector2(10, 10), TouchPhase.Began);
        Engine.Touch(new Vector2(20, 20), TouchPhase.Moved);
        Engine.Touch(new Vector2(30, 30), TouchPhase.Began);
        Engine.Frames(1);

        GameObject[] copies = Copies("estrella");
        Assert.Equal(2, copies.Length);
        Assert.All(copies, copy => Assert.Equal((pose.position, pose.rotation), (copy.transform.position, copy.transform.rotation)));
        Assert.Same(copies[1], spawner.clone);
    }

    [Theory]
    [InlineData(typeof(moveTouchll))]
    [InlineData(typeof(moveTouchll1))]
    public void TheObjectFollowsTheFirstTouch(Type script)
    {
        Component follower = new GameObject("Dedo").AddComponent(script);
        follower.transform.position = new Vector3(7, 7, 7);

        Engine.Frames(1);
        Assert.Equal(new Vector3(7, 7, 7), follower.transform.position);

        // Only the first touch counts: at the screen centre it puts the object at (0.5, 0.5, 0),
        // and the later Began touch at (0, 0) is ignored.
        Engine.Touch(new Vector2(Screen.width / 2, Screen.height / 2), TouchPhase.Moved);
        Engine.Touch(new Vector2(0, 0), TouchPhase.Began);
        Engine.Frames(1);
        Assert.Equal(new Vector3(0.5f, 0.5f, 0), follower.transform.position);

        // A further frame with no new touch must leave the object where it was.
        Engine.Frames(1);
        Assert.Equal(new Vector3(0.5f, 0.5f, 0), follower.transform.position);
    }

    [Theory]
    [InlineData(typeof(position))]
    [InlineData(typeof(position1))]
    public void PositionMovesTwentyToTheRightEachFrame(Type script)
    {
        Component mover = new GameObject("Movil").AddComponent(script);

        Engine.Frames(2);

        // Two frames from the origin give x = 40.
        Assert.Equal(new Vector3(40, 0, 0), mover.transform.position);
    }

    [Theory]
    [InlineData(typeof(BackgroundTexture))]
    [InlineData(typeof(BackgroundTexture1))]
    public void TheBackgroundIsDrawnOverTheWholeScreenEachFrame(Type script)
    {
        dynamic background = new GameObject("Fondo").AddComponent(script);
        background.backgroundTexture = new Texture2D(4, 4) { name = "fondo" };

        Engine.Frames(3);

        // Each frame must log one draw line over the full 1080 by 1920 screen, named after the
        // texture, so three frames give exactly three.
        Assert.Equal(3, Output.ToString().Split('\n').Count(line => line == "draw: fondo at (0, 0, 1080, 1920)"));
    }
}
