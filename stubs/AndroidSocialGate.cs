// Stand-in for the Android share plug-in: there is no device here, so the share sheet is one line on
// standard output, written before the call returns.
using System;
using UnityEngine;

public static class AndroidSocialGate {

	public static void StartShareIntent (string caption, string message, Texture2D texture, string packageNamePattern) {
		Console.WriteLine("Share [" + caption + "] \"" + message + "\" with a " + texture.width + "x" + texture.height + " screenshot to " + packageNamePattern);
	}
}
