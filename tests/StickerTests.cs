/*
 * Tests the sticker scripts. Stickers attaches a script with two prefabs, both tagged molto. The
 * creators are then called, and the copies are checked by name, position and count. The removers
 * are called past the point where no copy is left, so the console messages for an empty scene are
 * checked too.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Stickers: the creators copy their prefab to the spawn point, and the removers take copies away.
/// </summary>
public class StickerTests : SceneTest
{
    private static readonly Vector3 SpawnPoint = new Vector3(585, 1050, -2074);

    /// <summary>
    /// Copies carry the prefab name plus "(Clone)", so counting "a(Clone)" finds only copies and
    /// never the prefab itself.
    /// </summary>
    private static int Count(string name)
    {
        return Engine.SceneObjects.Count(go => go.name == name);
    }

    // The sticker screen with the letter a's prefab, tagged molto, and the letter b's.
    private static dynamic Stickers(Type script)
    {
        dynamic stickers = new GameObject("Pegatinas").AddComponent(script);
        stickers.prefab_a = Engine.CreatePrefab("a", "molto");
        stickers.prefab_b = Engine.CreatePrefab("b", "molto");
        return stickers;
    }

    [Fact]
    public void GenerarCopiesThePrefabToTheSpawnPointAndRemovesTheLastCopy()
    {
        dynamic stickers = Stickers(typeof(generar));

        stickers.crear_a();
        stickers.crear_a();

        GameObject[] copies = GameObject.FindGameObjectsWithTag("molto");
        Assert.Equal(new[] { "a(Clone)", "a(Clone)" }, copies.Select(go => go.name));
        Assert.All(copies, copy => Assert.Equal(SpawnPoint, copy.transform.position));

        stickers.eliminarultimo();
        stickers.eliminarultimo();

        // After two creations and two removals, the first copy made is the one expected to remain.
        Assert.Equal(new[] { copies[0] }, GameObject.FindGameObjectsWithTag("molto"));
    }

    [Fact]
    public void Generar1CopiesThePrefabToTheSpawnPoint()
    {
        dynamic stickers = Stickers(typeof(generar1));

        stickers.crearletra_b();

        Assert.Equal(SpawnPoint, GameObject.Find("b(Clone)").transform.position);
    }

    [Fact]
    public void EliminartodoRemovesEveryObjectTaggedMolto()
    {
        dynamic stickers = Stickers(typeof(generar));
        stickers.crear_a();
        stickers.crear_a();
        // An untagged object, which must survive the removal.
        new GameObject("Fondo");

        stickers.eliminartodo();
        // The repeat call runs on a scene with no tagged copies and must print "nada".
        stickers.eliminartodo();

        Assert.Empty(GameObject.FindGameObjectsWithTag("molto"));
        Assert.NotNull(GameObject.Find("Fondo"));
        Assert.Contains("nada", Output.ToString());
    }

    [Theory]
    [InlineData(typeof(generar), "crear_a")]
    [InlineData(typeof(generar1), "crearletra_a")]
    public void EliminarunoaunoRemovesOneAtATimeUntilNoneIsLeft(Type script, string creator)
    {
        dynamic stickers = Stickers(script);
        // Each script names its creator differently, so the creator is invoked by reflection on
        // the given type.
        script.GetMethod(creator).Invoke(stickers, null);
        script.GetMethod(creator).Invoke(stickers, null);

        stickers.eliminarunoauno();
        Assert.Equal(1, Count("a(Clone)"));
        stickers.eliminarunoauno();
        Assert.Empty(GameObject.FindGameObjectsWithTag("molto"));
        // A third call with nothing left must end the output with "vacio".
        stickers.eliminarunoauno();

        Assert.EndsWith("vacio\n", Output.ToString());
    }

    [Theory]
    [InlineData(typeof(eliminar))]
    [InlineData(typeof(eliminar1))]
    public void BorrarRemovesGusy1(Type script)
    {
        dynamic eraser = new GameObject("Borrar").AddComponent(script);
        new GameObject("gusy1");
        // gusy2 checks that only the object named exactly gusy1 is removed.
        new GameObject("gusy2");

        eraser.Borrar();

        Assert.Null(GameObject.Find("gusy1"));
        Assert.NotNull(GameObject.Find("gusy2"));
    }
}
