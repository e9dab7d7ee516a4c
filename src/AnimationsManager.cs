using UnityEngine;

/// <summary>
/// Switches the augmentation between standing on the target (To3D) and lying flat before the
/// camera while the target is lost (To2D).
/// </summary>
public class AnimationsManager : MonoBehaviour
{
    public void PlayAnimationTo3D(GameObject augmentationObject)
    {
        PlayAnimation(augmentationObject, "To3D");
    }

    public void PlayAnimationTo2D(GameObject augmentationObject)
    {
        PlayAnimation(augmentationObject, "To2D");
    }

    // A clip that is already playing is not started again.
    private void PlayAnimation(GameObject augmentationObject, string clip)
    {
        Animation animation = augmentationObject.GetComponent<Animation>();
        if (!animation.IsPlaying(clip))
        {
            animation.Play(clip);
        }
    }
}
