using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.EventSystems;

using Vuforia;

/// <summary>
/// Handles cloud recognition results. A new target triggers a fetch of its JSON details and then
/// its thumbnail, after which the augmentation is revealed. Found and lost events switch between
/// the 3D and 2D animations.
/// </summary>
public class ContentManager : MonoBehaviour, ITrackableEventHandler
{
    //*************************************************************************************************
    // Members
    //*************************************************************************************************
        
    public RawImage LoadingSpinnerBackground;
    public RawImage LoadingSpinnerImage;
    public Button CancelButton;

    /// <summary>
    /// Its parent must carry a TrackableBehaviour, or no found or lost callbacks are registered.
    /// All of its child renderers and colliders are toggled together.
    /// </summary>
    public GameObject AugmentationObject;

    //JSON Server address
    public string JsonServerUrl;

    //Parser that is responsible for the predefined JSON format 
    private BookInformationParser mBookInformationParser; 

    /// <summary>
    /// Set from TargetCreated until TargetDeleted. It gates clicks and animations.
    /// </summary>
    private bool mIsShowingBookData;
    private bool mIsLoadingBookData;
    private bool mIsLoadingBookThumb;
    private WWW mJsonBookInfo;
    private WWW mBookThumb;
    private BookData mBookData;
    /// <summary>
    /// Ensures a single thumbnail request per recognised target.
    /// </summary>
    private bool mIsBookThumbRequested;

    private bool mIsShowingMenu;

    private CloudRecoBehaviour mCloudRecoBehaviour;


    public AnimationsManager AnimationsManager;

    //*************************************************************************************************
    // Behaviour
    //*************************************************************************************************
    
    // Use this for initialization
    void Start()
    {
        mBookInformationParser = new BookInformationParser();
        mBookInformationParser.SetBookObject(AugmentationObject);


        // With no TrackableBehaviour on the parent, found and lost events never reach this class.
        TrackableBehaviour tb = AugmentationObject.transform.parent.GetComponent<TrackableBehaviour>();
        if (tb)
        {
            tb.RegisterTrackableEventHandler(this);
        }

        // The scene must contain a CloudRecoBehaviour, because Update reads it every frame.
        mCloudRecoBehaviour = Object.FindObjectOfType<CloudRecoBehaviour>();

        // The augmentation stays hidden until both the data and the thumbnail have loaded.
        HideObject();
        SetCancelButtonVisible(false);
    }

    // Update is called once per frame
    void Update()
    {
        //If book data was loaded and only the augmentation without menu is shown, check for a click
        if (mIsShowingBookData && Input.GetMouseButtonUp(0))
        {
            RaycastHit hit = new RaycastHit();
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // Only colliders within 1000 units of the camera register a click.
            if (Physics.Raycast(ray, out hit, 1000))
            {
                GameObject clickedObject = hit.collider.gameObject;
                //If the augmentation is clicked, open a detail page with further information
                if (clickedObject != null &&
                    clickedObject.name == "BookInformation" &&
                    mBookData != null && !mIsShowingMenu)
                {
                    // The clicked object must be named BookInformation, and clicks are ignored
                    // while the menu is showing.
                    Application.OpenURL(mBookData.BookDetailUrl);
                }
            }
        }

        // The thumbnail is polled every frame rather than awaited in a coroutine.
        if (mIsLoadingBookThumb)
        {
            LoadBookThumb();
        }
        
        SetLoadingSpinnerVisibile(mIsLoadingBookData || mIsLoadingBookThumb);
        // Cancel shows while scanning is initialised but disabled, which happens while a result is
        // held.
        SetCancelButtonVisible(mCloudRecoBehaviour.CloudRecoInitialized && !mCloudRecoBehaviour.CloudRecoEnabled);
    }


    public void OnCancel()
    {
        // Scanning is re-enabled first, then the held result is cleared.
        mCloudRecoBehaviour.CloudRecoEnabled = true;

        TargetDeleted();
    }


    //*************************************************************************************************
    // Callbacks
    //*************************************************************************************************

    //This method is called by a prior TargetSearchResult
    public void TargetCreated(string targetMetadata)
    {
        mIsShowingBookData = true;
        // The thumbnail request flag is reset so each new target fetches its own thumbnail.
        mIsLoadingBookData = true;
        mIsBookThumbRequested = false;

        // targetMetadata is the path appended to JsonServerUrl.
        StartCoroutine(LoadJSONBookData(targetMetadata));
    }


    //This Method is called when the recognized target is destroyed
    public void TargetDeleted()
    {
        // Clearing these flags stops thumbnail polling, hides the spinner, and disables clicks.
        // Stopping the coroutine drops a data request that is still loading.
        StopAllCoroutines();
        mIsShowingBookData = false;
        mIsLoadingBookData = false;
        mIsLoadingBookThumb = false;

        mBookData = null;
    }


