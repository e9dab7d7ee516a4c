/*
 * Drives ContentManager through the book-cover flow. The constructor starts a loopback web server
 * that serves a book's JSON and a 2×3 PNG thumbnail, and builds a tracked target with a
 * BookInformation child holding title, author and thumb parts. It then wires the spinner, the
 * cancel button and the AnimationsManager into the manager before running one frame. Both routes
 * wait on mThumbReleased, so each test decides when the thumbnail, and with ?retenido also the
 * JSON, arrives, and it can inspect the state in between. Shown, Hidden and Spinning read the
 * renderer, collider and image flags.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using StbImageWriteSharp;
using UnityEngine;
using UnityEngine.UI;
using Vuforia;
using Xunit;

/// <summary>
/// The book-cover view as its scene joins it: ContentManager with the augmentation under a
/// tracked target, cloud recognition, a spinner, a cancel button and the animations, against a
/// JSON server on loopback whose thumbnail is held back until the test lets it go.
/// </summary>
public class BookRecognitionTests : SceneTest
{
    /// <summary>
    /// Completing it lets every held request finish. Dispose uses TrySetResult because some tests
    /// have already called SetResult, and a second SetResult would throw.
    /// </summary>
    private readonly TaskCompletionSource mThumbReleased = new TaskCompletionSource();
    /// <summary>
    /// Port 0 lets the OS pick a free port, so Urls.First() gives the real address only after
    /// StartAsync has run; both the handlers and the manager's URL below read it after that.
    /// </summary>
    private readonly WebApplication mServer =
        WebApplication.Create(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
    private readonly ContentManager mManager;
    private readonly GameObject mBook;
    private readonly TrackableBehaviour mTarget;
    private readonly CloudRecoBehaviour mCloudReco;

    public BookRecognitionTests()
    {
        mServer.MapGet("/libros/rayuela.json", async (HttpRequest request) =>
        {
            // ?retenido holds the data back as well, until the test lets the thumbnail go.
            if (request.Query.ContainsKey("retenido"))
            {
                await mThumbReleased.Task;
            }
            // The thumbnail address is built from the server's own bound URL, so the download it
            // leads to hits the held-back PNG route on the same port.
            return Results.Text(
                "{\"BookTitle\":\"Rayuela\",\"BookAuthor\":\"Julio Cortázar\",\"BookDetailUrl\":\"http://libros.example/rayuela\"," +
                "\"BookThumbUrl\":\"" + mServer.Urls.First() + "/portadas/rayuela.png\"}");
        });
        mServer.MapGet("/portadas/rayuela.png", async () =>
        {
            await mThumbReleased.Task;
            MemoryStream png = new MemoryStream();
            // 2 pixels wide and 3 high, with 3 channels: 2 * 3 * 3 = 18 zero bytes. The first test
            // expects the texture to be exactly (2, 3), so width and height must not be swapped.
            new ImageWriter().WritePng(new byte[2 * 3 * 3], 2, 3, ColorComponents.RedGreenBlue, png);
            return Results.Bytes(png.ToArray(), "image/png");
        });
        // Blocks until the server listens, so that the URLs read below carry the real port.
        mServer.StartAsync().Wait();

        mTarget = Add<TrackableBehaviour>("Target");
        mBook = new GameObject("BookInformation");
        mBook.transform.parent = mTarget.transform;
        mBook.AddComponent<Renderer>();
        mBook.AddComponent<Collider>();
        mBook.AddComponent<Animation>();
        // Shown and Hidden look at every Renderer under mBook, so each part gets its own Renderer
        // as well as the TextMesh that Part reads.
        foreach (string part in new[] { "BookTitle", "BookAuthor", "BookThumb" })
        {
            GameObject child = new GameObject(part);
            child.transform.parent = mBook.transform;
            child.AddComponent<Renderer>();
            child.AddComponent<TextMesh>();
        }
        Add<Camera>("ARCamera");
        mCloudReco = Add<CloudRecoBehaviour>("CloudRecognition");
        mManager = Add<ContentManager>("ContentManager");
        mManager.AugmentationObject = mBook;
        // The names the tests pass to TargetCreated are routes under this prefix; perdido.json has
        // no route, so the server answers it with 404.
        mManager.JsonServerUrl = mServer.Urls.First() + "/libros/";
        mManager.LoadingSpinnerBackground = Add<RawImage>("SpinnerBackground");
        mManager.LoadingSpinnerImage = Add<RawImage>("Spinner");
        mManager.CancelButton = Add<Button>("Cancel");
        mManager.CancelButton.gameObject.AddComponent<Image>();
        mManager.AnimationsManager = mManager.gameObject.AddComponent<AnimationsManager>();
        Engine.Frames(1);
    }

    public override void Dispose()
    {
        // Frees handlers still awaiting the thumbnail, so that StopAsync is not left waiting on
        // open requests.
        mThumbReleased.TrySetResult();
        mServer.StopAsync().Wait();
        base.Dispose();
    }

    /// <summary>
    /// The text stays null until the manager fills it in, which several tests poll for.
    /// </summary>
    private string Part(string name)
    {
        return mBook.transform.Find(name).GetComponent<TextMesh>().text;
    }

    /// <summary>
    /// Shown needs every renderer and the collider on, and Hidden needs them all off; in a mixed
    /// state both are false, so the tests assert one of them rather than negating the other.
    /// </summary>
    private bool Shown
    {
        get { return mBook.GetComponentsInChildren<Renderer>().All(r => r.enabled) && mBook.GetComponent<Collider>().enabled; }
    }

    private bool Hidden
    {
        get { return !mBook.GetComponentsInChildren<Renderer>().Any(r => r.enabled) && !mBook.GetComponent<Collider>().enabled; }
    }

    private bool Spinning
    {
        get { return mManager.LoadingSpinnerImage.enabled && mManager.LoadingSpinnerBackground.enabled; }
    }

    private void Click()
    {
        // (540, 960) is the middle of the 1080 by 1920 screen that the background test draws over;
        // the frame after it lets the click be handled.
        Engine.Click(new Vector2(540, 960));
        Engine.Frames(1);
    }

    [Fact]
    public void ANewTargetShowsItsBookOnceTheThumbnailHasLoaded()
    {
        Assert.True(Hidden);

        mManager.TargetCreated("rayuela.json");
        RunUntil(() => Part("BookTitle") != null);
        // The two extra frames check that the book stays hidden and the spinner keeps running
        // while the thumbnail is held, and that this is not a one-frame lag.
        Engine.Frames(2);

        Assert.Equal(("Rayuela", "Julio Cortázar"), (Part("BookTitle"), Part("BookAuthor")));
        Assert.True(Hidden);
        Assert.True(Spinning);

        // Releasing the thumbnail ends the wait: a 2×3 texture on BookThumb's material shows that
        // the downloaded PNG was used, and a click on the shown book opens its detail URL.
        mThumbReleased.SetResult();
        RunUntil(() => Shown);

        Texture thumb = mBook.transform.Find("BookThumb").GetComponent<Renderer>().material.mainTexture;
        Assert.Equal((2, 3), (thumb.width, thumb.height));
        Assert.False(mManager.LoadingSpinnerImage.enabled || mManager.LoadingSpinnerBackground.enabled);
        Click();
        Assert.Contains("open: http://libros.example/rayuela\n", Output.ToString());
    }

    [Fact]
    public void FoundAndLostPlayTheAnimationsOnlyWhileABookIsShown()
    {
        // Before any target is created, found and lost must play nothing.
        mTarget.ReportStatus(TrackableBehaviour.Status.TRACKED);
        mTarget.ReportStatus(TrackableBehaviour.Status.NO_POSE);
        Assert.DoesNotContain("animation:", Output.ToString());

        // Four status reports must give three plays: the second found state in a row adds none,
        // NO_POSE gives To2D and EXTENDED_TRACKED counts as found again.
        mManager.TargetCreated("rayuela.json");
        mTarget.ReportStatus(TrackableBehaviour.Status.DETECTED);
        mTarget.ReportStatus(TrackableBehaviour.Status.TRACKED);
        mTarget.ReportStatus(TrackableBehaviour.Status.NO_POSE);
        mTarget.ReportStatus(TrackableBehaviour.Status.EXTENDED_TRACKED);

        // Only the last word of each play line is compared, so the order of the animations is
        // checked but not their timing.
        Assert.Equal(new[] { "To3D", "To2D", "To3D" },
            Output.ToString().Split('\n').Where(line => line.StartsWith("animation: BookInformation plays ")).Select(line => line.Split(' ').Last()));
    }

    [Fact]
    public void TheCancelButtonShowsWhileRecognitionIsPausedAndOnCancelClearsTheBook()
    {
        Button cancel = mManager.CancelButton;
        Assert.False(cancel.enabled || cancel.image.enabled);

        // With recognition paused before the target is created, the cancel button and its Image
        // must show once the data has loaded.
        mCloudReco.CloudRecoEnabled = false;
        mManager.TargetCreated("rayuela.json");
        RunUntil(() => Part("BookTitle") != null);
        Assert.True(cancel.enabled && cancel.image.enabled);

        mManager.OnCancel();
        Engine.Frames(1);
        // After OnCancel, recognition is back on, and a later TRACKED report and a click must
        // produce nothing, so the cleared book no longer reacts.
        mTarget.ReportStatus(TrackableBehaviour.Status.TRACKED);
        Click();

        Assert.True(mCloudReco.CloudRecoEnabled);
        Assert.False(cancel.enabled || cancel.image.enabled || Spinning);
        Assert.DoesNotContain("open:", Output.ToString());
        Assert.DoesNotContain("animation:", Output.ToString());
    }

    [Fact]
    public void OnCancelWhileTheDataIsLoadingDropsTheBook()
    {
        mCloudReco.CloudRecoEnabled = false;
        mManager.TargetCreated("rayuela.json?retenido");
        Engine.Frames(2);

        // OnCancel lands while the ?retenido JSON is still held; releasing it afterwards and
        // running 30 frames checks that the late reply brings back neither the title nor the book.
        mManager.OnCancel();
        mThumbReleased.SetResult();
        Engine.Frames(30);

        Assert.Null(Part("BookTitle"));
        Assert.True(Hidden);
        Assert.False(Spinning);
    }

    [Fact]
    public void AFailedDownloadLogsAnErrorAndLeavesTheBookHidden()
    {
        // The 404 must be logged, and the spinner must stop while the parts stay empty.
        mManager.TargetCreated("perdido.json");
        RunUntil(() => Output.ToString().Contains("error: Error downloading json"));
        Engine.Frames(1);

        Assert.True(Hidden);
        Assert.False(Spinning);
        Assert.Null(Part("BookTitle"));
    }
}
