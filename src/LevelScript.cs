/*
 * Builds the level-select grid at startup and starts a level when a tile is tapped. Start sizes
 * the cells from Mesto's width and creates 193 tiles inside it. The first 40 tiles get a picture,
 * a flag and a won badge, and the rest show "coming soon". Each frame, ClicDetections hit-tests a
 * released tap against 2D colliders. On a level tile it saves the level index to "NumberQ" and
 * sets the shared GameController's answer markers from the saved win state. It then plays the
 * click, refreshes the game, animates the screens and shows the banner.
 */
using GoogleMobileAds.Api;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LevelScript : MonoBehaviour {

	/// <summary>
	/// Holds the number of tiles built, which is also the upper bound of the name search in
	/// ClicDetections.
	/// </summary>
	int levelPrefabCount;

	public GameObject LevelsPrefab;
    public GameObject LevelsViborCanvasGameobject;
    public List<GameObject> LevelViborMenu = new List<GameObject>();

	public GameObject Levels;

	public Transform Mesto, Mesto2;
	public GameController gc;

	int clickNumber;

	float ssd, ssd2;

	void Start ()
	{
		gc.parent = Mesto.GetComponent<RectTransform> ();
		gc.grid = Mesto.GetComponent<GridLayoutGroup> ();

		float parentWidth = Mesto.GetComponent<RectTransform> ().rect.width;
		float parentHight = Mesto.GetComponent<RectTransform>().rect.height;
		// The width gives three columns, less a 10-unit margin and the grid's horizontal spacing,
		// and the height is a quarter of the width. Example: a width of 900 and a spacing of 10
		// give cells of 280 by 225.
		float cellWidth = parentWidth / 3f - 10f;
		cellWidth -= gc.grid.spacing.x;
		float cellHeight = parentWidth / 4f;
		levelPrefabCount = 193;

		gc.grid.cellSize = new Vector2 (cellWidth, cellHeight);


		int listNumber = 0;

		for (int i = 1; i <= levelPrefabCount; i++) {


			Levels = Instantiate (LevelsPrefab);
			Levels.name = "Level" + i;

			LevelViborMenu.Add(Levels);
			// Only levels 1 to 40 get content, and the picture and flag are loaded from Resources
			// by the level number.
			if(i<41)
            {
                    LevelViborMenu[listNumber].transform.GetChild(0).GetComponentInChildren<Image>().sprite = Resources.Load("Pics/" + i + "_" + 1, typeof(Sprite)) as Sprite;
                    LevelViborMenu[listNumber].transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load("Flags/" + i, typeof(Sprite)) as Sprite;

                // Matching the collider to the cell lets a tap anywhere on the tile hit it.
                LevelViborMenu[listNumber].GetComponent<BoxCollider2D>().size = gc.grid.cellSize;
                // A level counts as won when its WIN key holds its own number. A missing key reads
                // as 0, which no level number here matches.
                if (PlayerPrefs.GetInt("WIN" + i.ToString()) == i)
                {
                    LevelViborMenu[listNumber].transform.GetChild(2).gameObject.SetActive(true);

                }



        }
            if(i>GameController.questionCount)
            {
                LevelViborMenu[listNumber].transform.GetChild(0).GetComponentInChildren<Image>().sprite = Resources.Load("comingsoon", typeof(Sprite)) as Sprite;
                LevelViborMenu[listNumber].transform.GetChild(3).gameObject.SetActive(false);
                LevelViborMenu[listNumber].transform.GetChild(1).GetComponent<Text>().alignment = TextAnchor.MiddleLeft;
                LevelViborMenu[listNumber].GetComponent<Button>().enabled = false;
                LevelViborMenu[listNumber].GetComponent<BoxCollider2D>().enabled = false;
            }

            
            



            LevelViborMenu[listNumber].transform.GetChild (4).GetComponent<Text> ().text = "" + i;
			// Passing false keeps the prefab's local layout, so the GridLayoutGroup places the
			// tile.
			Levels.transform.SetParent (Mesto, false);
           
            listNumber++;
            

        }

    }
	
	void Update ()
	{
		
		ClicDetections ();

    }

	void ClicDetections()
	{

		if (Input.GetMouseButtonUp (0)) {

			// The z of 10 is the camera distance used to convert the tap to world space.
			Vector3 touchPos = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, 10);	

			Vector2 worldPoint = Camera.main.ScreenToWorldPoint (touchPos);

			// A ray with zero direction works as a point test and hits only a collider under the
			// tap.
			RaycastHit2D hit = Physics2D.Raycast (worldPoint, Vector2.zero);


			if (hit.collider != null) {
				
				GameObject clickObj = hit.collider.gameObject;


				if (clickObj.name.Contains ("Level")) {

                    gc.GameMenu.GetComponent<Image>().sprite = Resources.Load("fon2", typeof(Sprite)) as Sprite;
                    
                    for (int i=0; i<levelPrefabCount; i++) {
						
						if (clickObj.name.Equals ("Level" + i)) {


							PlayerPrefs.SetInt ("NumberQ", i);
							clickNumber = i;


							// A won level opens with all five markers filled and 5/5, and any
							// other level opens with them empty and 0/5. winLevels is set to the
							// opposite of won.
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



					// Disabling the collider makes later taps miss this tile, so its start
					// sequence runs only once.
					if (clickObj.name.Equals ("Level" + clickNumber) && clickObj.GetComponent<BoxCollider2D> ().enabled == true) {

                    clickObj.GetComponent<BoxCollider2D>().enabled = false;
                        if (PlayerPrefs.GetString("Sound") != "no") {
							gc.soundSource.GetComponent<AudioSource> ().PlayOneShot (gc.Click);
						}
                        
                       
						gc.RefreshGame ();
                        
                        Mesto2.GetComponent<Animation>().Play("StartLeft");
                        gc.GameMenu.GetComponent<Animation>().Play("StartGameFon");
                        
                        gc.bannerV.Show();
						
					}
				}


			}
		}

	}

}
