using UnityEngine;
using UnityEngine.Advertisements;

public class unityreklam : MonoBehaviour {

	// Use this for initialization
			void Awake(){

		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);


}

	bool shown;

		void Start () {
			



		// Shows an ad if one is ready; Unity Ads initializes in the background, so Update checks again until one is shown.
		if (Advertisement.IsReady ()) {
						Advertisement.Show ();
						shown = true;
				}


	}
	
	// Update is called once per frame
	void Update () {
		if (!shown)
			Start ();
	}
}
