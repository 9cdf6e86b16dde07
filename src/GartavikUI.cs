/*
 * Drives the on-screen layer of a Unity scene. GartavikUI sets up loader objects and bike material
 * values on Awake, and picks a paint palette and language index once the Languages component
 * reports ready. Each LateUpdate it marks hotspots visible or hidden by casting a line from the UI
 * camera, and it also toggles accessory groups and runs a chain of coroutines that saves a
 * screenshot. UIClass sorts the current screen into a UIModes value and a rotation, first by exact
 * size matches and otherwise by the nearest entry in a table of known resolutions; it also maps
 * icon names to rects inside the unit square. The screenshot coroutines coordinate through the
 * snapShotting flag and the static ScreenshotManager.saved flag, each waiting on them before it
 * finishes.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GartavikUI : MonoBehaviour
{
	public ScreenshotManager screenshotManager;

	public ShareHelper helperScript;

	public GameObject bikeLoader = null;

	public GameObject bikeLoader1 = null;

	public GameObject bikeLoader2 = null;

	public BlendCamera blendCamera = null;

	public UIClass uiClass = null;

	public Languages languages = null;

	public GUISkin gartavikSkin = null;

	public Camera UICam = null;

	public int DD = 1;

	public int DD2 = 0;

	public Texture2D vstromBlack = null;

	public Texture2D targetAcquire = null;

	public Texture2D infoVstrom = null;

	public bool start_pageOn = false;

	public Texture2D start_target = null;

	public bool targetPageOn = false;

	public Texture2D targetPageImageLand = null;

	public Texture2D targetPageImagePort = null;

	/// <summary>
	/// Unlike the hotspots array, this single HotSpot is never read or written by the methods
	/// shown.
	/// </summary>
	public HotSpot info = null;

	public float hideUI = 0f;

	public bool showInfoPanel = false;

	/// <summary>
	/// Each entry's visible flag is rewritten every LateUpdate while this object's Camera is
	/// enabled.
	/// </summary>
	public HotSpot[] hotspots = null;

	public int hotspotID = -1;

	public RaycastHit hit;

	public float hotspotMag = 0f;

	public Vector3 hotspotLast;

	public float hotspotMagDelta = 0f;

	public bool coloursON = false;

	public int currentColour = 0;

	public bool accON = false;

	public bool infoON = false;

	public bool menuOpen = false;

	public bool customTargetOn = false;

	public bool customTargetGood = false;

	/// <summary>
	/// Ramps from 0 to just over 0.64 in Start, one frame's deltaTime at a time, and is then pinned
	/// at 0.65.
	/// </summary>
	public float arTrackingFade = 0f;

	public bool openingLower = true;

	public bool openingUpper = true;

	public float openingLowerf = 0f;

	public float openingUpperf = 0f;

	public float lowerMenu_X = 0f;

	public float lowerMenu_Y = 0f;

	public float upperMenu_X = 0f;

	public float upperMenu_Y = 0f;

	/// <summary>
	/// Set once in Start: 0 for Portrait or LandscapeLeft, 180 for every other orientation.
	/// </summary>
	public float targetRotate = 0f;

	public Material bikeMaterial = null;

	public Material bikeMaterialSeat = null;

	/// <summary>
	/// Lazily filled by SetActiveAccessories from the "Accessories" tag, together with
	/// accessoriesOff, and reused on later calls.
	/// </summary>
	public GameObject accessories = null;

	public GameObject accessoriesOff = null;

	public Texture2D backgroundTexture = null;

	public GUITexture backgroundGUI = null;

	public Camera backgroundCamera = null;

	public Texture2D[] backgrounds = null;

	public Color[] backgroundColours = null;

	public ReflectionMap[] backgroundMaps = null;

	/// <summary>
	/// Set true by takeScreenshotThenOpenActivity and cleared by CaptureSnapshot once the save
	/// completes; both wait loops poll it.
	/// </summary>
	public bool snapShotting = false;

	/// <summary>
	/// Replaced by GetLanguages with a three- or four-colour array chosen by language.
	/// </summary>
	public Color[] paintColours = null;

	public Texture2D[] paintColourTextures = null;

	public Texture2D[] paintColourTexturesOn = null;

	/// <summary>
	/// Read at construction and read again in Start, so Start's values are the ones used afterward.
	/// </summary>
	private float w = Screen.width;

	private float h = Screen.height;

	private float a = 0f;

	/// <summary>
	/// 0 English, 1 German, 2 French, 3 Polish, 4 Dutch; any other language string maps to 0.
	/// </summary>
	public int languageSelected = 0;

	private MobileMovieTexture m_movieTexture = null;

	public virtual void Awake()
	{
		// FindWithTag finds only active objects, so a loader prefab is copied only when no active
		// object already has its tag.
		if (GameObject.FindWithTag("BikeLoader") == null)
		{
			UnityEngine.Object.Instantiate(this.bikeLoader);
		}
		if (GameObject.FindWithTag("BikeLoader1") == null)
		{
			UnityEngine.Object.Instantiate(this.bikeLoader1);
		}
		if (GameObject.FindWithTag("BikeLoader2") == null)
		{
			UnityEngine.Object.Instantiate(this.bikeLoader2);
		}
		// Null if this GameObject has no MobileMovieTexture component.
		this.m_movieTexture = this.gameObject.GetComponent<MobileMovieTexture>();
		this.bikeMaterial.SetColor("_Color", new Color(0.98f, 0.978f, 0.971f, 1f));
		this.bikeMaterial.SetColor("_SpecColor", new Color(0.8156863f, 0.80039215f, 0.80941176f, 1f));
		this.bikeMaterial.SetFloat("_Shininess", 0.757f);
		this.bikeMaterial.SetFloat("_Gloss", 2.81f);
		this.bikeMaterial.SetFloat("_Reflection", 0f);
		this.bikeMaterial.SetFloat("_FrezPow", 0.274f);
		this.bikeMaterial.SetFloat("_FrezFalloff", 5.55f);
		this.bikeMaterialSeat.SetColor("_Color", new Color(0.8f, 0.8f, 0.8f, 1f));
	}

    /// <summary>
    /// Runs as a coroutine, so language selection runs alongside the fade below instead of before
    /// it.
    /// </summary>
    public virtual IEnumerator Start()
	{
		StartCoroutine(GetLanguages());
		w = Screen.width;
		h = Screen.height;
		// Puts the upper menu about 8% of the screen width off the left edge, e.g. w 1024 gives
		// about -84.
		upperMenu_X = w * -0.082f;
		// Accumulates frame time, so the wait lasts about 0.64 s whatever the frame rate, and the
		// orientation check below happens only after it.
		while (arTrackingFade < 0.64f)
		{
			arTrackingFade = this.arTrackingFade + Time.deltaTime;
			yield return new WaitForEndOfFrame();
		}
		arTrackingFade = 0.65f;
		if (Screen.orientation == ScreenOrientation.Portrait || Screen.orientation == ScreenOrientation.LandscapeLeft)
		{
			targetRotate = 0f;
		}
		else
		{
			targetRotate = 180f;
		}
	}

	public virtual IEnumerator GetLanguages()
	{
		// The German palette has a fourth colour the others lack, so code indexing paintColours
		// must allow three or four entries.
		Color[] germanPaints = new Color[]
		{
			new Color(0.98f, 0.978f, 0.971f, 1f),
			new Color(0.682f, 0.133f, 0.137f, 1f),
			Color.black,
			new Color(0.58f, 0.49f, 0.364f, 1f)
		};
		Color[] englishPaints = new Color[]
		{
			new Color(0.98f, 0.978f, 0.971f, 1f),
			new Color(0.682f, 0.133f, 0.137f, 1f),
			Color.black
		};
		Color[] frenchPaints = new Color[]
		{
			new Color(0.98f, 0.978f, 0.971f, 1f),
			new Color(0.682f, 0.133f, 0.137f, 1f),
			Color.black
		};
		// Polls each end of frame until Languages reports its language string is ready; if it
		// never does, no palette is chosen.
		while (!this.languages.languagesSet)
		{
			yield return new WaitForEndOfFrame();
		}
		string language = this.languages.language;
		if (language == "English")
		{
			this.languageSelected = 0;
			this.paintColours = englishPaints;
		}
		else if (language == "German")
		{
			this.languageSelected = 1;
			this.paintColours = germanPaints;
		}
		else if (language == "French")
		{
			this.languageSelected = 2;
			this.paintColours = frenchPaints;
		}
		else if (language == "Polish")
		{
			this.languageSelected = 3;
			// Polish and Dutch share the English array instance instead of getting their own.
			this.paintColours = englishPaints;
		}
		else if (language == "Dutch")
		{
			this.languageSelected = 4;
			this.paintColours = englishPaints;
		}
		else
		{
			this.languageSelected = 0;
			this.paintColours = englishPaints;
		}
	}

	public virtual void LateUpdate()
	{
		// Hotspot visibility is refreshed only while this object's Camera component is enabled;
		// otherwise the flags keep their last values.
		if (this.GetComponent<Camera>().enabled)
		{
			for (int i = 0; i < this.hotspots.Length; i++)
			{
				// The linecast reports the first collider between the UI camera and the spot; the
				// spot is visible only when that first hit is the spot itself.
				if (Physics.Linecast(this.UICam.transform.position, this.hotspots[i].SpotObject.transform.position, out this.hit))
				{
					// Matching is by name, so any other object with the same name as the spot, hit
					// first, also counts as visible.
					if (this.hit.transform.name == this.hotspots[i].SpotObject.name)
					{
						this.hotspots[i].visible = true;
					}
					else
					{
						this.hotspots[i].visible = false;
					}
				}
				else
				{
					// Nothing hit at all, for example when the spot has no collider, also hides
					// it.
					this.hotspots[i].visible = false;
				}
			}
		}
	}

    public virtual Vector2 GetRadial(float originX, float originY, float radius, float angle)
    {
        // Deg2Rad turns degrees into radians. Example: radius 10, angle 90, origin (5,5) gives
        // about (5,15).
        return new Vector2(radius * Mathf.Cos(angle * Mathf.Deg2Rad) + originX, radius * Mathf.Sin(angle * Mathf.Deg2Rad) + originY);
    }

	public virtual void SetActiveAccessories(bool active)
	{
		GameObject onGroup = null;
		GameObject offGroup = null;
		// Both groups are looked up only while accessories is null, which for a Unity object
		// includes after destruction; accessoriesOff is otherwise kept as cached.
		if (this.accessories == null)
		{
			onGroup = GameObject.FindWithTag("Accessories");
			this.accessories = onGroup;
			offGroup = GameObject.FindWithTag("AccessoriesOff");
			this.accessoriesOff = offGroup;
		}
		else
		{
			onGroup = this.accessories;
			offGroup = this.accessoriesOff;
		}
		// The implicit bool check skips a group that is null or destroyed, so a missing tag leaves
		// the other group still toggled.
		if (onGroup)
		{
			onGroup.SetActiveRecursively(active);
		}
		if (offGroup)
		{
			// The off group always gets the opposite state, so only one of the two is active after
			// a call where both exist.
			offGroup.SetActiveRecursively(!active);
		}
	}

	public virtual void PlayMovie()
	{
		Handheld.PlayFullScreenMovie("Gartavik_comp.mp4", Color.black, FullScreenMovieControlMode.Full, FullScreenMovieScalingMode.AspectFit);
	}

	/// <summary>
	/// Entry point of the capture chain: sets the flag first so both this loop and
	/// takeCameraSnapshot's loop wait until CaptureSnapshot clears it.
	/// </summary>
	public virtual IEnumerator takeScreenshotThenOpenActivity()
	{
		snapShotting = true;
		StartCoroutine(takeCameraSnapshot());
		while (snapShotting)
		{
			yield return new WaitForEndOfFrame();
		}
	}

	public virtual void emailID()
	{
	}

	public virtual void OnFinishedPostToService()
	{
		Debug.Log("postCapture:" + this.postCapture.width.ToString() + "," + this.postCapture.height.ToString());
	}

	/// <summary>
	/// If started directly with snapShotting false, this returns at once while the capture keeps
	/// running on its own.
	/// </summary>
	public virtual IEnumerator takeCameraSnapshot()
	{
		StartCoroutine(this.CaptureSnapshot());
		while (snapShotting)
		{
			yield return new WaitForEndOfFrame();
		}
	}

	public virtual IEnumerator CaptureSnapshot()
	{
		// Waiting for end of frame lets the current frame finish rendering before the save starts.
		yield return new WaitForEndOfFrame();
		// Local time to the second, so two captures within the same second get the same name.
		string filename = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
		// Reset before the save so the poll below cannot see a true left over from an earlier
		// save.
		ScreenshotManager.saved = false;
		StartCoroutine(ScreenshotManager.Save(filename, "Gartavik Vstrom 1000 AR"));
		// Polls ten times a second; if saved never becomes true, snapShotting stays true and both
		// waiting callers never finish.
		while (!ScreenshotManager.saved)
		{
			yield return new WaitForSeconds(0.1f);
		}

		snapShotting = false;
	}

	public virtual void OnApplicationFocus(bool focusStatus)
	{
		// On losing focus, with a share intent open and a helper present, detaches once and clears
		// both so later focus changes skip this.
		if(!focusStatus && openShareIntent && helperScript != null)
		{
			helperScript.Detach();
			openShareIntent = false;
			helperScript = null;
		}
	}


	private string postText;
	public Texture2D postCapture;
	private bool openShareIntent;
}

[Serializable]
public class TrialUI : MonoBehaviour
{
	public Texture2D icons = null;

	public Rect infoCoords = default(Rect);

	public virtual void Start()
	{
		// The unit rect makes OnGUI draw the whole texture rather than part of it.
		infoCoords = new Rect(0f, 0f, 1f, 1f);
		this.LoadIcons();
	}

	public virtual void LoadIcons()
	{
		// Resources.Load returns null when no asset has this name or type, which leaves icons
		// null.
		icons = (Texture2D)Resources.Load("Icons_map", typeof(Texture2D));
	}

	public virtual void OnGUI()
	{
		// Runs on every GUI event and stretches the icons texture across the full screen.
		GUI.DrawTextureWithTexCoords(new Rect(0f, 0f, (float)Screen.width, (float)Screen.height), this.icons, this.infoCoords);
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class UIRect
{
	public Rect[] rects = null;

	private bool allocated = false;

	/// <summary>
	/// All twelve slots start as copies of the same rect; the allocated guard only decides whether
	/// the array is allocated.
	/// </summary>
	public UIRect(Rect rect)
	{
		if (!this.allocated)
		{
			this.rects = new Rect[12];
			this.allocated = true;
		}
		this.rects[0] = new Rect(rect);
		this.rects[1] = new Rect(rect);
		this.rects[2] = new Rect(rect);
		this.rects[3] = new Rect(rect);
		this.rects[4] = new Rect(rect);
		this.rects[5] = new Rect(rect);
		this.rects[6] = new Rect(rect);
		this.rects[7] = new Rect(rect);
		this.rects[8] = new Rect(rect);
		this.rects[9] = new Rect(rect);
		this.rects[10] = new Rect(rect);
		this.rects[11] = new Rect(rect);
	}

	/// <summary>
	/// Allocates twelve default (all-zero) rects; UIRect(Rect) is the overload that fills them.
	/// </summary>
	public UIRect()
	{
		if (this.allocated)
		{
			return;
		}
		this.rects = new Rect[12];
		this.allocated = true;
	}
}

[Serializable]
public class UIClass : MonoBehaviour
{
	/// <summary>
	/// Rewritten on each GetUIMode call, so values set in the Inspector are overwritten in Start
	/// unless testMode is on.
	/// </summary>
	public UIModes UIMode = UIModes.Ipad;

	public UIModes UITestMode = UIModes.Ipad;

	public Rotations Rotation = Rotations.Landscape;

	/// <summary>
	/// Each entry is width, height and width/height for a landscape screen, e.g. 1024, 768, 1.333.
	/// </summary>
	public Vector3[] resolutions;

	/// <summary>
	/// Set only when no exact size matches; it is the long side divided by the short side.
	/// </summary>
	public float aspect = 0f;

	/// <summary>
	/// Records the table index only when the nearest-resolution fallback runs; exact matches leave
	/// it unchanged.
	/// </summary>
	public int lastMode = 0;

	public Rect screenRect = default(Rect);

	private float w = 0f;

	private float h = 0f;

	public bool testMode = false;

	public Texture2D icons = null;

	public UIClass()
	{
		// Eleven slots match the eleven entries, index 0 to 10, that GetUIMode writes.
		resolutions = new Vector3[11];
	}

	public virtual void Start()
	{
		GetUIMode();
		LoadIcons();
	}

	public virtual void OnGUI()
	{
		// OnGUI can run several times per frame, so mode and rotation follow screen size changes
		// at that rate.
		GetUIMode();
	}

	public virtual void LoadIcons()
	{
		// Both branches load the same resource.
		if (this.UIMode == UIModes.IpadRetina)
		{
			this.icons = (Texture2D)Resources.Load("Icons_map", typeof(Texture2D));
		}
		else
		{
			this.icons = (Texture2D)Resources.Load("Icons_map", typeof(Texture2D));
		}
	}

	public virtual void GetUIMode()
	{
		// The table and screen rect are rebuilt on every call, so they stay in step with the
		// current screen size.
		w = Screen.width;
		h = Screen.height;
		this.screenRect = new Rect(0f, 0f, w, h);
		this.resolutions[0] = new Vector3(960f, 640f, 1.5f);
		this.resolutions[1] = new Vector3(1136f, 640f, 1.775f);
		this.resolutions[2] = new Vector3(1024f, 768f, 1.3333334f);
		this.resolutions[3] = new Vector3(2048f, 1536f, 1.3333334f);
		this.resolutions[4] = new Vector3(800f, 480f, 1.6666666f);
		this.resolutions[5] = new Vector3(1024f, 600f, 1.7066667f);
		this.resolutions[6] = new Vector3(1280f, 720f, 1.7777778f);
		this.resolutions[7] = new Vector3(1280f, 800f, 1.6f);
		this.resolutions[8] = new Vector3(1920f, 1080f, 1.7777778f);
		this.resolutions[9] = new Vector3(1920f, 1200f, 1.6f);
		this.resolutions[10] = new Vector3(2560f, 1600f, 1.6f);
		float resDifX = 0f;
		float resDifY = 0f;
		float bestDifX = float.PositiveInfinity;
		float bestDifY = float.PositiveInfinity;
		int bestIndex = 0;
		// A square screen counts as landscape.
		if (Screen.height > Screen.width)
		{
			Rotation = Rotations.Portrait;
			// Each mode accepts a few exact sizes for one width, such as 1024 and 976 for 600
			// wide; a near miss falls through to the nearest-resolution search.
			if (Screen.height == 800 && Screen.width == 480 || Screen.height == 854 && Screen.width == 480)
			{
				this.UIMode = UIModes.Android480;
			}
			else if (Screen.height == 1024 && Screen.width == 600 || Screen.height == 976 && Screen.width == 600)
			{
				this.UIMode = UIModes.Android600;
			}
			else if (Screen.height == 1280 && Screen.width == 720 || Screen.height == 1232 && Screen.width == 720)
			{
				this.UIMode = UIModes.Android720;
			}
			else if (Screen.height == 1280 && Screen.width == 800 || (Screen.height == 1440 && Screen.width == 900 || (Screen.height == 1232 && Screen.width == 800 || Screen.height == 1392 && Screen.width == 900)))
			{
				this.UIMode = UIModes.Android800;
			}
			else if (Screen.height == 960 && Screen.width == 640 || Screen.height == 912 && Screen.width == 640)
			{
				this.UIMode = UIModes.IPhone4;
			}
			else if (Screen.height == 1024 && Screen.width == 768 || Screen.height == 976 && Screen.width == 768)
			{
				this.UIMode = UIModes.Ipad;
			}
			else if (Screen.height == 1136 && Screen.width == 640)
			{
				this.UIMode = UIModes.IPhone5;
			}
			else if (Screen.height == 1920 && Screen.width == 1080 || (Screen.height == 1856 && Screen.width == 1080 || Screen.height == 1824 && Screen.width == 1080))
			{
				this.UIMode = UIModes.Android1080;
			}
			else if (Screen.height == 1920 && Screen.width == 1200)
			{
				this.UIMode = UIModes.Android1200;
			}
			else if (Screen.height >= 2400 && Screen.width >= 1500)
			{
				this.UIMode = UIModes.Android1600;
			}
			else if (Screen.height == 2048 && Screen.width == 1536)
			{
				this.UIMode = UIModes.IpadRetina;
			}
			else
			{
				bestIndex = 6;
				// Screen long side over short side, e.g. 1024x1366 gives about 1.334.
				aspect = h / w;
				bestDifX = float.PositiveInfinity;
				bestDifY = float.PositiveInfinity;
				// The loop starts at 2, so the 960x640 and 1136x640 entries are never picked
				// here. A candidate is kept when its distance on both axes together is smaller
				// than the best so far. The first pass always beats infinity, so the result is at
				// least 2.
				for (int i = 2; i < resolutions.Length; i++)
				{
					// The table lists landscape sizes, so in portrait its x is compared with the
					// height and its y with the width.
					resDifX = Mathf.Abs(resolutions[i].x - h);
					resDifY = Mathf.Abs(resolutions[i].y - w);
					if (resDifX + resDifY < bestDifX + bestDifY)
					{
						bestDifX = resDifX;
						bestDifY = resDifY;
						bestIndex = i;
					}
				}
				// The table index is cast straight to UIModes, giving the enum member with that
				// number.
				this.UIMode = (UIModes)bestIndex;
				lastMode = bestIndex;
			}
		}
		else
		{
			Rotation = Rotations.Landscape;
			if (Screen.width == 800 && Screen.height == 480 || Screen.width == 854 && Screen.height == 480)
			{
				this.UIMode = UIModes.Android480;
			}
			else if (Screen.width == 1024 && Screen.height == 600 || Screen.width == 1024 && Screen.height == 552)
			{
				this.UIMode = UIModes.Android600;
			}
			else if (Screen.width == 1280 && Screen.height == 720 || Screen.width == 1280 && Screen.height == 672)
			{
				this.UIMode = UIModes.Android720;
			}
			else if (Screen.width == 1280 && Screen.height == 800 || (Screen.width == 1440 && Screen.height == 900 || (Screen.width == 1280 && Screen.height == 752 || Screen.width == 1440 && Screen.height == 852)))
			{
				this.UIMode = UIModes.Android800;
			}
			else if (Screen.width == 960 && Screen.height == 640 || Screen.width == 960 && Screen.height == 592)
			{
				this.UIMode = UIModes.IPhone4;
			}
			else if (Screen.width == 1024 && Screen.height == 768 || Screen.width == 1024 && Screen.height == 720)
			{
				this.UIMode = UIModes.Ipad;
			}
			else if (Screen.width == 1136 && Screen.height == 640)
			{
				this.UIMode = UIModes.IPhone5;
			}
			else if (Screen.width == 1920 && Screen.height == 1080 || (Screen.width == 1920 && Screen.height == 1032 || Screen.width == 1920 && Screen.height == 984))
			{
				this.UIMode = UIModes.Android1080;
			}
			else if (Screen.width == 1920 && Screen.height == 1200 || (Screen.width == 1920 && Screen.height == 1152 || Screen.width == 1824 && Screen.height == 1114))
			{
				this.UIMode = UIModes.Android1200;
			}
			else if (Screen.width >= 2400 && Screen.height >= 1500)
			{
				this.UIMode = UIModes.Android1600;
			}
			else if (Screen.width == 2048 && Screen.height == 1536)
			{
				this.UIMode = UIModes.IpadRetina;
			}
			else
			{
				bestIndex = 6;
				// Example: 1366x768 misses every exact size. Index 6 (1280x720) scores 86+48=134
				// and index 7 (1280x800) scores 86+32=118, the lowest, so UIMode becomes member 7.
				aspect = w / h;
				bestDifX = float.PositiveInfinity;
				bestDifY = float.PositiveInfinity;
				for (int i = 2; i < resolutions.Length; i++)
				{
					resDifX = Mathf.Abs(resolutions[i].x - w);
					resDifY = Mathf.Abs(resolutions[i].y - h);
					// The comparison is strict, so on a tie the lower index is kept.
					if (resDifX + resDifY < bestDifX + bestDifY)
					{
						bestDifX = resDifX;
						bestDifY = resDifY;
						bestIndex = i;
					}
				}
				this.UIMode = (UIModes)bestIndex;
				lastMode = bestIndex;
			}
		}
		// The override replaces only UIMode; Rotation and screenRect still follow the real screen.
		if (this.testMode)
		{
			this.UIMode = this.UITestMode;
		}
	}

	/// <summary>
	/// Lookup is an exact, case-sensitive string match; every rect lies in the unit square, and
	/// unknown names, including null, get the small rect at (0.9, 0.9).
	/// </summary>
	public virtual Rect GetCoords(string coord)
	{
		Rect coords = default(Rect);
		if (coord == "Button")
		{
			coords = new Rect(0f, 0.125f, 0.5f, 0.125f);
		}
		else
		{
			if (coord == "vstromLand")
			{
				coords = new Rect(0.625f, 0.125f, 0.124f, 0.874f);
			}
			else
			{
				if (coord == "vstromPort")
				{
					coords = new Rect(0.001f, 0.001f, 0.874f, 0.124f);
				}
				else
				{
					if (coord == "infoButton")
					{
						coords = new Rect(0f, 0.875f, 0.125f, 0.125f);
					}
					else
					{
						if (coord == "arButton")
						{
							coords = new Rect(0.125f, 0.875f, 0.125f, 0.125f);
						}
						else
						{
							if (coord == "m360Button")
							{
								coords = new Rect(0.25f, 0.875f, 0.125f, 0.125f);
							}
							else
							{
								if (coord == "targetButton")
								{
									coords = new Rect(0f, 0.75f, 0.125f, 0.125f);
								}
								else
								{
									if (coord == "playButton")
									{
										coords = new Rect(0.125f, 0.75f, 0.125f, 0.125f);
									}
									else
									{
										if (coord == "menuButton")
										{
											coords = new Rect(0.25f, 0.75f, 0.125f, 0.125f);
										}
										else
										{
											if (coord == "closeButton")
											{
												coords = new Rect(0.5f, 0.625f, 0.125f, 0.125f);
											}
											else
											{
												if (coord == "black")
												{
													coords = new Rect(0.505f, 0.505f, 0.115f, 0.115f);
												}
												else
												{
													if (coord == "grey")
													{
														coords = new Rect(0.55f, 0.3f, 0.05f, 0.05f);
													}
													else
													{
														if (coord == "photoButton")
														{
															coords = new Rect(0f, 0.5f, 0.25f, 0.25f);
														}
														else
														{
															if (coord == "colour3Button")
															{
																coords = new Rect(0.251f, 0.501f, 0.248f, 0.248f);
															}
															else
															{
																if (coord == "colour4Button")
																{
																	coords = new Rect(0.001f, 0.251f, 0.248f, 0.248f);
																}
																else
																{
																	if (coord == "bikeButton")
																	{
																		coords = new Rect(0.251f, 0.251f, 0.248f, 0.248f);
																	}
																	else
																	{
																		if (coord == "hotspot")
																		{
																			coords = new Rect(0.503f, 0.376f, 0.119f, 0.119f);
																		}
																		else
																		{
																			if (coord == "hotspotBoxTL")
																			{
																				coords = new Rect(0.375f, 0.875f, 0.125f, 0.125f);
																			}
																			else
																			{
																				if (coord == "hotspotBoxTR")
																				{
																					coords = new Rect(0.5f, 0.875f, 0.125f, 0.125f);
																				}
																				else
																				{
																					if (coord == "hotspotBoxBL")
																					{
																						coords = new Rect(0.375f, 0.75f, 0.125f, 0.125f);
																					}
																					else
																					{
																						if (coord == "hotspotBoxBR")
																						{
																							coords = new Rect(0.5f, 0.75f, 0.125f, 0.125f);
																						}
																						else
																						{
																							if (coord == "UKFlag")
																							{
																								coords = new Rect(0.75f, 0.875f, 0.125f, 0.125f);
																							}
																							else
																							{
																								if (coord == "DEFlag")
																								{
																									coords = new Rect(0.75f, 0.75f, 0.125f, 0.125f);
																								}
																								else
																								{
																									if (coord == "FRFlag")
																									{
																										coords = new Rect(0.75f, 0.625f, 0.125f, 0.125f);
																									}
																									else
																									{
																										if (coord == "PLFlag")
																										{
																											coords = new Rect(0.75f, 0.5f, 0.125f, 0.125f);
																										}
																										else
																										{
																											if (coord == "NLFlag")
																											{
																												coords = new Rect(0.75f, 0.375f, 0.125f, 0.125f);
																											}
																											else
																											{
																												coords = new Rect(0.9f, 0.9f, 0.05f, 0.05f);
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		return coords;
	}

	/// <summary>
	/// Scales about the rect's centre: (10, 10, 20, 20) with scale 2 gives x = 10 - 20 + 10 = 0 and
	/// size 40, so the centre stays at 20; a scale below 1 shrinks it the same way.
	/// </summary>
	public virtual Rect Upsize(Rect rect, float scale)
	{
		rect = new Rect(rect.x - rect.width * (scale / 2f) + rect.width / 2f, rect.y - rect.height * (scale / 2f) + rect.height / 2f, rect.width * scale, rect.height * scale);
		return rect;
	}
}
