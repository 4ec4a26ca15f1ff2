using UnityEngine;
using UnityEngine.Advertisements;

public class unityreklam : MonoBehaviour {

	// Use this for initialization
			void Awake(){

		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);


}

		void Start () {
			



		// Shows an ad only if one is ready by Start.
		if (Advertisement.IsReady ()) {
						Advertisement.Show ();
				}


	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
