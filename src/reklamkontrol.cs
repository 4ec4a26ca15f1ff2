/*
 * On Awake, creates a prefab copy at this object's pose unless an object tagged Reklam already
 * exists.
 */
using UnityEngine;

public class reklamkontrol : MonoBehaviour {

		public GameObject prefab;
		public GameObject reklam;

		void Awake(){

						reklam = GameObject.FindWithTag("Reklam");
	
			
		
						if(reklam== null){
								Instantiate(prefab,transform.position,transform.rotation);
						}
		}

	// Update is called once per frame
	void Update () {
	
	}
}
