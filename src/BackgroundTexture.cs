/*
 * Stretches the assigned texture across the full screen during each OnGUI pass.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BackgroundTexture : MonoBehaviour
{

	public Texture backgroundTexture;
	private void OnGUI()
	{
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), backgroundTexture);
	}
}
