/*
 * Starts a level when a tile is tapped. It uses the same tap hit-test and GameController set-up as
 * the level grid, but only for tiles Level0 to Level17. Start looks up the GameController in the
 * scene, which replaces any gc assigned in the editor. On a match it saves the index to "NumberQ"
 * and fills or clears the five answer markers from the saved win state. It then plays the click,
 * refreshes the game, animates the game menu and shows the banner. The tile's collider stays
 * enabled, so every tap repeats this.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;
using UnityEngine.UI;

public class LevelVibor : MonoBehaviour {

	int clickNumber;

    public GameController gc;

	void Start ()
	{
        gc = FindObjectOfType<GameController>();




	}
	
	void Update ()
	{
		
		ClicDetections ();

	}

	void ClicDetections()
	{

		if (Input.GetMouseButtonUp (0)) {

			Vector3 touchPos = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, 10);	

			Vector2 worldPoint = Camera.main.ScreenToWorldPoint (touchPos);

			RaycastHit2D hit = Physics2D.Raycast (worldPoint, Vector2.zero);


			if (hit.collider != null) {
				
				GameObject clickObj = hit.collider.gameObject;


				if (clickObj.name.Contains ("Level")) {

                    for (int i=0; i<18; i++) {
						
						if (clickObj.name.Equals ("Level" + i)) {


							PlayerPrefs.SetInt ("NumberQ", i);
							clickNumber = i;


							if (PlayerPrefs.GetInt("WIN" + i.ToString()) == i) {
								for (int j = 0; j < 5; j++) {
									gc.Right1 [j].GetComponent<Image> ().fillAmount = 1;
									gc.Right2 [j].GetComponent<Image> ().fillAmount = 1;
								}
								gc.RightAnime [0].position = new Vector3 (200, 200, 200);
								gc.RightAnime [1].position = new Vector3 (200, 200, 200);
								gc.countRight = 5;
								gc.countRightText.text = gc.countRight + "/" + 5;

								gc.winLevels = false;

							} else {
								for (int j = 0; j < 5; j++) {
									gc.Right1 [j].GetComponent<Image> ().fillAmount = 0;
									gc.Right2 [j].GetComponent<Image> ().fillAmount = 0;
								}

								gc.RightAnime [0].position = new Vector3 (200, 200, 200);
								gc.RightAnime [1].position = new Vector3 (200, 200, 200);
								gc.countRight = 0;
								gc.countRightText.text = 0 + "/" + 5;

								gc.winLevels = true;
							}

							
						}

					}



					if (clickObj.name.Equals ("Level" + clickNumber)) {

						if (PlayerPrefs.GetString("Sound") != "no") {
							gc.soundSource.GetComponent<AudioSource> ().PlayOneShot (gc.Click);
						}


						gc.RefreshGame ();


                        gc.GameMenu.GetComponent<Animation>().Play("StartGameFon");
                        gc.bannerV.Show();
                        

					}
				}


			}
		}

	}

}
