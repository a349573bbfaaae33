/*
 * Wraps three plugin singletons for notifications, immersive mode and sharing, and exposes public
 * actions meant to be called from UI events. Awake finds the Ralmelor component, which supplies
 * the language and the screenshot counter. Start fetches the plugin instances, so every public
 * method needs Start to have run first. ShareImage raises and saves the counter, then builds a
 * file path inside a folder created by the utils plugin. It starts the screenshot coroutine and
 * hands the same path to the share plugin, with a caption chosen by Ralmelor.Lang.
 */
using UnityEngine;
using AUP;
using UnityEngine.UI;
using System;

public class Screenshoter : MonoBehaviour
{
     private Ralmelor ralmelor;
     /// <summary>
     /// Immersive state is tracked only in this flag, which starts false, so the first
     /// ImmersiveToggle call turns immersive mode on and the next turns it off.
     /// </summary>
     private bool isImmersive = false;
     SharePlugin sharePlugin;
     UtilsPlugin utilsPlugin;
     LocalNotificationPlugin localNotificationPlugin;

    void Awake() 
     {
      ralmelor = GameObject.Find("Ralmelor").GetComponent<Ralmelor>();
     }

     // Use this for initialization
     void Start() {
   	    //--- Notification ---
   	    localNotificationPlugin = LocalNotificationPlugin.GetInstance();
   	    localNotificationPlugin.SetDebug(0);
   	    // The result is only logged and changes no behaviour here.
   	    int isOpenUsingNotification = localNotificationPlugin.IsOpenUsingNotification(); 
   	    Debug.Log("[ShareAndExperienceDemo]: isOpenUsingNotification " + isOpenUsingNotification);
   	
   	    //--- Utils ---
	    utilsPlugin = UtilsPlugin.GetInstance();
		utilsPlugin.SetDebug(0);
	  
		//--- Share ---
		sharePlugin = SharePlugin.GetInstance();
		sharePlugin.SetDebug(0);
     }

     public void ActivateLocalNotification() {
	    Debug.Log("ActivateScheduleNotification");
	    int waitTime = 3000;
	    localNotificationPlugin.ScheduleNotification("my notification title", "my notification message", "my notification ticker message", waitTime, true, true);
     }

     public void ImmersiveToggle() {
		if(!isImmersive)
		{
			utilsPlugin.ImmersiveOn(500);
			isImmersive = true;
		} else {
			utilsPlugin.ImmersiveOff();
			isImmersive = false;
		}
     }

     public void ShareText() {
	    sharePlugin.ShareUrl("my subject", "my subject content", "https://www.urltoshare.com"); 
     }

     public void ShareImage()
     {   
       // The counter is raised and saved before the name is built, so each share gets a new file
       // name that also survives restarts; for example ScreenS 4 becomes 5 and the file ends in
       // 5.jpg.
       ralmelor.ScreenS++;
       PlayerPrefs.SetInt("ScreenS", ralmelor.ScreenS);
       string imageName = "Financier" + ralmelor.ScreenS + ".jpg";
       string albumName = utilsPlugin.CreateFolder("MyScreenShots", 0);
       string path = string.Empty; // path for share
       // An empty folder result skips the whole share, but the counter above has already been
       // raised and saved.
       if (!albumName.Equals(string.Empty))
       {
	            path = albumName + "/" + imageName;
                // Lang values 0 to 4 each pick a caption in a different language, each followed by
                // a newline and the same store link; any other value starts no screenshot and
                // shares nothing.
                if (ralmelor.Lang == 0) {
                    StartCoroutine(Utils.TakeScreenshot(path, imageName));
                    sharePlugin.ShareImage("Мой рекорд в игре Financier", "Мой рекорд в игре Financier" + "\n" + "https://play.google.com/store/apps/details?id=com.example.financierfree",path);
                }
				if (ralmelor.Lang == 1) {
                    StartCoroutine(Utils.TakeScreenshot(path, imageName));
                    sharePlugin.ShareImage("My record in the game Financier", "My record in the game Financier" + "\n" + "https://play.google.com/store/apps/details?id=com.example.financierfree", path);
                }
                if (ralmelor.Lang == 2) {
                    StartCoroutine(Utils.TakeScreenshot(path, imageName));
                    sharePlugin.ShareImage("Mi record en el juego Financier", "Mi record en el juego Financier" + "\n" + "https://play.google.com/store/apps/details?id=com.example.financierfree", path);
                }
                if (ralmelor.Lang == 3) {
                    StartCoroutine(Utils.TakeScreenshot(path, imageName));
                    sharePlugin.ShareImage("Meine Leistungen bei Financier", "Meine Leistungen bei Financier" + "\n" + "https://play.google.com/store/apps/details?id=com.example.financierfree", path);
                }
                if (ralmelor.Lang == 4) {
                    StartCoroutine(Utils.TakeScreenshot(path, imageName));
                    sharePlugin.ShareImage("我 Financier 游戏的最高记录", "我 Financier 游戏的最高记录" + "\n" + "https://play.google.com/store/apps/details?id=com.example.financierfree", path);
                }
        }
     }
}
