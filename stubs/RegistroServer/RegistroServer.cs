// Stand-in for the registration server that registro and registro1 call. Any GET whose path ends
// in registrar.php with ?email=ADDRESS answers 1 when the address is new (and remembers it), and 0
// when it was registered before. The app's fixed URLs reach it through the standard proxy setting.
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

public static class RegistroServer
{
    public static void Main(string[] args)
    {
        Create(args).Run();
    }

    public static WebApplication Create(string[] args)
    {
        WebApplication app = WebApplication.Create(args);
        HashSet<string> registered = new HashSet<string>();
        app.MapGet("/{**path}", (string path, string email) =>
        {
            if (!path.EndsWith("registrar.php"))
            {
                return Results.NotFound();
            }
            lock (registered)
            {
                return Results.Text(registered.Add(email) ? "1" : "0");
            }
        });
        return app;
    }
}
