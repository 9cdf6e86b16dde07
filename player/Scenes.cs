// The scenes that Unity would load from the project's scene files, built here in code from the
// project's own classes with the values an inspector would hold. Textures, skins and materials are
// blank placeholders; prefabs are made once and shared by the scenes, as assets are.
using UnityEngine;

/// <summary>
/// Register only fills Engine.scenes with builders that LoadScene runs; the materials and prefabs
/// made first exist once and are captured by every builder, so repeated loads share them.
/// </summary>
static class Scenes {
	public static void Register() {
		Material bikeMaterial = new Material("Bike");
		Material bikeMaterialSeat = new Material("BikeSeat");
		// Body is a prefab, so its radius 1 sphere is seen by Physics.Linecast only on copies made
		// by Instantiate.
		GameObject body = Part("Body", "Untagged", bikeMaterial);
		body.AddComponent<SphereCollider>().radius = 1;
		// Each loader is a prefab named and tagged by one string, with its parts in the order
		// given; scenes only hold references to it.
		GameObject loader = Loader("BikeLoader", body, Part("Wheels", "Untagged", null));
		GameObject loader1 = Loader("BikeLoader1", Part("Accessories", "Accessories", null), Part("AccessoriesOff", "AccessoriesOff", null));
		GameObject loader2 = Loader("BikeLoader2", Part("Seat", "Untagged", bikeMaterialSeat), Part("Exhaust", "Untagged", null));
		GameObject environment = Engine.Prefab("Environment");
		// Parented to a prefab root, Ground stays out of the scene too, until Environment is
		// copied.
		Child(environment, "Ground", Vector3.zero);

		// Builders run while LoadScene is loading, so no Awake is called until every object and
		// reference in a builder is set.
		Engine.scenes["Start"] = () => {
			GameObject screen = new GameObject("StartScreen");
			Start start = screen.AddComponent<Start>();
			start.languages = screen.AddComponent<Languages>();
			start.uiClass = screen.AddComponent<UIClass>();
			start.skin = new GUISkin { name = "StartSkin" };
			start.target = new Texture2D(1024, 768) { name = "target" };
			start.productLogo = new Texture2D(512, 256) { name = "productLogo" };
			start.bikeLoader = loader2;
		};

		Engine.scenes["GartavikBike"] = () => {
			GameObject ui = new GameObject("UI");
			UIClass uiClass = ui.AddComponent<UIClass>();
			Languages languages = ui.AddComponent<Languages>();
			// The same UIClass goes to Languages here and to GartavikUI below.
			languages.uiClass = uiClass;

			GameObject backgroundImageCam = new GameObject("BackgroundImageCam");
			Child(backgroundImageCam, "Background", Vector3.zero).AddComponent<Camera>();
			Child(backgroundImageCam, "BackgroundImage", Vector3.zero).AddComponent<GUITexture>();

			GameObject anchor = new GameObject("Anchor");
			anchor.AddComponent<Renderer>();
			// FreeCamera starts 5 behind and 1.25 above the origin, with the Anchor as
			// CarCamAround's target.
			GameObject freeCam = CameraObject("FreeCamera", new Vector3(0, 1.25f, -5));
			freeCam.AddComponent<CarCamAround>().target = anchor.transform;
			GameObject arCam = CameraObject("ARCamera", new Vector3(-3, -4, 3));
			DefaultTracking tracking = arCam.AddComponent<DefaultTracking>();
			// ARTracker answers GetFrameQuality with a ReturnQuality message carrying this 2.
			arCam.AddComponent<ARTracker>().frameQuality = 2;

			GameObject uiCam = CameraObject("UICamera", Vector3.zero);
			GartavikUI gartavikUI = uiCam.AddComponent<GartavikUI>();
			uiCam.AddComponent<MobileMovieTexture>();
			gartavikUI.helperScript = uiCam.AddComponent<ShareHelper>();
			gartavikUI.bikeLoader = loader;
			gartavikUI.bikeLoader1 = loader1;
			gartavikUI.bikeLoader2 = loader2;
			gartavikUI.uiClass = uiClass;
			gartavikUI.languages = languages;
			gartavikUI.gartavikSkin = new GUISkin { name = "GartavikSkin" };
			gartavikUI.UICam = arCam.camera;
			gartavikUI.bikeMaterial = bikeMaterial;
			gartavikUI.bikeMaterialSeat = bikeMaterialSeat;
			// Seen from the parked AR camera, the body hides the seat, suspension and chassis spots.
			GameObject spots = new GameObject("Hotspots");
			// names and places pair by index and must stay the same length; each spot lies between
			// 1.2 (Seat) and about 1.43 (Luggage) from the origin, outside a radius 1 sphere
			// centred there.
			string[] names = { "Seat", "Suspension", "Traction", "Engine", "Luggage", "Chassis" };
			Vector3[] places = { new Vector3(0, 1.2f, 0), new Vector3(1.2f, 0.3f, -0.6f), new Vector3(-1.4f, 0, 0),
				new Vector3(0, -1.3f, 0), new Vector3(0, 0.3f, 1.4f), new Vector3(0.6f, 0.2f, -1.2f) };
			gartavikUI.hotspots = new HotSpot[names.Length];
			for (int i = 0; i < names.Length; i++) {
				GameObject spot = Child(spots, "Hotspot" + names[i], places[i]);
				// This 0.2 sphere is what Physics.Linecast can hit; the Hotspots parent itself has
				// no collider.
				spot.AddComponent<SphereCollider>().radius = 0.2f;
				gartavikUI.hotspots[i] = new HotSpot { name = names[i], SpotObject = spot };
			}

			// BlendCamera and DefaultTracking end up referring to each other, as do GartavikUI and
			// BlendCamera.
			BlendCamera blend = CameraObject("BlendCamera", Vector3.zero).AddComponent<BlendCamera>();
			blend.gartavikUI = gartavikUI;
			blend.defaultTracking = tracking;
			blend.freeCam = freeCam;
			blend.arCam = arCam;
			blend.anchor = anchor;
			blend.lightingFree1 = new GameObject("LightingFree1");
			blend.lightingFree2 = new GameObject("LightingFree2");
			blend.lightingAR1 = new GameObject("LightingAR1");
			blend.lightingAR2 = new GameObject("LightingAR2");
			blend.lightingBlend1 = new GameObject("LightingBlend1");
			blend.lightingBlend2 = new GameObject("LightingBlend2");
			gartavikUI.blendCamera = blend;
			tracking.blendCamera = blend;

			new GameObject("SceneLoader").AddComponent<InstantiateScene>().scenePrefab = environment;

			GameObject backdrop = new GameObject("Backdrop");
			// Unlike the bike materials, the Backdrop material is made anew on each load of this
			// scene.
			backdrop.AddComponent<Renderer>().material = new Material("Backdrop");
			backdrop.AddComponent<Rotate>().speed = new Vector3(0, 10, 0);
			backdrop.AddComponent<SetScrollSpeed>().speed = 0.1f;
		};

		Engine.scenes["Trial"] = () => new GameObject("Trial").AddComponent<TrialUI>();
	}

	static GameObject Part(string name, string tag, Material material) {
		GameObject part = Engine.Prefab(name);
		part.tag = tag;
		// A Renderer is added only with a material; that Material object is shared with GartavikUI
		// and, since Instantiate keeps such references, with every copy.
		if (material != null)
			part.AddComponent<Renderer>().material = material;
		return part;
	}

	static GameObject Loader(string tag, params GameObject[] parts) {
		GameObject loader = Engine.Prefab(tag);
		loader.tag = tag;
		loader.AddComponent<BikeLoader>().bikeParts = parts;
		return loader;
	}

	static GameObject Child(GameObject parent, string name, Vector3 position) {
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		child.transform.position = position;
		return child;
	}

	static GameObject CameraObject(string name, Vector3 position) {
		GameObject camera = new GameObject(name);
		camera.transform.position = position;
		camera.AddComponent<Camera>();
		return camera;
	}
}
