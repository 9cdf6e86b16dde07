/*
 * Draws an IMGUI start screen and starts loading the next scene. OnGUI rebuilds every layout
 * rectangle from the current screen size on each call and picks one by orientation and
 * uiClass.UIMode. Pressing continue sets lockUI, which disables the GUI and makes Update count
 * loadingScene down. OnGUI multiplies the GUI color by that value, so the screen fades out before
 * LoadLevel loads the scene asynchronously.
 */
using System.Collections;
using UnityEngine;
using System;

public class Start : MonoBehaviour { 
	
	public bool forceLand = false;
	public Texture2D target;
	public Texture2D productLogo;
	public Languages languages;
	public GUISkin skin;
	public GameObject bikeLoader;
	/// <summary>
	/// Fade factor for the whole GUI, where 1 is fully visible. While lockUI is set, Update lowers
	/// it by elapsed seconds, so starting from 1 the fade lasts about one second.
	/// </summary>
	public float loadingScene = 1;
	public bool lockUI = false;
	public AsyncOperation async;
	public int DisplayIndex=1;
	public int DisplayIndexSecondary;
	
	public UIClass uiClass;
	
	public string language;
	public bool languageEnglish = true;
	public Texture2D flag_english;
	public Texture2D flag_german;
	
	/// <summary>
	/// Instantiates the loader prefab only when no object tagged BikeLoader2 exists, then releases
	/// unreferenced assets and forces a garbage collection.
	/// </summary>
	public void Awake() {
		if (GameObject.FindWithTag ("BikeLoader2") == null)
			Instantiate (bikeLoader);
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}
	
	private float w;
	private float h;

