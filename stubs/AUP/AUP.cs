// Stand-in for the Android share, utility and notification plugin that Screenshoter uses. There is no
// phone here: each call prints what it would have done, and files go under the host's data folder.
using System.Collections;
using System.IO;
using UnityEngine;

namespace AUP
{
	public class SharePlugin
	{
		static readonly SharePlugin instance = new SharePlugin();
		public int DebugLevel { get; private set; }
		public static SharePlugin GetInstance() { return instance; }
		public void SetDebug(int level) { DebugLevel = level; }
		public void ShareImage(string subject, string text, string path) { Host.Print("share: " + subject + " | " + text.Replace("\n", " ") + " | " + path); }
		public void ShareUrl(string subject, string text, string url) { Host.Print("share: " + subject + " | " + text + " | " + url); }
	}

	public class UtilsPlugin
	{
		static readonly UtilsPlugin instance = new UtilsPlugin();
		public int DebugLevel { get; private set; }
		public static UtilsPlugin GetInstance() { return instance; }
		public void SetDebug(int level) { DebugLevel = level; }

		/// <summary>Creates the folder under the data folder and returns its path, or "" when it cannot.</summary>
		public string CreateFolder(string name, int location)
		{
			try { return Directory.CreateDirectory(Path.Combine(Host.DataPath, name)).FullName; }
			catch (IOException) { return string.Empty; }
		}

		public void ImmersiveOn(int delay) { Host.Print("immersive: on"); }
		public void ImmersiveOff() { Host.Print("immersive: off"); }
	}

	public class LocalNotificationPlugin
	{
		static readonly LocalNotificationPlugin instance = new LocalNotificationPlugin();
		public int DebugLevel { get; private set; }
		public static LocalNotificationPlugin GetInstance() { return instance; }
		public void SetDebug(int level) { DebugLevel = level; }
		/// <summary>The program was not opened from a notification.</summary>
		public int IsOpenUsingNotification() { return 0; }

		public void ScheduleNotification(string title, string message, string ticker, int delay, bool sound, bool vibrate)
		{
			Host.Print("notification: " + title + " | " + message + " | in " + delay + " ms");
		}
	}

	public static class Utils
	{
		/// <summary>No renderer here: at the end of the frame a blank placeholder image is written at path.</summary>
		public static IEnumerator TakeScreenshot(string path, string name)
		{
			yield return null;
			File.WriteAllBytes(path, new byte[0]);
		}
	}
}
