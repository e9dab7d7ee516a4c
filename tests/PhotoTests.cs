/*
 * Exercises the photo scripts against the files they write under DataPath. Capture scripts must
 * save Screenshot.png, hide their buttons and load the gallery only after a delay. Gallery scripts
 * must turn the last screenshot into a full-screen sprite or texture. Confirmation scripts must
 * save a copy under the Fotografia pattern, hide their controls and, on Android, ask the media
 * scanner to index it, and the menus must open their addresses.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Taking, showing and confirming a photo, and the menu's addresses.
/// </summary>
public class PhotoTests : SceneTest
{
    private string Screenshot
    {
        // The tests check that the capture scripts write this file, and they create it themselves
        // with CaptureScreenshot before running the gallery scripts.
        get { return DataPath + "/Screenshot.png"; }
    }

    [Theory]
    [InlineData(typeof(tomarfoto), "6-Galeria")]
    [InlineData(typeof(tomarfoto1), "6-Galeria BEBE")]
    public void CapturarHidesTheButtonsAndOpensTheGalleryOnceThePhotoIsWritten(Type script, string scene)
    {
        dynamic camera = new GameObject("Camara").AddComponent(script);
        camera.boton1 = new GameObject("Boton1");
        camera.boton2 = new GameObject("Boton2");

        camera.Capturar();

        // The buttons are hidden and the file exists as soon as Capturar returns; only the scene
        // change waits.
        Assert.False(camera.boton1.activeSelf);
        Assert.False(camera.boton2.activeSelf);
        Assert.True(File.Exists(Screenshot));
        // The gallery opens half a second later on the clock, when a phone has written the photo.
        Engine.Frames(5);
        // No scene after 5 frames, but the gallery after 20: the load must come in between, not on
        // the first frame.
        Assert.Null(ActiveScene);
        Engine.Frames(15);
        Assert.Equal(scene, ActiveScene);
    }

    [Theory]
    [InlineData(typeof(hacerFoto))]
    [InlineData(typeof(hacerFoto_v2))]
    public void HacerFotoCapturesAndLoadsTheGivenSceneOnceThePhotoIsWritten(Type script)
    {
        dynamic camera = new GameObject("Camara").AddComponent(script);

        // Here the scene is passed as an argument instead of being fixed by the script.
        camera.Capturar("6-Galeria");

        Assert.True(File.Exists(Screenshot));
        Engine.Frames(5);
        Assert.Null(ActiveScene);
        Engine.Frames(15);
        Assert.Equal("6-Galeria", ActiveScene);
    }

    [Theory]
    [InlineData(typeof(recuperar))]
    [InlineData(typeof(Recuperar1))]
    public void TheLastPhotoFillsTheImageUntinted(Type script)
    {
        Application.CaptureScreenshot("Screenshot.png");
        dynamic gallery = new GameObject("Galeria").AddComponent(script);
        Image image = gallery.imagen = Add<Image>("Foto");
        // Starting fully transparent shows that the script sets the color to white rather than
        // keeping an existing tint.
        image.color = new Color(0, 0, 0, 0);

        Engine.Frames(1);

        // A sprite rect covering the whole screen means the screenshot was loaded at its full
        // size.
        Assert.Equal(new Rect(0, 0, Screen.width, Screen.height), image.sprite.rect);
        Assert.Equal(Color.white, image.color);
    }

    [Theory]
    [InlineData(typeof(cargarFoto))]
    [InlineData(typeof(cargarFoto1))]
    public void TheLastPhotoFillsTheRawImageASecondAfterStart(Type script)
    {
        Application.CaptureScreenshot("Screenshot.png");
        dynamic gallery = new GameObject("Galeria").AddComponent(script);
        RawImage image = gallery.image = Add<RawImage>("Foto");

        // Nothing after 28 frames, but a texture by 32, which brackets the wait after Start.
        Engine.Frames(28);
        Assert.Null(image.texture);
        Engine.Frames(4);

        // The texture's height equals the screen's, so the whole screenshot was decoded.
        Assert.Equal(Screen.height, image.texture.height);
    }

    private static dynamic Confirmation(Type script)
    {
        // Confirmation builds the four GameObjects that the guardar methods switch off.
        dynamic screen = new GameObject("Confirmar").AddComponent(script);
        screen.boton1 = new GameObject("Boton1");
        screen.botonatras = new GameObject("Atras");
        screen.botoneliminartodo = new GameObject("EliminarTodo");
        screen.galeria = new GameObject("Galeria");
        return screen;
    }

    [Theory]
    [InlineData(typeof(confirmarFoto), false, "7-otra_foto")]
    [InlineData(typeof(confirmarFoto1), false, "7-otra_foto bebe")]
    [InlineData(typeof(confirmarFoto), true, "7-otra_foto")]
    [InlineData(typeof(confirmarFoto1), true, "7-otra_foto bebe")]
    public void Guardar1SavesThePhotoWithoutTheControls(Type script, bool android, string scene)
    {
        // On a phone persistentDataPath lies four folders below the storage that holds DCIM.
        string photos = android ? DataPath + "/DCIM" : DataPath;
        // Changing both the platform and the data path makes the save land in DataPath/DCIM; on
        // other platforms it goes straight into DataPath.
        if (android)
        {
            Application.platform = RuntimePlatform.Android;
            Application.persistentDataPath = DataPath + "/Android/data/app/files";
        }
        dynamic screen = Confirmation(script);

        screen.guardar1();

        // Assert.Single requires exactly one file matching the pattern, so a second save or a
        // differently named file fails the test.
        string photo = Path.GetFileName(Assert.Single(Directory.GetFiles(photos, "Fotografia????-??-??_??-??-??.png")));
        // The gallery is asked to scan the very file that was written.
        Assert.Equal(android, Output.ToString().Contains(
            "sendBroadcast(new android.content.Intent(android.intent.action.MEDIA_SCANNER_SCAN_FILE, android.net.Uri.parse(file://" + photos + "/" + photo + ")))"));
        // guardar1 must hide all four controls and then load the other-photo scene.
        Assert.False(screen.boton1.activeSelf || screen.botonatras.activeSelf || screen.botoneliminartodo.activeSelf || screen.galeria.activeSelf);
        Assert.Equal(scene, ActiveScene);
    }

    [Theory]
    [InlineData(typeof(confirmarFoto))]
    [InlineData(typeof(confirmarFoto1))]
    public void GuardarHidesTheFourControls(Type script)
    {
        dynamic screen = Confirmation(script);

        screen.guardar();

        // guardar only hides the controls and loads no scene.
        Assert.False(screen.boton1.activeSelf || screen.botonatras.activeSelf || screen.botoneliminartodo.activeSelf || screen.galeria.activeSelf);
        Assert.Null(ActiveScene);
    }

    [Theory]
    [InlineData(typeof(menu), "web", "http://tienda.example/es")]
    [InlineData(typeof(menu1), "web", "http://brand.example")]
    [InlineData(typeof(menu), "verfoto", null)]
    [InlineData(typeof(menu1), "verfoto", null)]
    public void MenuOpensItsAddress(Type script, string method, string url)
    {
        Component menu = new GameObject("Menu").AddComponent(script);

        // Both handlers take no arguments; verfoto opens DataPath itself, the folder that holds
        // the photos outside Android.
        script.GetMethod(method).Invoke(menu, null);

        // The trailing newline makes the match exact, so an address followed by extra text fails.
        Assert.Contains("open: " + (url ?? DataPath) + "\n", Output.ToString());
    }
}
