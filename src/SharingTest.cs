using UnityEngine;
using System.Collections;

public class SharingTest : MonoBehaviour {

	void Start () 
	{
	}
	
	void Update () 
	{
	
	}
	
	
	
	public void ShareFB()
	{
		StartCoroutine(PostONScreenshot());
	}

	/// <summary>
	/// Captures the whole screen and hands it to the share intent.
	/// </summary>
	private IEnumerator PostONScreenshot() {
		// We should only read the screen buffer after rendering is complete
		yield return new WaitForEndOfFrame();
		
		// Create a texture the size of the screen, RGB24 format
		int width = Screen.width;
		int height = Screen.height;
		var tex = new Texture2D(width, height, TextureFormat.RGB24, false);
		// Reading pixels before the end of the frame would capture an incomplete frame.
		tex.ReadPixels( new Rect(0, 0, width,  height), 0, 0);
		tex.Apply();
		
		AndroidSocialGate.StartShareIntent("Real Navy Battlefield", "it my high score", tex, "facebook.katana");
		// The texture is destroyed as soon as StartShareIntent returns, so the share call must
		// have finished using it by then.
		Destroy( tex );
	}
}