    //This method is a TrackableEventHandler-Callback, which checks, if the target was found or lost
    public void OnTrackableStateChanged(
                                        TrackableBehaviour.Status previousStatus,
                                        TrackableBehaviour.Status newStatus)
    {
        // DETECTED, TRACKED and EXTENDED_TRACKED count as found. Every other status counts as
        // lost.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED ||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            TargetFound();
        }
        else
        {
            TargetLost();
        }

    }


    //Hide the book information
    public void HideObject()
    {
        Renderer[] rendererComponents = AugmentationObject.GetComponentsInChildren<Renderer>();
         Collider[] colliderComponents = AugmentationObject.GetComponentsInChildren<Collider>();

        // Disable rendering:
        foreach (Renderer component in rendererComponents)
        {
            component.enabled = false;
        }

        // Disable colliders:
        foreach (Collider component in colliderComponents)
        {
            component.enabled = false;
        }
    }


    //Save information, if main menu is shown
    public void SetIsShowingMenu(bool isShowing)
    {
        mIsShowingMenu = isShowing;
    }


    //Show Spinner while loading book data
    private void SetLoadingSpinnerVisibile(bool visible)
    {
        if (LoadingSpinnerBackground == null || LoadingSpinnerImage == null)
        {
            return;
        }

        // Writes only on change, so enabled is not set again every frame.
        if (LoadingSpinnerBackground.enabled != visible)
        {
            LoadingSpinnerBackground.enabled = visible;
        }

        if (LoadingSpinnerImage.enabled != visible)
        {
            LoadingSpinnerImage.enabled = visible;
        }

        if (visible)
        {
            // Turns at 90 degrees per second, so a full turn takes 4 s at any frame rate. A 0.016
            // s frame turns it by 1.44 degrees.
            LoadingSpinnerImage.rectTransform.Rotate(Vector3.forward, 90 * Time.deltaTime);
        }
    }


    //Show Cancel Button to abort the Cloudreco 
    private void SetCancelButtonVisible(bool visible)
    {
        if (CancelButton == null)
        {
            return;
        }

        if (CancelButton.enabled != visible)
        {
            CancelButton.enabled = visible;
            // The image is toggled as well because disabling the Button alone leaves its graphic
            // visible.
            CancelButton.image.enabled = visible;
        }
    }


    //Is called when the target is found and will play the "3D" animation
    private void TargetFound()
    {
        // Animations play only while a result's data is being shown.
        if (mIsShowingBookData)
        {
            AnimationsManager.PlayAnimationTo3D(AugmentationObject);
        }
    }


    //Is called when the target is lost and will play the "2D" animation
    private void TargetLost()
    {
        if (mIsShowingBookData)
        {
            AnimationsManager.PlayAnimationTo2D(AugmentationObject);
        }
    }


    //Loads the JSON information from the server
    private IEnumerator LoadJSONBookData(string jsonBookUrl)
    {
        // The metadata is appended with no separator, so any slash must already be in one of the
        // two strings.
        string fullBookURL = JsonServerUrl + jsonBookUrl;
        
        mJsonBookInfo = new WWW(fullBookURL);
        yield return mJsonBookInfo;

        // Cleared before the error check so the spinner's data part stops on success and on
        // failure.
        mIsLoadingBookData = false;

        if (mJsonBookInfo.error == null)
        {
            JSONParser jsonStringParser = new JSONParser();
            BookData bookData = jsonStringParser.ParseString(mJsonBookInfo.text);
            mBookData = bookData;

            //Bring information into right JSON-User-Data-Format
            mBookInformationParser.UpdateBookData(bookData);

            //Next, get the thumb
            mIsLoadingBookThumb = true;
        }
        else
        {
            // With no data, the thumbnail is never requested and the object stays hidden.
            Debug.LogError("Error downloading json");
        }
    }


    //Loads books thumb from the server
    private void LoadBookThumb()
    {
        //Get thumb from URL (but only once)
        if (!mIsBookThumbRequested && mBookData != null)
        {
            mBookThumb = new WWW(mBookData.BookThumbUrl);
            mIsBookThumbRequested = true;
        }

        // progress reaches 1 once the download finishes. A failed download clears the loading
        // flag, so the spinner stops and the object stays hidden.
        if (mBookThumb.progress >= 1 && mBookThumb.error == null && mBookData != null)
        {
            // The thumbnail is set before ShowObject so it is already in place when the object
            // appears.
            mBookInformationParser.UpdateBookThumb(mBookThumb.texture);
            mIsLoadingBookThumb = false;

            ShowObject();
        }
        else if (mBookThumb.progress >= 1 && mBookThumb.error != null)
        {
            Debug.LogError("Error downloading thumb");
            mIsLoadingBookThumb = false;
        }
    }

    //Show the book information
    private void ShowObject()
    {
        Renderer[] rendererComponents = AugmentationObject.GetComponentsInChildren<Renderer>();
        Collider[] colliderComponents = AugmentationObject.GetComponentsInChildren<Collider>();

        // Enable rendering:
        foreach (Renderer component in rendererComponents)
        {
            component.enabled = true;
        }

        // Enable colliders:
        foreach (Collider component in colliderComponents)
        {
            component.enabled = true;
        }
    }
}
