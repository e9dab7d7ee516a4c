/*
 * Calls each navigation handler by reflection on a fresh component, then checks that the scene it
 * loads becomes the active scene and is logged. Each row pairs a script and a public method name
 * with the scene that method must load. The method names must match the scripts exactly: GetMethod
 * is case-sensitive and returns null for a wrong name, and the Invoke on that null then throws.
 */
using System;
using UnityEngine;
using Xunit;

public class NavigationTests : SceneTest
{
    [Theory]
    [InlineData(typeof(politicalopd), "heleido", "1.3-Politica")]
    [InlineData(typeof(leido), "yaheleido", "1-login")]
    [InlineData(typeof(nextayuda1), "iranterior", "1-login")]
    [InlineData(typeof(nextayuda1), "IrSiguiente", "3-ayuda2")]
    [InlineData(typeof(nextayuda1b), "irsiguiente", "ayuda2b")]
    [InlineData(typeof(nextayuda1b), "iranterior", "5-tomar_foto BEBE")]
    [InlineData(typeof(nextayuda1e), "irsiguiente", "ayuda2e")]
    [InlineData(typeof(nextayuda1e), "iranterior", "5-tomar_foto")]
    [InlineData(typeof(nextayuda2), "IrSiguiente", "4-ayuda3")]
    [InlineData(typeof(nextayuda2b), "irsiguiente", "ayuda3b")]
    [InlineData(typeof(nextayuda2b), "iranterior", "ayuda_1b")]
    [InlineData(typeof(nextayuda2e), "irsiguiente", "ayuda3e")]
    [InlineData(typeof(nextayuda2e), "iranterior", "ayuda1e")]
    [InlineData(typeof(nextayuda3), "irsiguiente", "1_2-MENU")]
    [InlineData(typeof(nextayuda3), "iranterior", "3-ayuda2")]
    [InlineData(typeof(nextayuda3b), "irsiguiente", "5-tomar_foto BEBE")]
    [InlineData(typeof(nextayuda3b), "iranterior", "ayuda2b")]
    [InlineData(typeof(nextayuda3e), "irsiguiente", "5-tomar_foto")]
    [InlineData(typeof(nextayuda3e), "iranterior", "ayuda2e")]
    [InlineData(typeof(otrafoto), "Afirmativo", "5-tomar_foto")]
    [InlineData(typeof(otrafoto), "Negativo", "1.2-MENU")]
    [InlineData(typeof(otrafoto1), "Afirmativo", "5-tomar_foto BEBE")]
    [InlineData(typeof(otrafoto1), "Negativo", "1_2-MENU")]
    [InlineData(typeof(menu), "embarazada", "5-tomar_foto")]
    [InlineData(typeof(menu), "bebe", "5-tomar_foto BEBE")]
    [InlineData(typeof(menu1), "embarazada", "5-tomar_foto")]
    [InlineData(typeof(confirmarFoto), "atras", "5-tomar_foto")]
    [InlineData(typeof(confirmarFoto), "ira", "7-otra_foto")]
    [InlineData(typeof(confirmarFoto1), "atras", "5-tomar_foto BEBE")]
    [InlineData(typeof(confirmarFoto1), "ira", "7-otra_foto bebe")]
    public void ButtonLoadsItsScene(Type script, string method, string scene)
    {
        Component button = new GameObject("Button").AddComponent(script);

        // IrSiguiente takes the scene name from the button's OnClick argument.
        var handler = script.GetMethod(method);
        // A handler with exactly one parameter receives the row's scene, so IrSiguiente must load
        // the name it is given. The others are invoked with no arguments, so a handler that takes
        // more parameters would throw here.
        handler.Invoke(button, handler.GetParameters().Length == 1 ? new object[] { scene } : null);

        // ActiveScene shows which scene was loaded last, and the log line shows that the load went
        // through LoadScene.
        Assert.Equal(scene, ActiveScene);
        Assert.Contains("scene: " + scene, Output.ToString());
    }
}
