/*
 * On some runs, shows one of three randomly chosen panel objects together with a close object, and
 * on all other runs destroys its own object. A run counter kept in PlayerPrefs decides this at
 * Start. The public methods either hide every panel or open the store page that matches the chosen
 * panel.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class oyunreklam : MonoBehaviour {
	public GameObject reklam;
	public GameObject reklam2;
	public GameObject reklam3;
	public GameObject reklamkapat;
	public int reklamNo;
	// Use this for initialization
	void Start () {
		// Random.Range with int bounds excludes the maximum, so reklamNo is 0, 1 or 2, and it
		// picks both the panel shown and the page ReklamGonder opens.
		reklamNo = Random.Range (0, 3);
		Debug.Log("Rek No " + reklamNo);
		reklam.SetActive (false);
		reklamkapat.SetActive (false);

		Debug.Log(PlayerPrefs.GetInt("tiltPlayTimes"));
		// Reading with a default of 0 makes the first run store 1, so the fifth run stores 5 and
		// matches below.
		PlayerPrefs.SetInt("tiltPlayTimes", PlayerPrefs.GetInt("tiltPlayTimes", 0) + 1 );
		// Only the listed values match, so no panel appears after the fiftieth run.
		if(PlayerPrefs.GetInt("tiltPlayTimes") == 0 || PlayerPrefs.GetInt("tiltPlayTimes") == 5 || PlayerPrefs.GetInt("tiltPlayTimes") == 10 || PlayerPrefs.GetInt("tiltPlayTimes") == 15 || PlayerPrefs.GetInt("tiltPlayTimes") == 20
			|| PlayerPrefs.GetInt("tiltPlayTimes") == 25 || PlayerPrefs.GetInt("tiltPlayTimes") == 30|| PlayerPrefs.GetInt("tiltPlayTimes") == 35 || PlayerPrefs.GetInt("tiltPlayTimes") == 40
			|| PlayerPrefs.GetInt("tiltPlayTimes") == 45 || PlayerPrefs.GetInt("tiltPlayTimes") == 50){
				if(reklamNo == 0){
				reklam.SetActive(true);
				reklam2.SetActive (false);
				reklam3.SetActive (false);
				reklamkapat.SetActive (true);
					}else if(reklamNo == 1){
					reklam2.SetActive(true);
					reklam.SetActive (false);
					reklam3.SetActive (false);
					reklamkapat.SetActive (true);
					}else if(reklamNo == 2){
					reklam3.SetActive(true);
					reklam2.SetActive (false);
					reklam.SetActive (false);
					reklamkapat.SetActive (true);
		}
			reklamkapat.SetActive (true);
		}else{
		  Destroy (gameObject);
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void ReklamKapat(){
		reklam.SetActive (false);
		reklam2.SetActive (false);
		reklam3.SetActive (false);
		reklamkapat.SetActive (false);
	}
	public void ReklamGonder(){
				if(reklamNo == 0){
						Application.OpenURL("market://details?id=com.example.trafficsniper");
				}else if(reklamNo == 1){
						Application.OpenURL("market://details?id=com.example.mafiagangswar");
				}else {
						Application.OpenURL ("market://details?id=com.example.helicoptersniperattack");
				}

	}
}