	public void OnGUI () {
		GUI.skin = skin;
		
		w = Screen.width;
		h = Screen.height;
		
		// This scales alpha as well as RGB, so at loadingScene 0.5 every element is drawn at half
		// brightness and half opacity.
		GUI.color = Color.white * loadingScene;
		
		// Set once continue is pressed, so no button can start a second load during the fade.
		if (lockUI)
			GUI.enabled = false;
				
		// Landscape layout, with one rects entry per UI mode. In every target entry x plus width
		// is 1 (0.479 + 0.521, 0.55 + 0.45, 0.61 + 0.39), so the image stays flush with the right
		// edge.
		UIRect targetRect = new UIRect(new Rect(w*0.479f, h * 0.23f, w*0.521f, h*0.513f));
		targetRect.rects[0] = new Rect(w*0.55f , h * 0.23f, w*0.45f, h*0.513f);
		targetRect.rects[1] = new Rect(w*0.61f, h*0.23f, w*0.39f, h*0.513f);
		targetRect.rects[2] = new Rect(w*0.52f, h*0.23f, w*0.48f, h*0.513f);
		targetRect.rects[3] = new Rect(w*0.52f, h*0.23f, w*0.48f, h*0.513f);
		targetRect.rects[4] = new Rect(w*0.61f, h*0.23f, w*0.39f, h*0.513f);
		targetRect.rects[5] = new Rect(w*0.61f, h*0.23f, w*0.39f, h*0.513f);
		targetRect.rects[6] = new Rect(w*0.61f, h*0.23f, w*0.39f, h*0.513f);
		targetRect.rects[7] = new Rect(w*0.58f, h*0.23f, w*0.42f, h*0.513f);
		targetRect.rects[8] = new Rect(w*0.61f, h*0.23f, w*0.39f, h*0.513f);
		targetRect.rects[9] = new Rect(w*0.58f, h*0.23f, w*0.42f, h*0.513f);
		targetRect.rects[10] = new Rect(w*0.61f, h*0.23f, w*0.39f, h*0.513f);
		
		UIRect logoRect = new UIRect(new Rect(w * 0.033f, h* 0.059f, w * 0.289f, h * 0.148f));
		logoRect.rects[0] = new Rect(w * 0.033f , h* 0.059f, w * 0.26f, h * 0.173f);
		logoRect.rects[1] = new Rect(w * 0.033f, h* 0.059f, w * 0.255f, h * 0.14f);
		logoRect.rects[2] = new Rect(w * 0.033f, h* 0.059f, w * 0.289f, h * 0.217f);
		logoRect.rects[3] = new Rect(w * 0.033f, h* 0.059f, w * 0.289f, h * 0.217f);
		logoRect.rects[4] = new Rect(w * 0.033f, h* 0.059f, w * 0.255f, h * 0.14f);
		logoRect.rects[5] = new Rect(w * 0.033f, h* 0.059f, w * 0.255f, h * 0.14f);
		logoRect.rects[6] = new Rect(w * 0.033f, h* 0.059f, w * 0.255f, h * 0.14f);
		logoRect.rects[7] = new Rect(w * 0.033f, h* 0.059f, w * 0.26f, h * 0.156f);
		logoRect.rects[8] = new Rect(w * 0.033f, h* 0.059f, w * 0.255f, h * 0.14f);
		logoRect.rects[9] = new Rect(w * 0.033f, h* 0.059f, w * 0.26f, h * 0.156f);
		logoRect.rects[10] = new Rect(w * 0.033f, h* 0.059f, w * 0.255f, h * 0.14f);
		
		// No per-mode entries are set for these, so rects[UIMode] is whatever the UIRect
		// constructor fills in from the given rectangle.
		UIRect instructionsRect = new UIRect(new Rect(w * 0.033f, h * 0.89f, w * 0.243f, h * 0.066f));
		UIRect continueRect = new UIRect(new Rect(w * 0.728f, h * 0.89f, w * 0.243f, h * 0.066f));
		UIRect textRect = new UIRect(new Rect(w * 0.033f, h * 0.45f, w * 0.38f, h * 0.25f));
		UIRect UKFlagRect = new UIRect(new Rect(w * 0.84f, h * 0.01f, w*0.06f, h*0.09f));
		UIRect DEFlagRect = new UIRect(new Rect(w * 0.92f, h * 0.01f, w*0.06f, h*0.09f));
		UIRect FRFlagRect = new UIRect(new Rect(w * 0.76f, h * 0.01f, w*0.06f, h*0.09f));
		UIRect PLFlagRect = new UIRect(new Rect(w * 0.68f, h * 0.01f, w*0.06f, h*0.09f));
		
		// Portrait replaces every landscape rectangle. Here target x 0.3 plus width 0.7 again
		// reaches the right edge, and the logo is identical in all eleven modes.
		if(uiClass.Rotation == Rotations.Portrait){
			targetRect = new UIRect(new Rect(w*0.3f, h * 0.28f, w*0.7f, h*0.4f));
			targetRect.rects[0] = new Rect(w*0.3f , h * 0.28f, w*0.7f, h*0.43f);
			targetRect.rects[1] = new Rect(w*0.3f, h * 0.3f, w*0.7f, h*0.365f);
			targetRect.rects[2] = new Rect(w*0.3f, h * 0.28f, w*0.7f, h*0.505f);
			targetRect.rects[3] = new Rect(w*0.3f, h * 0.28f, w*0.7f, h*0.505f);
			targetRect.rects[4] = new Rect(w*0.3f, h * 0.28f, w*0.7f, h*0.381f);
			targetRect.rects[5] = new Rect(w*0.3f, h * 0.28f, w*0.7f, h*0.381f);
			targetRect.rects[6] = new Rect(w*0.3f, h * 0.28f, w*0.7f, h*0.365f);
			targetRect.rects[7] = new Rect(w*0.3f, h * 0.28f, w*0.7f, h*0.407f);
			targetRect.rects[8] = new Rect(w*0.3f, h * 0.28f, w*0.7f, h*0.365f);
			targetRect.rects[9] = new Rect(w*0.3f, h * 0.28f, w*0.7f, h*0.407f);
			targetRect.rects[10] = new Rect(w*0.3f, h * 0.28f, w*0.7f, h*0.365f);
			
			logoRect = new UIRect(new Rect(w*0.047f, h * 0.042f, w*0.385f, h*0.111f));
			logoRect.rects[0] = new Rect(w*0.047f, h * 0.042f, w*0.385f, h*0.111f);
			logoRect.rects[1] = new Rect(w*0.047f, h * 0.042f, w*0.385f, h*0.111f);
			logoRect.rects[2] = new Rect(w*0.047f, h * 0.042f, w*0.385f, h*0.111f);
			logoRect.rects[3] = new Rect(w*0.047f, h * 0.042f, w*0.385f, h*0.111f);
			logoRect.rects[4] = new Rect(w*0.047f, h * 0.042f, w*0.385f, h*0.111f);
			logoRect.rects[5] = new Rect(w*0.047f, h * 0.042f, w*0.385f, h*0.111f);
			logoRect.rects[6] = new Rect(w*0.047f, h * 0.042f, w*0.385f, h*0.111f);
			logoRect.rects[7] = new Rect(w*0.047f, h * 0.042f, w*0.385f, h*0.111f);
			logoRect.rects[8] = new Rect(w*0.047f, h * 0.042f, w*0.385f, h*0.111f);
			logoRect.rects[9] = new Rect(w*0.047f, h * 0.042f, w*0.385f, h*0.111f);
			logoRect.rects[10] = new Rect(w*0.047f, h * 0.042f, w*0.385f, h*0.111f);
			
			instructionsRect = new UIRect(new Rect(w*0.047f, h*0.895f, w*0.324f, h*0.051f));
			continueRect = new UIRect(new Rect(w*0.624f, h*0.895f, w*0.324f, h*0.051f));
			textRect = new UIRect(new Rect(w*0.047f, h*0.72f, w*0.6f, h*0.17f));
			// Width and height factors are swapped from landscape, so a flag measuring 115 by 97
			// pixels on 1920 by 1080 becomes 97 by 115 on 1080 by 1920.
			UKFlagRect = new UIRect(new Rect(w * 0.84f, h * 0.01f, w*0.09f, h*0.06f));
			DEFlagRect = new UIRect(new Rect(w * 0.92f, h * 0.01f, w*0.09f, h*0.06f));
			FRFlagRect = new UIRect(new Rect(w * 0.76f, h * 0.01f, w*0.09f, h*0.06f));
			PLFlagRect = new UIRect(new Rect(w * 0.68f, h * 0.01f, w*0.09f, h*0.06f));
		}
		
		// UIMode is cast to an index into rects, so target and logo need it within 0 to 10, the
		// entries filled above.
		GUI.DrawTexture(targetRect.rects[(int) uiClass.UIMode], target);
		GUI.DrawTexture(logoRect.rects[(int) uiClass.UIMode], productLogo);
		
		GUI.DrawTextureWithTexCoords(instructionsRect.rects[(int) uiClass.UIMode], uiClass.icons, uiClass.GetCoords("Button"));
		GUI.DrawTextureWithTexCoords(continueRect.rects[(int) uiClass.UIMode], uiClass.icons, uiClass.GetCoords("Button"));
		
		string instructionsText = languages.GetStartText_instructions();
		string clickButtonText = languages.GetStartText_gettarget();
		string continueButtonText = languages.GetStartText_continue();
		
		
		// This button shows the gettarget text and opens the localized link. The instructions text
		// itself is drawn as the label below.
		if (GUI.Button(instructionsRect.rects[(int) uiClass.UIMode], clickButtonText, "InvisibleButton_"+uiClass.UIMode))
			Application.OpenURL(languages.GetStartText_link());
		
		// Starts the fade-then-load sequence. The style name is chosen by the current UI mode.
		if(GUI.Button(continueRect.rects[(int) uiClass.UIMode], continueButtonText, "InvisibleButton_"+uiClass.UIMode))
			StartCoroutine(LoadLevel("GartavikBike"));
		
		GUI.Label(textRect.rects[(int) uiClass.UIMode], instructionsText, "BoldLabel_"+uiClass.UIMode);
		
		// The language flags appear only in the editor or when the device identifier equals one of
		// these two literal values.
		if(SystemInfo.deviceUniqueIdentifier == "0123456789abcdef0123456789abcdef" || SystemInfo.deviceUniqueIdentifier == "00000000-0000-0000-0000-000000000000" || Application.isEditor){
			GUI.DrawTextureWithTexCoords(UKFlagRect.rects[(int) uiClass.UIMode], uiClass.icons, uiClass.GetCoords("UKFlag"));
			// Each flag sets the active language on Languages and stores it under the Language key
			// in PlayerPrefs, so the choice persists across sessions.
			if(GUI.Button(UKFlagRect.rects[(int) uiClass.UIMode], string.Empty, "InvisibleButton")){
				languages.language = "English";
				PlayerPrefs.SetString("Language", "English");
			}
			
			GUI.DrawTextureWithTexCoords(DEFlagRect.rects[(int) uiClass.UIMode], uiClass.icons, uiClass.GetCoords("DEFlag"));
			if(GUI.Button(DEFlagRect.rects[(int) uiClass.UIMode], string.Empty, "InvisibleButton")){
				languages.language = "German";
				PlayerPrefs.SetString("Language", "German");
			}
			
			GUI.DrawTextureWithTexCoords(FRFlagRect.rects[(int) uiClass.UIMode], uiClass.icons, uiClass.GetCoords("FRFlag"));
			if(GUI.Button(FRFlagRect.rects[(int) uiClass.UIMode], string.Empty, "InvisibleButton")){
				languages.language = "French";
				PlayerPrefs.SetString("Language", "French");
			}
			
			GUI.DrawTextureWithTexCoords(PLFlagRect.rects[(int) uiClass.UIMode], uiClass.icons, uiClass.GetCoords("PLFlag"));
			if(GUI.Button(PLFlagRect.rects[(int) uiClass.UIMode], string.Empty, "InvisibleButton")){
				languages.language = "Polish";
				PlayerPrefs.SetString("Language", "Polish");
			}
		}
	}
	
	/// <summary>
	/// Counts loadingScene down by frame time only after LoadLevel has locked the UI. It keeps
	/// going below zero while the scene loads.
	/// </summary>
	public void Update (){
		if(lockUI)
			loadingScene -= Time.deltaTime;
		
	}
	
	/// <summary>
	/// Locks the UI and waits frame by frame until loadingScene reaches zero or below. Then it
	/// loads the named scene asynchronously and waits for that operation before destroying this
	/// object.
	/// </summary>
	public IEnumerator  LoadLevel ( string level  ){
		lockUI = true;
		while(loadingScene>0) yield return new WaitForEndOfFrame();
		async = Application.LoadLevelAsync(level);
		yield return(async);
        
		Destroy(gameObject);
	}
}
