/*
 * Tests the registration scripts against a local server. Each test starts that server on a free
 * loopback port and points the default HTTP proxy at it, so the scripts' fixed URLs reach it.
 * Register builds a screen, presses its button and runs frames until a reply is handled. The tests
 * then check the marker file under the data path, the active scene and the console output. The
 * server lives for a whole test, so a second registration in the same test sees the first one.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Microsoft.AspNetCore.Builder;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// registro and registro1 against the registration server stand-in, which the scripts' fixed URLs
/// reach through the default proxy, as HTTP_PROXY points them in a run.
/// </summary>
public class RegistrationTests : SceneTest
{
    /// <summary>
    /// Port 0 lets the OS choose a free port; the bound address is only known from Urls after the
    /// server starts.
    /// </summary>
    private readonly WebApplication mServer =
        RegistroServer.Create(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });

    public RegistrationTests()
    {
        mServer.StartAsync().Wait();
        // Must follow StartAsync so that Urls holds the real port. The base constructor has
        // already run and set a direct proxy, which this replaces.
        HttpClient.DefaultProxy = new WebProxy(mServer.Urls.First());
    }

    public override void Dispose()
    {
        // The server stops before the base class restores the console and deletes the data
        // directory.
        mServer.StopAsync().Wait();
        base.Dispose();
    }

    private string Marker
    {
        get { return DataPath + "/registro.reg"; }
    }

    // The registration screen as the scene wires it, with the e-mail typed in and the privacy
    // toggle set; then the button is pressed and frames run until the reply has been handled.
    private dynamic Register(Type script, string email, bool accepted = true)
    {
        dynamic screen = new GameObject("Registro").AddComponent(script);
        screen.txtEmail = Add<InputField>("Email");
        screen.mensaje = Add<Text>("Mensaje");
        screen.marcado = Add<Toggle>("Politica");
        screen.txtEmail.text = email;
        screen.marcado.isOn = accepted;
        // Clearing the output stops a greeting from an earlier Register in the same test from
        // ending the wait at once.
        Output.GetStringBuilder().Clear();
        screen.inciarSesion();
        // The wait ends on the greeting or on any message text, whichever comes first. RunUntil
        // bounds it, so a missing reply fails the asserts instead of hanging.
        RunUntil(() => Output.ToString().Contains("hola ") || screen.mensaje.text != null);
        // One further frame lets work that follows the handled reply finish before the asserts
        // read the scene and marker.
        Engine.Frames(1);
        return screen;
    }

    [Fact]
    public void Registro1RegistersANewAddressAndRefusesItTwice()
    {
        Register(typeof(registro1), "ana@correo.es");

        Assert.True(File.Exists(Marker));
        Assert.Equal("2-ayuda1", ActiveScene);

        // Removing the marker and clearing the scene isolate the second attempt, while the server
        // still holds the address.
        File.Delete(Marker);
        Engine.Clear();
        dynamic again = Register(typeof(registro1), "ana@correo.es");

        Assert.Equal("Ese usuario ya existe", again.mensaje.text);
        Assert.False(File.Exists(Marker));
        Assert.Null(ActiveScene);
    }

    [Fact]
    public void RegistroLetsAnAddressRegisteredBeforeIn()
    {
        Register(typeof(registro), "luis@correo.es");
        File.Delete(Marker);
        Engine.Clear();

        // Here the address is already known to the server, yet registro is expected to greet,
        // write the marker and change scene.
        Register(typeof(registro), "luis@correo.es");

        Assert.Contains("hola 0", Output.ToString());
        Assert.True(File.Exists(Marker));
        Assert.Equal("2-ayuda1", ActiveScene);
    }

    [Theory]
    [InlineData(typeof(registro), "ana@correo", true, "Introduzca una dirección de correo válida")]
    [InlineData(typeof(registro1), "ana.correo.es", true, "Introduzca una dirección de correo válida")]
    [InlineData(typeof(registro), "ana@correo.es", false, "Debes marcar la política de privacidad")]
    [InlineData(typeof(registro1), "ana@correo.es", false, "Debes marcar la política de privacidad")]
    public void RegistrationIsRefusedBeforeAnythingIsSent(Type script, string email, bool accepted, string message)
    {
        // Both the bad address and the unticked toggle are refused locally: no greeting is printed
        // and no marker is written.
        dynamic screen = Register(script, email, accepted);

        Assert.Equal(message, screen.mensaje.text);
        Assert.DoesNotContain("hola", Output.ToString());
        Assert.False(File.Exists(Marker));
    }

    [Theory]
    [InlineData(typeof(yaregistrado), true, "1.2-MENU")]
    [InlineData(typeof(yaregistrado), false, "1-login")]
    [InlineData(typeof(yaregistrado1), true, "5-tomar_foto")]
    [InlineData(typeof(yaregistrado1), false, "1-login")]
    public void StartRoutesOnTheMarker(Type script, bool registered, string scene)
    {
        if (registered)
        {
            // DataPath does not exist yet at the start of a test, so it is created before the
            // marker.
            Directory.CreateDirectory(DataPath);
            // Closing the stream releases the file so Dispose can delete the directory.
            File.Create(Marker).Close();
        }
        new GameObject("Inicio").AddComponent(script);

        // One frame lets the script's start-up routing run.
        Engine.Frames(1);

        Assert.Equal(scene, ActiveScene);
    }
}
