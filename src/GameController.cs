/*
 * Runs a spot-the-difference round over questionCount levels. RefreshGame loads the two pictures
 * for the level saved in NumberQ and places five marker pairs from the kordRight table. Update
 * calls SetTarget every frame; it turns clicks into hits or misses and, after five hits, records
 * the win and starts the coin flight. NextGame then picks the following level. Progress, coins,
 * sound and language live in PlayerPrefs, which the methods read and write directly rather than
 * caching, and Start must fill Capital and kordRight before its first RefreshGame.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

using GoogleMobileAds.Api;

using UnityEngine.Advertisements;

public class GameController : MonoBehaviour
{
   
    /// <summary>
    /// Stays false until Start has applied the initial language, so choiceLanguage plays no click
    /// for that automatic call. Every later language choice clicks.
    /// </summary>
    private bool soundBool;
    /// <summary>
    /// Set by SetTarget on a win and cleared by NextGame and BackToMenu. While it is true, Update
    /// starts another FlyCoins run on every frame.
    /// </summary>
    private bool coinsFlying;
    /// <summary>
    /// Gate for the Escape key. It stays false until the Start command sets it, and after each
    /// press Update clears it until BackMennu sets it again 0.1 s later.
    /// </summary>
    private bool backBool;
    /// <summary>
    /// True while the round accepts input. SetTarget's win check, its click handling and Help all
    /// require it. AddCoins, Help's out-of-coins path, a failed ad attempt and the final victory
    /// clear it, and AddCoinsClose sets it again when the current level is not yet won.
    /// </summary>
    public bool winLevels;
    
    private Vector2 ClickPos;
    public GameObject Xy;
    public GameObject Coins;
    public GameObject Level;
    /// <summary>
    /// A 1-based level number copied from the NumberQ pref by RefreshGame and NextGame. SetTarget
    /// compares it with questionCount and advances it on a win.
    /// </summary>
    private int numberLevel;
    /// <summary>
    /// Differences found in the current round, from 0 to 5. A click on an unfilled marker or a Help
    /// reveal raises it. When SetTarget sees 5 it handles the win and resets this to 0, so the win
    /// runs once.
    /// </summary>
    public int countRight;
    /// <summary>
    /// Coins granted per rewarded ad; ReklamUnityAdsAndAdmob sets it to 30 before each payout.
    /// </summary>
    public int prize;
    /// <summary>
    /// Filled by InfoPics with one row per level. Columns 0–9 hold the five markers as (x, y) pairs
    /// in marker order, and RefreshGame reads only those ten columns.
    /// </summary>
    private float[,] kordRight;
   
    /// <summary>
    /// Shows progress as countRight + "/5", rewritten on each hit, Help reveal and win.
    /// </summary>
    public Text countRightText;
    public Text LevelText;
    /// <summary>
    /// The zero-based row of the current level, NumberQ - 1, used to index both kordRight and
    /// Capital.
    /// </summary>
    private int kordInt;

    public Text CapitalText;
    /// <summary>
    /// Holds questionCount rows of {country, capital} in the chosen language, replaced whole by
    /// choiceLanguage. Row i is read for the level whose NumberQ is i + 1: in the game header, on
    /// the win panel and on level button i.
    /// </summary>
    public string[,] Capital;

    public GameObject Victory;
    public GameObject MainMenu;
    public GameObject GameMenu;
    /// <summary>
    /// Number of levels. It sizes Capital and kordRight, bounds the saved NumberQ in Start, and
    /// forms the final WIN key that NextGame checks.
    /// </summary>
    public const int questionCount = 40;
    public LevelScript ls;

    /// <summary>
    /// The sound toggle icons. Start enables entries 0 and 2 when sound is on, and SoundOnOffIcon
    /// flips every entry and saves the pref from entry 0.
    /// </summary>
    public GameObject[] Sounds;
   
    /// <summary>
    /// Two transforms moved onto the pair found most recently: entry 0 over the Right1 marker and
    /// entry 1 over the Right2 marker.
    /// </summary>
    public Transform[] RightAnime;

    /// <summary>
    /// Scratch copy of the coin count. The stored value is the CoinsText pref, and each change
    /// reads it again before adding to it.
    /// </summary>
    int score;
	
  /// <summary>
  /// Each clip plays once through soundSource, and only when the Sound pref is not "no".
  /// </summary>
  [Header("<Sounds>")]
  public AudioClip Click;
  public AudioClip Wrong;
  public AudioClip Right;
  public AudioClip VictorySound;
  public AudioClip CoinSound;
  public AudioClip CoinOut;
  public AudioClip WinLevel;
  /// <summary>
  /// Assigned in Start from the object tagged soundSourceTag. Every PlayOneShot in this class goes
  /// through its AudioSource.
  /// </summary>
  internal GameObject soundSource;
  public string soundSourceTag = "Sound";


    /// <summary>
    /// Hidden while coins fly in FlyCoins and shown again when the last coin lands. BackToMenu acts
    /// only while it is active.
    /// </summary>
    public GameObject NextButtonGameobject;
    private BoxCollider2D ImageCollider;
    /// <summary>
    /// Five markers for each picture. Index i is the same difference in both arrays: RefreshGame
    /// gives both the same local position, and any hit or reveal fills both.
    /// </summary>
    public GameObject[] Right1 = new GameObject[5];
    public GameObject[] Right2 = new GameObject[5];

    /// <summary>
    /// The two pictures. Picture 0's rect size decides whether marker coordinates are scaled, and
    /// Start sizes its BoxCollider2D to that rect.
    /// </summary>
    public GameObject[] Pics = new GameObject[2];

    /// <summary>
    /// Marker coordinates for the current level after scaling, refilled by RefreshGame from
    /// kordRight.
    /// </summary>
    float[] rightKordinatX = new float[5];
    float[] rightKordinatY = new float[5];

    /// <summary>
    /// Coins that fly to ScorePanel after a win; each one that arrives adds one coin. Start copies
    /// their home positions into mestoCoin, which has room for five.
    /// </summary>
    public GameObject[] CoinsUp;
    /// <summary>
    /// Target of the coin flight. Its child Text shows the stored coin count.
    /// </summary>
    public Transform ScorePanel;

    /// <summary>
    /// Home positions for CoinsUp: each coin's starting local x with y 0 and z -2. ReturnCoin
    /// restores them.
    /// </summary>
    Vector3[] mestoCoin = new Vector3[5];

    public RectTransform parent;
    public GridLayoutGroup grid;


    /// <summary>
    /// Rewarded video taken from the Google Mobile Ads singleton. It is loaded in Start and loaded
    /// again right after each Show.
    /// </summary>
    private RewardBasedVideoAd rewardBasedVideo;
    /// <summary>
    /// Interstitial shown between levels. NextGame loads one a level early and shows it a level
    /// later if it has finished loading.
    /// </summary>
    private InterstitialAd contin;
    /// <summary>
    /// Bottom banner created hidden in Start. NextGame and AddCoinsClose show it; a win, a pause or
    /// the back path hides it.
    /// </summary>
    public BannerView bannerV;
    
    private const string banner = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
    private const string videopakovi = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";
    /// <summary>
    /// Handles a main-menu button named by its string argument. A string that matches no branch
    /// only plays the click.
    /// </summary>
    public void MainMenuControl(string s)
    {
        // Each sound check in this class compares with "no", so a missing Sound pref counts as
        // sound on.
        if (PlayerPrefs.GetString("Sound") != "no")
        {
            soundSource.GetComponent<AudioSource>().PlayOneShot(Click);
        }
        if (s == "Start")
        {
            // Speeds the menu and transition clips up to five times normal and the coin panel clip
            // to 1.5 times. The speeds are set on the Animation states, so later plays by
            // BackToMenu and AddCoins use them too.
            ls.Mesto2.GetComponent<Animation>()["Start"].speed = 5;
            ls.Mesto2.GetComponent<Animation>()["StartLeft"].speed = 5;
            ls.Mesto2.GetComponent<Animation>()["StartRight"].speed = 5;
            ls.Mesto2.GetComponent<Animation>()["End"].speed = 5;

            MainMenu.GetComponent<Animation>()["Start"].speed = 5;
            MainMenu.GetComponent<Animation>()["End"].speed = 5;

            GameMenu.GetComponent<Animation>()["StartGameFon"].speed = 5;
            GameMenu.GetComponent<Animation>()["EndGameFon"].speed = 5;
            GameMenu.GetComponent<Animation>()["ShowAddCoinPanel"].speed = 1.5f;
            
            MainMenu.GetComponent<Animation>().Play("Start");
            ls.Mesto2.GetComponent<Animation>().Play("Start");
            ls.LevelsViborCanvasGameobject.transform.Find("LevelS").GetComponent<Image>().sprite = Resources.Load("MainFon", typeof(Sprite)) as Sprite;
            ls.Mesto.GetComponent<RectTransform>().transform.localPosition = new Vector2(0, -10000);

            // Arms the Escape key; until the first Start command, Update ignores it.
            backBool = true;

        }

        else if (s == "Language")
        {
            // Toggles the language panel; choiceLanguage closes it again once a language is
            // picked.
            if (MainMenu.transform.Find("LanguagePanel").gameObject.activeSelf)
            {
                MainMenu.transform.Find("LanguagePanel").gameObject.SetActive(false);
            }
            else
            {
                MainMenu.transform.Find("LanguagePanel").gameObject.SetActive(true);
            }
        }
        else if (s == "Exit")
        {
            Application.Quit();

        }
        else if(s == "Update")
        {
            Application.OpenURL("market://details?id=com.valtarix.findthedifference");
        }
        else if (s == "OtherGames")
        {
            Application.OpenURL("market://search?q=pub:ValtaRix");
        }
    }


    /// <summary>
    /// Only acts while the next button is visible, which keeps Back from cutting into the coin
    /// flight in FlyCoins, where that button is hidden.
    /// </summary>
    public void BackToMenu()//Back Button
    {
        if (NextButtonGameobject.activeSelf)
        {
            if (PlayerPrefs.GetString("Sound") != "no")
            {
                soundSource.GetComponent<AudioSource>().PlayOneShot(Click);
            }
            // The current screen is read from where ls.Mesto2 sits. At (0, 0) the main menu's End
            // clips play; at (-1300, 0) the game screen's clips play. The comparison is exact, so
            // any other position, such as mid-animation, does nothing.
            if (ls.Mesto2.GetComponent<RectTransform>().localPosition == new Vector3(0, 0))
            {
                MainMenu.GetComponent<Animation>().Play("End");
                ls.Mesto2.GetComponent<Animation>().Play("End");
            }
            else if (ls.Mesto2.GetComponent<RectTransform>().localPosition == new Vector3(-1300, 0))
            {
                GameMenu.GetComponent<Animation>().Play("EndGameFon");
                ls.Mesto2.GetComponent<Animation>().Play("StartRight");
                
                    // The banner stays hidden off the game screen until NextGame or AddCoinsClose
                    // shows it again.
                    bannerV.Hide();
                

                // A LEVEL panel at local y 0 means the win panel is up. Backing out from it
                // repeats the tail of NextGame: clear the markers, stop the coin flight, close the
                // panel and return the coins after 3 s. It does not call RefreshGame.
                if (GameMenu.transform.Find("LEVEL").GetComponent<RectTransform>().localPosition.y == 0)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        Right1[i].GetComponent<Image>().fillAmount = 0;
                        Right2[i].GetComponent<Image>().fillAmount = 0;
                    }
                    coinsFlying = false;
                    // Flips IsOpened instead of setting it to false. The panel is open here, so
                    // the flip closes it.
                    Level.GetComponent<Animator>().SetBool("IsOpened", !Level.GetComponent<Animator>().GetBool("IsOpened"));
                   
                    StartCoroutine(ReturnCoin());
                }
            }
        }
    }

    void Start()
    {

        // soundSource is assigned only when some object carries soundSourceTag.
        if (GameObject.FindGameObjectWithTag(soundSourceTag))
        {
            soundSource = GameObject.FindGameObjectWithTag(soundSourceTag);
        }

        // On first launch the language follows the system language, with Russian for any language
        // not listed. choiceLanguage saves the choice, so later launches go through LanguageMenu
        // instead.
        if (!PlayerPrefs.HasKey("LanguageNumber"))// Languages
        {
            if (Application.systemLanguage == SystemLanguage.Russian)//Rossiya
            {
                choiceLanguage(0);
            }
            else if (Application.systemLanguage == SystemLanguage.English)//Velikobritaniya
            {
                choiceLanguage(2);
            }          
            else if (Application.systemLanguage == SystemLanguage.Korean)//Yuzhnaya Koreya
            {
                choiceLanguage(4);
            }
            else
            {
                choiceLanguage(0);
            }

        }
        else   // Language Call
        {
            LanguageMenu();
        }

        // Set only after the language is applied, so the automatic choiceLanguage call above plays
        // no click and user choices made later do.
        soundBool = true;

        // NumberQ is a 1-based level number. A missing key reads as 0 and is raised to 1, so the
        // first launch opens level 1; 41, saved when level 40 is won, goes back to 1 as well.
        if (PlayerPrefs.GetInt("NumberQ") == 0 || PlayerPrefs.GetInt("NumberQ") > questionCount)
        {
            PlayerPrefs.SetInt("NumberQ", 1);
        }
        // First launch seeds 100 coins. Each coin update in this class writes both labels, the
        // game's and the level list's, from the pref.
        if (PlayerPrefs.HasKey("CoinsText"))//Coins
        {
            ScorePanel.GetComponentInChildren<Text>().text = PlayerPrefs.GetInt("CoinsText").ToString();
            ls.LevelsViborCanvasGameobject.transform.Find("LevelS/UpMenu/ScorePanel/Text").GetComponent<Text>().text = PlayerPrefs.GetInt("CoinsText").ToString();

        }
        else
        {
            score = 100;
            PlayerPrefs.SetInt("CoinsText", score);
            ScorePanel.GetComponentInChildren<Text>().text = PlayerPrefs.GetInt("CoinsText").ToString();
            ls.LevelsViborCanvasGameobject.transform.Find("LevelS/UpMenu/ScorePanel/Text").GetComponent<Text>().text = PlayerPrefs.GetInt("CoinsText").ToString();
                  
        }

        // Icons follow the pref: with sound on, entries 0 and 2 are shown; with sound off, those
        // are hidden and 1 and 3 are shown.
        if (PlayerPrefs.GetString("Sound") != "no")//Sounds
        {

            Sounds[0].GetComponent<Image>().enabled = true;
            Sounds[2].GetComponent<Image>().enabled = true;
        }
        else
        {

            Sounds[0].GetComponent<Image>().enabled = false;
            Sounds[1].GetComponent<Image>().enabled = true;
            Sounds[2].GetComponent<Image>().enabled = false;
            Sounds[3].GetComponent<Image>().enabled = true;
        }
        // Saves each coin's start so ReturnCoin can put it back after a flight. The saved y is
        // forced to 0 and z to -2.
        for (int i = 0; i < CoinsUp.Length; i++)//Coins
        {
            mestoCoin[i] = new Vector3(CoinsUp[i].GetComponent<RectTransform>().localPosition.x, 0, -2);

        }

        MainMenu.GetComponent<Image>().sprite = Resources.Load("MainFon", typeof(Sprite)) as Sprite;
        MainMenu.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load("icon", typeof(Sprite)) as Sprite;

        // InfoPics must run before RefreshGame because RefreshGame reads kordRight. The
        // choiceLanguage call above must already have filled Capital, which RefreshGame reads too.
        InfoPics();
        RefreshGame();
        
        // Sized after RefreshGame has set picture 0's sprite, so the collider matches the rect the
        // picture has at this point.
        Pics[0].GetComponent<BoxCollider2D>().size = new Vector2(Pics[0].GetComponent<RectTransform>().rect.width, Pics[0].GetComponent<RectTransform>().rect.height);

        // Ads come last: the banner is created and hidden, and an interstitial and a rewarded
        // video start loading.
        ShowAdmobBanner();
        RequestInterstitial();
        RequestRewardBasedVideo();


    }

    void Update()
    {

        // SetTarget runs on every frame. It both detects the finished round and handles clicks.
        SetTarget();

        // GetKeyDown is true only on the frame the key goes down. backBool is cleared here and
        // only set again 0.1 s later by BackMennu, so one press triggers one back step.
        if (Input.GetKeyDown(KeyCode.Escape) && backBool)
        {
            // Escape acts only while MainMenu sits at local x -1300, compared exactly.
            if (MainMenu.transform.localPosition.x == -1300)
            {
                backBool = false;
                BackToMenu();
                StartCoroutine(BackMennu());
            }
        }

        // While coinsFlying is set, a new FlyCoins coroutine starts on every frame until coin 0 is
        // within 0.1 units of the score panel. Each coroutine moves the coins a little, so the
        // overlapping runs together make up the flight.
        if (coinsFlying)
        {
            if (Vector3.Distance(CoinsUp[0].transform.position, ScorePanel.position) > 0.1f)
            {
                StartCoroutine(FlyCoins());
            }
        }
    }

    /// <summary>
    /// Re-arms the Escape key 0.1 s after a back press handled in Update.
    /// </summary>
    IEnumerator BackMennu()
    {
        yield return new WaitForSeconds(0.1f);
        backBool = true;
    }

    /// <summary>
    /// One step of the coin flight; Update starts one on each frame while coinsFlying is set. After
    /// 0.3 s it moves each coin in turn, 0.2 s apart, toward ScorePanel by 10 × deltaTime in
    /// position and 2 × deltaTime in scale. At 60 fps that is about 0.17 units per step.
    /// </summary>
    IEnumerator FlyCoins()
    {
        
        NextButtonGameobject.SetActive(false);
       
        yield return new WaitForSeconds(0.3f);
        for (int i = 0; i < CoinsUp.Length; i++)
        {
            yield return new WaitForSeconds(0.2f);
            CoinsUp[i].transform.position = Vector3.MoveTowards(CoinsUp[i].transform.position, ScorePanel.position, Time.deltaTime * 10);
            // Each coin shrinks toward a fifth of the panel's scale as it travels.
            CoinsUp[i].transform.localScale = Vector3.MoveTowards(CoinsUp[i].transform.localScale, ScorePanel.localScale / 5, Time.deltaTime * 2);

            // The activeSelf check makes each coin pay once. The first overlapping run that finds
            // it within 0.1 units deactivates it, and later runs skip it. Five coins therefore add
            // five to CoinsText, so 100 becomes 105.
            if (Vector3.Distance(CoinsUp[i].transform.position, ScorePanel.position) < 0.1f && CoinsUp[i].activeSelf)
            {
                if (PlayerPrefs.GetString("Sound") != "no")
                {
                    soundSource.GetComponent<AudioSource>().PlayOneShot(CoinSound);
                }
                
                // The pref is read again before adding, so coins granted elsewhere in between are
                // kept.
                score = PlayerPrefs.GetInt("CoinsText");
                score += 1;
                PlayerPrefs.SetInt("CoinsText", score);
                ScorePanel.GetComponentInChildren<Text>().text = PlayerPrefs.GetInt("CoinsText").ToString();
                ls.LevelsViborCanvasGameobject.transform.Find("LevelS/UpMenu/ScorePanel/Text").GetComponent<Text>().text = PlayerPrefs.GetInt("CoinsText").ToString();

                CoinsUp[i].SetActive(false);
            }
        }
        // Only coin 4 decides when Next comes back. A run that ends before that coin has landed
        // leaves the button hidden for a later run to restore.
        if (!CoinsUp[4].activeSelf)
        {
             yield return new WaitForSeconds(0.01f);
             NextButtonGameobject.SetActive(true);
        }
    }

    /// <summary>
    /// After 3 s, puts every coin back at its mestoCoin position at scale 1 and makes it active
    /// again for the next win. NextGame and BackToMenu start it.
    /// </summary>
    IEnumerator ReturnCoin()
    {
        yield return new WaitForSeconds(3);
        for (int i = 0; i < CoinsUp.Length; i++)
        {
            CoinsUp[i].GetComponent<RectTransform>().localPosition = mestoCoin[i];
            CoinsUp[i].transform.localScale = new Vector3(1, 1, 1);
            CoinsUp[i].SetActive(true);
        }
    }

    /// <summary>
    /// Loads the level saved in NumberQ: the sprites Pics/{n}_1 and Pics/{n}_2, five marker
    /// positions shared by both pictures, the level label and the country text. For NumberQ 7 it
    /// loads Pics/7_1 and Pics/7_2 and uses row 6 of kordRight and Capital. Marker fills and
    /// countRight are left as they are; SetTarget and BackToMenu clear the fills.
    /// </summary>
    public void RefreshGame()
    {
        kordInt = PlayerPrefs.GetInt("NumberQ") - 1;

        Pics[0].GetComponent<Image>().sprite = Resources.Load("Pics/" + PlayerPrefs.GetInt("NumberQ") + "_" + 1, typeof(Sprite)) as Sprite;
        Pics[1].GetComponent<Image>().sprite = Resources.Load("Pics/" + PlayerPrefs.GetInt("NumberQ") + "_" + 2, typeof(Sprite)) as Sprite;


        // When picture 0 is wider than 709.19, the table's x values are stretched by width /
        // 709.19; otherwise they are used unchanged. A width of 1418.38 doubles -231 to -462.
        // Heights use 450.597 the same way further down.
        if (Pics[0].GetComponent<RectTransform>().rect.width > 709.19f)
        {

            for (int i = 0; i < rightKordinatX.Length; i++)
            {
                // The inner loop matches only at k == 2i. So marker i takes its x from column 2i
                // (marker 2 reads column 4), and the y loops below take column 2i + 1.
                for (int k = 0; k < 10; k += 2)
                {
                    if (k == i * 2)
                    {
                        rightKordinatX[i] = kordRight[kordInt, k] * (Pics[0].GetComponent<RectTransform>().rect.width / 709.19f);


                    }
                }
            }

        }
        else
        {

            for (int i = 0; i < rightKordinatX.Length; i++)
            {
                for (int k = 0; k < 10; k += 2)
                {
                    if (k == i * 2)
                    {
                        rightKordinatX[i] = kordRight[kordInt, k];

                    }

                }

            }
        }


        // Height scaling mirrors the width case: above 450.597, y is multiplied by height /
        // 450.597, otherwise it is taken as is.
        if (Pics[0].GetComponent<RectTransform>().rect.height > 450.597f)
        {

            for (int i = 0; i < rightKordinatY.Length; i++)
            {
                for (int k = 0; k < 10; k += 2)
                {

                    if (k == i * 2)
                    {
                        rightKordinatY[i] = kordRight[kordInt, k + 1] * (Pics[0].GetComponent<RectTransform>().rect.height / 450.597f);

                    }
                }
            }
        }
        else
        {
            for (int i = 0; i < rightKordinatY.Length; i++)
            {
                for (int k = 0; k < 10; k += 2)
                {

                    if (k == i * 2)
                    {

                        rightKordinatY[i] = kordRight[kordInt, k + 1];

                    }
                }

            }
        }



        for (int i = 0; i < 5; i++)
        {

            // Both pictures get the same local position for marker i, at z -1.
            Right1[i].GetComponent<RectTransform>().localPosition = new Vector3(rightKordinatX[i], rightKordinatY[i], -1);
            Right2[i].GetComponent<RectTransform>().localPosition = new Vector3(rightKordinatX[i], rightKordinatY[i], -1);
        }

        // Keeps numberLevel in step with the pref for SetTarget's win bookkeeping.
        numberLevel = PlayerPrefs.GetInt("NumberQ");
        // Shows the level number from the pref, for example "Lv. 7".
        LevelText.text = "Lv. " + PlayerPrefs.GetInt("NumberQ").ToString();

        CapitalText.text = Capital[kordInt, 0] + " - " + Capital[kordInt, 1];
    }

    /// <summary>
    /// Moves on after a win. SetTarget has already advanced NumberQ, so this method handles the
    /// ads, skips levels already won, then closes the win panel and resets the coins.
    /// </summary>
    public void NextGame()
    {
        
        numberLevel = PlayerPrefs.GetInt("NumberQ");
        // Interstitials load one level early and show one level later. NumberQ 2 gives 3 % 3 == 0
        // and requests one; NumberQ 3 gives 3 % 3 == 0 and shows it if it has loaded. Levels with
        // neither remainder, such as 1 and 4, do nothing here.
        if ((numberLevel + 1) % 3 == 0)
        {
            RequestInterstitial();
        }
        else if (numberLevel % 3 == 0)
        {

            if (contin.IsLoaded())
            {
                contin.Show();
            }
            
        }
        // The banner comes back for the next round after being hidden on the win.
        bannerV.Show();



        // Scans i from 1 to questionCount - 1. WIN{i} holds i once level i is won (see SetTarget)
        // and reads 0 otherwise, so a match means the current NumberQ is a level already won.
        for (int i = 1; i < questionCount; i++)
        {

            if (PlayerPrefs.GetInt("WIN" + (i).ToString()) == PlayerPrefs.GetInt("NumberQ"))
            {
                // Until level questionCount is won, each match moves NumberQ on by one. Because i
                // reaches the new value on the next pass, runs of won levels are skipped. With
                // NumberQ 5 and levels 5 and 6 won, i = 5 gives 6, i = 6 gives 7, and it stops
                // there because WIN7 reads 0.
                if (!PlayerPrefs.HasKey("WIN" + questionCount.ToString()))
                {
                    numberLevel += 1;
                    PlayerPrefs.SetInt("NumberQ", numberLevel);
                    RefreshGame();
                }
                
            }
            else if (PlayerPrefs.GetInt("WIN" + (i).ToString()) != PlayerPrefs.GetInt("NumberQ"))
            {
                // Before the last level is won, a non-match only reloads the current level and
                // moves on to the next i.
                if (!PlayerPrefs.HasKey("WIN" + questionCount.ToString()))
                {
                    if (PlayerPrefs.GetInt("WIN" + (i).ToString()) == PlayerPrefs.GetInt("NumberQ"))
                    {
                        numberLevel += 1;
                        PlayerPrefs.SetInt("NumberQ", numberLevel);
                    }

                    RefreshGame();
                    continue;
                }
                // After the last level is won, play jumps to the first level i whose
                // ls.LevelViborMenu entry has child 2 inactive. SetTarget activates that child on
                // each win.
                if (!ls.LevelViborMenu[i-1].transform.GetChild(2).gameObject.activeSelf)
                {
                    if (PlayerPrefs.GetInt("NumberQ") == 41)
                    {
                        
                        PlayerPrefs.SetInt("NumberQ", i);
                        RefreshGame();
                        break;
                    }
                    
                            if (!ls.LevelViborMenu[i].transform.GetChild(2).gameObject.activeSelf)
                            {
                                PlayerPrefs.SetInt("NumberQ", i);
                                RefreshGame();
                                break;
                            }
                            else
                            {
                                PlayerPrefs.SetInt("NumberQ", i);
                                RefreshGame();
                                break;
                            }
                }
                else
                {
                    // Reaching i = 39 in this branch, with that entry's child active, opens the
                    // Victory screen and stops input.
                    if (i == 39)
                    {
                        GameMenu.transform.Find("Victory").GetComponent<Image>().sprite = Resources.Load("MainFon", typeof(Sprite)) as Sprite;

                        Victory.SetActive(true);

                        winLevels = false;

                        bannerV.Hide();
                    }
                }
            }


        }
        // This tail runs on every call: the coins return after 3 s, the flight stops, and IsOpened
        // is flipped, closing the win panel that SetTarget opened.
        StartCoroutine(ReturnCoin());
        coinsFlying = false;
        Level.GetComponent<Animator>().SetBool("IsOpened", !Level.GetComponent<Animator>().GetBool("IsOpened"));
    }

    /// <summary>
    /// Builds kordRight with questionCount rows of 12 floats. Row n - 1 belongs to level n, and
    /// columns 0–9 are its five markers as x, y pairs in marker order. RefreshGame reads them in
    /// the unscaled space it describes.
    /// </summary>
    void InfoPics()
    {

        kordRight = new float[questionCount, 12]	{{ -231, 188.4f,	-230.2f,	38.8f	, -25.8f	, 174.9f	, 47.4f	, -27.8f	, 201.9f , 97.0f ,88.0f ,  88.0f },
                                        { -236.5f,	-57.2f	, -154.4f	, -132.3f	, -17.0f	, 168.0f	, 184.0f	, 138.0f	, 283.0f , -180.0f ,70.0f ,70.0f},
                                        { -224.4f,	-72	    , -198	    , -142	    , -109	    , 15	    , -85	    , -162	    , 18    	, 136	 , 163.6f ,163.6f},
                                        { -323.1f,	-6.7f	, -284.4f	, -182.1f	, 26	    , -129.4f	, 44.5f 	, 111.9f	, 268.5f  , -13.6f ,70.0f ,70.0f},
                                        { -152	    , -189.3f	, -98	    , 86	    , 76	    , -158	    , 121	    , -59.4f	, 229   	, 149	 ,70.0f ,70.0f   },
                                        { -316	    , -131	    , -156	    , -189	    , -80.2f	, -71.1f	, 5.4f	    , -144.5f	, 205	, 192	 , 70.0f ,70.0f },
                                        { -307.3f	, -130	    , -194.5f	, 114.8f	, 161.9f	, -108.6f	, 195.7f	, 28.1f	    , 204.2f, 121.7f 	 , 70.0f ,70.0f },
                                        { -115.9f	, -92.3f	, -23	    , 114	    , 50.9f	    , -160.5f	, 73.3f	    , 41.8f	    , 194.9f, 21.7f 	 , 70.0f ,70.0f },
                                        { -170.8f	, -58.6f	, -101.1f	, 22.3f	    , -69.2f	, -64.3f	, 258.3f	, -183.5f	, 267.6f, -99.5f 	 , 70.0f ,70.0f },
                                        { -181.9f	, 70.9f	    , -145	    , -149	    , -11.3f	, -109.2f	, 97.3f	    , -53.2f	, 245.2f, 133.2f 	 , 70.0f ,70.0f },
                                        { -308.8f	, 27.4f	    , -236.9f	, -139.4f	, -133.1f	, -168.6f	, -29.3f	, -95	    , 74.9f	, 200.3f 	 , 70.0f ,70.0f },
                                        { -325.1f	, -91.7f	, -269.2f	, 39.3f	    , -107.7f	, -96	    , -73.2f	, 72.6f	    , -25.2f, 170.6f 	 , 70.0f ,70.0f },
                                        { -156	    , 200	    , -51.1f 	, -149.4f	, 172	    , -47	    , 180	    , -144	    , 250.7f, -117.8f 	 , 70.0f ,70.0f },
                                        { -316	    , 38	    , -293	    , -141	    , -229.3f	, -23.6f	, 111.2f	, -110.2f	, 208	, 111 	 , 70.0f ,70.0f },
                                        { -213.8f	, -178.2f	, -189.8f	, -24.1f	, -83.6f	, -82.8f	, 117	    , -57.5f	, 118.2f, -163  	 , 70.0f ,70.0f },
                                        { -165	    , 75.8f	    , -103	    , -38	    , -5 	    , -199	    , 64.7f	    , 24.4f	    , 84	, -198.7f	 , 70.0f ,70.0f },
                                        { -316.4f	, 182.9f	, -315	    , 48 	    , -85.7f	, -5.6f	    , 140	    , 10	    , 323	, 77.8f	 , 70.0f ,70.0f },
                                        { -289	    , 162	    , -291.4f	, -193.1f	, -115.6f	, -149.7f	, 62.2f	    , 33	    , 180	, -129	 , 70.0f ,70.0f },
                                        { -172	    , -103	    , -63.1f	, 34.1f	    , 39	    , -108	    , 196	    , 194	    , 246.7f, -187.1f	 , 70.0f ,70.0f },
                                        { -239.8f	, 72.8f	    , -195.9f	, -38.7f	, -111	    , -123  	, 49.4f 	, -115	    , 249.8f, -111.7f	 , 70.0f ,70.0f },
                                        { -100.6f	, 168	    , -99.6f	, -193	    , 179.8f	, -190.08f	, 194.6f	, 56.2f	 	, 279.6f, -151.2f	 , 70.0f ,70.0f },
                                        { -299	    , -181	    , -84 	    , 58.2f	    , 10.1f	    , -143.9f	, 291.8f	, -55.6f	, 314.8f, 190	 , 70.0f ,70.0f },
                                        { -219.3f	, 74	    , 74.1f 	, -102.8f	, 164.4f	, -91.8f	, 199   	, 11.7f	 	, 337	, -74.9f	 , 70.0f ,70.0f },
                                        { -252.2f	, -196.3f	, -88	    , -196.3f	, 1.5f   	, 91.7f 	, 88.7f	    , 99.6f	 	, 294.8f, -65.2f	 , 70.0f ,70.0f },
                                        { -131	    , -135.2f	, 32.1f 	, 101.7f	, 162   	, -10.5f	, 299.3f	, -83.4f	, 314.5f, -144.9f  , 70.0f ,70.0f },
                                        { -230.9f	, -148.7f	, -55   	, -181	    , -10    	, -80.8f	, 21.3f	    , -17.5f	, 307.5f, 131.6f  , 70.0f ,70.0f },
                                        { -86.6f	, -92.8f	, 62.2f 	, -50	    , 78.6f	    , 59.4f	    , 189.6f	, 195	    , 303.6f, 54.5f   , 70.0f ,70.0f },
                                        { -183.6f	, -190.08f	, -151.6f	, -6.4f	    , 156.2f	, -92.8f	, 223	, 48	    , 303.6f, -138   , 70.0f ,70.0f },
                                        { -292	    , 54	    , -274.9f	, -68	    , -64.5f	, -10.9f	, 81.4f	    , 56.7f	    , 209	, -175.6f , 70.0f ,70.0f },
                                        { -316.3f	, 10.9f	    , -302.9f	, -127.5f	, -262.3f	, -190.08f	, 186.3f	, -132.4f	, 266.1f, 22.9f  , 70.0f  ,70.0f },
                                        { -323	    , -12.6f	, -59.5f	, -136.3f	, 66     	, -81.1f	, 127.2f	, -137	    , 181.7f, 119.3f , 70.0f  ,70.0f },
                                        { -256.5f	, -126.2f	, -180.5f	, 117.2f	, -21.4f	, 194.7f	, 30.5f	    , -25.6f	, 314   , -203.9f , 70.0f  ,70.0f },
                                        { -285.6f	, 28.3f	    , -257.9f	, -75.7f	, -18.3f	, -109.8f	, 244   	, -24   	, 311.4f, -13.2f , 70.0f  ,70.0f },
                                        { 15.5f	    , 76.2f	    , 35    	, -86.1f	, 174   	, -202.5f	, 175.3f	, -120.3f	, 255.2f, 82.8f  , 70.0f  ,70.0f },
                                        { -277.4f	, -22.2f	, -77.6f	, -64.1f	, -29.5f	, 37.1f	    , 161.3f	, -72.9f	, 232.8f, -77.2f , 70.0f  ,70.0f },
                                        { -307.8f	, -4	    , -121.2f	, -86.2f	, -111.3f	, 129.5f	, 51.6f	    , 148.5f	, 150.4f, -147.7f , 70.0f  ,70.0f },
                                        { -104	    , -170	    , 13    	, -25	    , 17.0f	    , 81.8f	    , 179	, -119	    , 287.5f, 8      , 70.0f  ,70.0f },
                                        { -270	    , 154	    , -227	    , -190	    , 22	    , -163	    , 23	    , 154	    , 72    	, 51.5f  , 70.0f  ,70.0f },
                                        { -115.8f	, -179.1f	, 41.3f	    , 190.08f	, 118.7f	, 47.2f	    , 203	, 5      	, 240.1f, -132.6f , 70.0f  ,70.0f },
                                        { -319.56f	, -192.6f	, 153.1f	, -186.8f	, 198.5f	, -150.8f	, 294.8f	, -11.8f	, 313.6f, -145.4f, 70.0f  , 70.0f }               
                                        };

    }

    /// <summary>
    /// Update calls this on every frame. The first block turns a finished round into a win. The
    /// second handles a left click while the win panel is closed and input is allowed.
    /// </summary>
    void SetTarget()
    {
        // Runs once per win because countRight is reset to 0 inside. kordInt and numberLevel still
        // point at the level just finished, since RefreshGame does not run again until NextGame.
        if (countRight == 5 && numberLevel <= questionCount)
        {
            if (winLevels)
            {
                if (PlayerPrefs.GetString("Sound") != "no")
                {
                    soundSource.GetComponent<AudioSource>().PlayOneShot(WinLevel);
                }
                countRight = 0;
                countRightText.text = countRight + "/" + 5;
                // The flag sprite and caption belong to the finished level: Flags/{numberLevel},
                // so Flags/12 for level 12.
                Level.transform.Find("WinAndFlagsPanel/FlagImage").GetComponent<Image>().sprite = Resources.Load("Flags/" + numberLevel, typeof(Sprite)) as Sprite;
                Level.transform.Find("WinAndFlagsPanel/FlagText").GetComponent<Text>().text = Capital[kordInt, 0] + " - " + Capital[kordInt, 1];

                // Records the win as WIN{n} = n, which NextGame's scan relies on. It then marks
                // entry n - 1 of ls.LevelViborMenu by activating its child 2, which NextGame and
                // AddCoinsClose read as won.
                PlayerPrefs.SetInt("WIN" + numberLevel.ToString(), numberLevel);
                if (!ls.LevelViborMenu[PlayerPrefs.GetInt("WIN" + numberLevel.ToString()) - 1].transform.GetChild(2).gameObject.activeSelf)
                {
                    ls.LevelViborMenu[PlayerPrefs.GetInt("WIN" + numberLevel.ToString()) - 1].transform.GetChild(2).gameObject.SetActive(true);
                }

                // NumberQ moves on here, so a restart after this point loads the next level. After
                // level 40 it becomes 41, which Start resets to 1 and NextGame reassigns.
                numberLevel += 1;
                PlayerPrefs.SetInt("NumberQ", numberLevel);
                if (!Level.activeInHierarchy)
                {
                    Level.SetActive(true);
                }
                // An open win panel also blocks clicks, because the click branch below needs
                // IsOpened to be false.
                Level.GetComponent<Animator>().SetBool("IsOpened", true);

                bannerV.Hide();

                // Clears both pictures' markers so the next level starts unmarked.
                for (int i = 0; i < 5; i++)
                {
                    Right1[i].GetComponent<Image>().fillAmount = 0;
                    Right2[i].GetComponent<Image>().fillAmount = 0;
                }
                // Hands the coin flight to Update, which keeps starting FlyCoins until coin 0
                // lands.
                coinsFlying = true;

            }
        }

        if (Input.GetMouseButtonDown(0) && (!Level.GetComponent<Animator>().GetBool("IsOpened")) && winLevels)
        {

            // The object in Xy is placed at the click's world point.
            ClickPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            Xy.GetComponent<RectTransform>().position = ClickPos;


            // Converting the click at z 10 and casting with a zero direction makes this a point
            // test at the click position.
            RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10)), Vector2.zero);
            if (hit.collider != null)
            {
                GameObject obj = hit.collider.gameObject;              
                // A hit whose name contains neither Right nor Level is a miss. Hits on names
                // containing Level are ignored, and a click that hits no collider does nothing.
                if ((!obj.name.Contains("Right")) && (!obj.name.Contains("Level")))
                {
                    if (PlayerPrefs.GetString("Sound") != "no")
                    {
                        soundSource.GetComponent<AudioSource>().PlayOneShot(Wrong);
                        
                    }
                    


                    if (!Xy.GetComponent<Animator>().enabled)
                    {
                        Xy.GetComponent<Animator>().enabled = true;
                    }
                    else
                    {
                        Xy.GetComponent<Animator>().SetTrigger("xxx");
                    }
                    if (!Xy.GetComponent<Animator>().enabled)
                    {
                        Xy.GetComponent<Animator>().enabled = true;
                    }
                    else
                    {
                        Xy.GetComponent<Animator>().SetTrigger("xxx");
                    }

                }
                else if (obj.name.Contains("Right"))//RightPic
                {
                    // Only a marker not yet filled counts, so tapping a found difference again
                    // adds nothing. The fill and position update below run either way.
                    if (obj.GetComponent<Image>().fillAmount != 1)
                    {
                        countRight += 1;
                        countRightText.text = countRight + "/" + 5;

                        if (PlayerPrefs.GetString("Sound") != "no")
                        {
                            soundSource.GetComponent<AudioSource>().PlayOneShot(Right);
                            
                        }


                    }
                    // The name picks the pair: Right1 to Right4 map to indices 0 to 3, and any
                    // other name containing Right falls to index 4.
                    if (obj.name == "Right1")
                    {

                        ChishtaMethod();

                    }
                    else if (obj.name == "Right2")
                    {

                        ChishtaMethod2();

                    }
                    else if (obj.name == "Right3")
                    {
                        ChishtaMethod3();
                    }
                    else if (obj.name == "Right4")
                    {

                        ChishtaMethod4();

                    }
                    else
                    {
                        ChishtaMethod5();
                    }



                }



            }

        }

    }

    /// <summary>
    /// Fills marker pair 0 in both pictures and moves the two RightAnime transforms onto it.
    /// ChishtaMethod2 to ChishtaMethod5 do the same for indices 1 to 4.
    /// </summary>
    private void ChishtaMethod()
    {
        Right1[0].GetComponent<Image>().fillAmount = 1;
        Right2[0].GetComponent<Image>().fillAmount = 1;
        RightAnime[0].position = Right1[0].transform.position;
        RightAnime[1].position = Right2[0].transform.position;
    }

    private void ChishtaMethod2()
    {
        Right1[1].GetComponent<Image>().fillAmount = 1;
        Right2[1].GetComponent<Image>().fillAmount = 1;
        RightAnime[0].position = Right1[1].transform.position;
        RightAnime[1].position = Right2[1].transform.position;
    }

    private void ChishtaMethod3()
    {
        Right1[2].GetComponent<Image>().fillAmount = 1;
        Right2[2].GetComponent<Image>().fillAmount = 1;
        RightAnime[0].position = Right1[2].transform.position;
        RightAnime[1].position = Right2[2].transform.position;
    }

    private void ChishtaMethod4()
    {

        Right1[3].GetComponent<Image>().fillAmount = 1;
        Right2[3].GetComponent<Image>().fillAmount = 1;
        RightAnime[0].position = Right1[3].transform.position;
        RightAnime[1].position = Right2[3].transform.position;
    }

    private void ChishtaMethod5()
    {

        Right1[4].GetComponent<Image>().fillAmount = 1;
        Right2[4].GetComponent<Image>().fillAmount = 1;
        RightAnime[0].position = Right1[4].transform.position;
        RightAnime[1].position = Right2[4].transform.position;
    }

    /// <summary>
    /// Flips every sound icon and stores the new state from Sounds[0]: "yes" when it is enabled,
    /// "no" otherwise. The pref is written on each pass, but only Sounds[0] sets the value, so each
    /// write matches.
    /// </summary>
    public void SoundOnOffIcon()
    {
        for (int i = 0; i < Sounds.Length; i++)
        {
            Sounds[i].GetComponent<Image>().enabled = !Sounds[i].GetComponent<Image>().enabled;
            if (Sounds[0].GetComponent<Image>().enabled)
            {
                PlayerPrefs.SetString("Sound", "yes");

            }
            else
            {
                PlayerPrefs.SetString("Sound", "no");
            }

        }
    }


    /// <summary>
    /// Spends 25 coins to reveal the first marker pair not yet found, and counts it so SetTarget
    /// can finish the round. With fewer than 25 coins it opens the add-coin panel and pauses input.
    /// When winLevels is false it does nothing.
    /// </summary>
    public void Help()
    {
        if (PlayerPrefs.GetInt("CoinsText") >= 25 && winLevels)
        {
            // Scans in index order and stops at the first unfilled pair. With pairs 0 and 2 found,
            // pair 1 is revealed.
            for (int i = 0; i < Right1.Length; i++)
            {
                if (Right1[i].GetComponent<Image>().fillAmount != 1)
                {
                    countRight += 1;
                    Right1[i].GetComponent<Image>().fillAmount = 1;
                    Right2[i].GetComponent<Image>().fillAmount = 1;
                    RightAnime[0].position = Right1[i].transform.position;
                    RightAnime[1].position = Right2[i].transform.position;

                    // The 25 coins come off inside the loop, only when a pair is revealed. Both
                    // labels are then refreshed from the pref.
                    PlayerPrefs.SetInt("CoinsText", PlayerPrefs.GetInt("CoinsText") - 25);
                    ScorePanel.GetComponentInChildren<Text>().text = PlayerPrefs.GetInt("CoinsText").ToString();
                    ls.LevelsViborCanvasGameobject.transform.Find("LevelS/UpMenu/ScorePanel/Text").GetComponent<Text>().text = PlayerPrefs.GetInt("CoinsText").ToString();
                    countRightText.text = countRight + "/" + 5;

                    if (PlayerPrefs.GetString("Sound") != "no")
                    {
                        soundSource.GetComponent<AudioSource>().PlayOneShot(Right);
                       
                    }
                    break;
                }

            }
            if (PlayerPrefs.GetString("Sound") != "no")
            {
                soundSource.GetComponent<AudioSource>().PlayOneShot(CoinOut);
            }
            
            // The "-25" text and the OutCoin clip run on GameMenu after the loop.
            GameMenu.transform.Find("InOutCoinText").GetComponent<Text>().text = "-25";
            GameMenu.GetComponent<Animation>().Play("OutCoin");
        }
        else
        {
            if (winLevels)
            {
                // Both the panel and its AddCoin child are activated, since AlmazMenuAds may have
                // left AddCoin hidden and a sibling shown.
                GameMenu.transform.Find("AddCoinPannel").gameObject.SetActive(true);
                GameMenu.transform.Find("AddCoinPannel/AddCoin").gameObject.SetActive(true);
                winLevels = false;
                bannerV.Hide();
            }
        }
    }

    /// <summary>
    /// Reapplies the saved LanguageNumber on launch. A stored value outside 0–4 applies none.
    /// </summary>
    public void LanguageMenu()
    {
        if (PlayerPrefs.GetInt("LanguageNumber") == 0)//Russia
        {
            choiceLanguage(0);
        }
        else if (PlayerPrefs.GetInt("LanguageNumber") == 1)//Armenia
        {
            choiceLanguage(1);
        }
        else if (PlayerPrefs.GetInt("LanguageNumber") == 2)//England
        {
            choiceLanguage(2);
        }
        else if (PlayerPrefs.GetInt("LanguageNumber") == 3)//Gruzia
        {
            choiceLanguage(3);
        }
        else if (PlayerPrefs.GetInt("LanguageNumber") == 4)//South Korea
        {
            choiceLanguage(4);
        }
    }

    /// <summary>
    /// Applies language index 0 to 4: saves it as LanguageNumber, replaces Capital with that
    /// language's table, and relabels the main menu, game buttons, win panel, victory screen and
    /// coin panels, each with a font loaded beside it. Each table has questionCount rows read by
    /// the same level index. Any other index only closes the panel and relabels the level buttons
    /// from the current Capital.
    /// </summary>
    public void choiceLanguage(int index)
    {
        MainMenu.transform.Find("LanguagePanel").gameObject.SetActive(false);
         if (PlayerPrefs.GetString("Sound") != "no" && soundBool)
         {
        
             soundSource.GetComponent<AudioSource>().PlayOneShot(Click);
         }
        if (index == 0)
        {
            PlayerPrefs.SetInt("LanguageNumber", 0);
            Capital = new string[questionCount, 2] { { "Армения", "Ереван" },
                                          { "Австралия", "Канберра"},
                                          { "Австрия", "Вена"},
                                          { "Азербайджан", "Баку"},
                                          { "Албания", "Тирана"},
                                          { "Алжир", "Алжир"},
                                          { "Ангола", "Луанда"},
                                          { "Андорра", "Андорра-ла-Велья"},
                                          { "Антигуа и Барбуда", "Сент-Джонс" },
                                          { "Аргентина", "Буэнос-Айрес" },
                                          { "Афганистан", "Кабул" },
                                          { "Багамские Острова", "Нассау" },
                                          { "Бангладеш", "Дакка" },
                                          { "Барбадос", "Бриджтаун" },
                                          { "Бахрейн", "Манама" },
                                          { "Белоруссия", "Минск" },
                                          { "Белиз", "Бельмопан" },
                                          { "Бельгия", "Брюссель" },
                                          { "Бенин", "Порто-Ново" },
                                          { "Болгария", "София" },
                                          { "Боливия", "Сукре" },
                                          { "Босния и Герцеговина", "Сараево" },
                                          { "Ботсвана", "Габороне" },
                                          { "Бразилия", "Бразилиа"  },
                                          { "Бруней", "Бандар-Сери-Бегаван" },
                                          { "Буркина-Фасо", "Уагадугу" },
                                          { "Бурунди", "Бужумбура" },
                                          { "Бутан", "Тхимпху" },
                                          { "Вануату", "Порт-Вила"},
                                          { "Великобритания", "Лондон" },
                                          { "Венгрия", "Будапешт" },
                                          { "Венесуэла", "Каракас" },
                                          { "Восточный Тимор", "Дили" },
                                          { "Вьетнам", "Ханой" },
                                          { "Габон", "Либревиль" },
                                          { "Гаити", "Порт-о-Пренс" },
                                          { "Гайана", "Джорджтаун" },
                                          { "Гамбия", "Банжул" },
                                          { "Гана", "Аккра" },
                                          { "Гватемала", "Гватемала" } };
            MainMenu.transform.Find("Start/Text").GetComponent<Text>().text = "Начать игру";
            // Menu labels here use the Fonts/arialbd resource, and Help and CoinDown use the
            // built-in Arial.ttf.
            MainMenu.transform.Find("Start/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

            MainMenu.transform.Find("Rate/Text").GetComponent<Text>().text = "Оценить";
            MainMenu.transform.Find("Rate/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;


            MainMenu.transform.Find("OttherGames/Text").GetComponent<Text>().text = "Другие игры";
            MainMenu.transform.Find("OttherGames/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd",typeof(Font)) as Font;
           
            MainMenu.transform.Find("Exit/Text").GetComponent<Text>().text = "Выход";
            MainMenu.transform.Find("Exit/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd",typeof(Font)) as Font;

            MainMenu.transform.Find("Language/Text").GetComponent<Text>().text = "Русский";
            MainMenu.transform.Find("Language/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd",typeof(Font)) as Font;

            MainMenu.transform.Find("Language/FlagImage").GetComponent<Image>().sprite = Resources.Load("Languages/Rossiya", typeof(Sprite)) as Sprite;


            GameMenu.transform.Find("Help/Text").GetComponent<Text>().text = "Помощь";
            GameMenu.transform.Find("Help/Text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
            
            GameMenu.transform.Find("CoinDown/Text").GetComponent<Text>().text = "Монеты";
            GameMenu.transform.Find("CoinDown/Text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;

            GameMenu.transform.Find("LEVEL/WinAndFlagsPanel/Text").GetComponent<Text>().text = "ВЫ ВЫИГРАЛИ!";
            GameMenu.transform.Find("LEVEL/WinAndFlagsPanel/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            
            GameMenu.transform.Find("LEVEL/NextButton/Text").GetComponent<Text>().text = "ДАЛЬШЕ";
            GameMenu.transform.Find("LEVEL/NextButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            
            // Each language loads its own sprite under Champion/ for the victory image.
            GameMenu.transform.Find("Victory/VictoryImage").GetComponent<Image>().sprite = Resources.Load("Champion/ruseren", typeof(Sprite)) as Sprite;
            GameMenu.transform.Find("Victory/Update/Text").GetComponent<Text>().text = "Проверить обновление";
            GameMenu.transform.Find("Victory/Update/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/AddCoin/Text").GetComponent<Text>().text = "Посмотрите рекламу и получите\n30 золотых монет";
            GameMenu.transform.Find("AddCoinPannel/AddCoin/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/AddCoin/SmotretReklammaButton/Text").GetComponent<Text>().text = "СМОТРЕТЬ";
            GameMenu.transform.Find("AddCoinPannel/AddCoin/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/NoInternet/Text").GetComponent<Text>().text = "Нет доступа к интернету";
            GameMenu.transform.Find("AddCoinPannel/NoInternet/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/NoInternet/SmotretReklammaButton/Text").GetComponent<Text>().text = "ЗАКРЫТЬ";
            GameMenu.transform.Find("AddCoinPannel/NoInternet/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/Totryletter/Text").GetComponent<Text>().text = "В данный момент нет видео для просмотра, пожалуйста попробуйте позднее";
            GameMenu.transform.Find("AddCoinPannel/Totryletter/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/Totryletter/SmotretReklammaButton/Text").GetComponent<Text>().text = "ЗАКРЫТЬ";
            GameMenu.transform.Find("AddCoinPannel/Totryletter/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;


           

        }
        else if (index == 1)
        {
            PlayerPrefs.SetInt("LanguageNumber", 1);
            Capital = new string[questionCount, 2] { { "Հայաստան", "Երևան" },
                                          { "Ավստրալիա", "Կանբերրա"},
                                          { "Ավստրիա", "Վիեննա"},
                                          { "Ադրբեջան", "Բաքու"},
                                          { "Ալբանիա", "Տիրանա"},
                                          { "Ալժիր", "Ալժիր"},
                                          { "Անգոլա", "Լուանդա"},
                                          { "Անդորրա", "Անդորրա լա Վելյա"},
                                          { "Անտիգուա և Բարբուդա", "Սենթ Ջոնս" },
                                          { "Արգենտինա", "Բուենոս Այրես" },
                                          { "Աֆղանստան", "Քաբուլ" },
                                          { "Բահամյան Կղզիներ", "Նասաու" },
                                          { "Բանգլադեշ", "Դակա" },
                                          { "Բարբադոս", "Բրիջթաուն" },
                                          { "Բահրեյն", "Մանամա" },
                                          { "Բելառուս", "Մինսկ" },
                                          { "Բելիզ", "Բելմոպան" },
                                          { "Բելգիա", "Բրյուսել" },
                                          { "Բենին", "Պորտո Նովո" },
                                          { "Բուլղարիա", "Սոֆիա" },
                                          { "Բոլիվիա", "Սուկրե"},
                                          { "Բոսնիա և Հերցեգովինա", "Սարաևո"},
                                          { "Բոտսվանա", "Գաբորոնե" },
                                          { "Բրազիլիա", "Բրազիլիա"  },
                                          { "Բրունեյ", "Բանդար Սերի Բեգավան" },
                                          { "Բուրկինա Ֆասո", "Ուագադուգու" },
                                          { "Բուրունդի", "Բուժումբուրա" },
                                          { "Բութան", "Թհիմփհու" },
                                          { "Վանուատու", "Պորտ Վիլա" },
                                          { "Մեծ Բրիտանիա", "Լոնդոն" },
                                          { "Հունգարիա", "Բուդապեշտ" },
                                          { "Վենեսուելա", "Կարակաս" },
                                          { "Արևելյան Թիմոր", "Դիլի" },
                                          { "Վիետնամ", "Հանոյ" },
                                          { "Գաբոն", "Լիբրևիլ" },
                                          { "Հայիթի", "Պորտ-օ-Պրենս" },
                                          { "Գայանա", "Ջորջթաուն" },
                                          { "Գամբիա", "Բանջուլ" },
                                          { "Գանա", "Աքրա" },
                                          { "Գվատեմալա", "Գվատեմալա" } };
            MainMenu.transform.Find("Start/Text").GetComponent<Text>().text = "êÏë»É Ë³ÕÁ";
            // Index 1 loads Fonts/ArmSport Bold for every label it sets.
            MainMenu.transform.Find("Start/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;

            MainMenu.transform.Find("Rate/Text").GetComponent<Text>().text = "¶Ý³Ñ³ï»É";
            MainMenu.transform.Find("Rate/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;


            MainMenu.transform.Find("OttherGames/Text").GetComponent<Text>().text = "²ÛÉ Ë³Õ»ñ";
            MainMenu.transform.Find("OttherGames/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;

            MainMenu.transform.Find("Exit/Text").GetComponent<Text>().text = "¸áõñë ·³É";
            MainMenu.transform.Find("Exit/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;

            MainMenu.transform.Find("Language/Text").GetComponent<Text>().text = "Ð³Û»ñ»Ý";
            MainMenu.transform.Find("Language/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;

            MainMenu.transform.Find("Language/FlagImage").GetComponent<Image>().sprite = Resources.Load("Languages/Armenia", typeof(Sprite)) as Sprite;


            GameMenu.transform.Find("Help/Text").GetComponent<Text>().text = "ú·ÝáõÃÛáõÝ";
            GameMenu.transform.Find("Help/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;
            
            GameMenu.transform.Find("CoinDown/Text").GetComponent<Text>().text = "àëÏÇÝ»ñ";
            GameMenu.transform.Find("CoinDown/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;

            GameMenu.transform.Find("LEVEL/WinAndFlagsPanel/Text").GetComponent<Text>().text = "¸àôø Ð²ÔÂºòÆø";
            GameMenu.transform.Find("LEVEL/WinAndFlagsPanel/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;

            
            GameMenu.transform.Find("LEVEL/NextButton/Text").GetComponent<Text>().text = "²è²æ";
            GameMenu.transform.Find("LEVEL/NextButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;

            
            GameMenu.transform.Find("Victory/VictoryImage").GetComponent<Image>().sprite = Resources.Load("Champion/hayeren", typeof(Sprite)) as Sprite;
            GameMenu.transform.Find("Victory/Update/Text").GetComponent<Text>().text = "êïáõ·»É Ã³ñÙ³óÙ³Ý Ñ³Ù³ñ";
            GameMenu.transform.Find("Victory/Update/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;
        

            GameMenu.transform.Find("AddCoinPannel/AddCoin/Text").GetComponent<Text>().text = "¸Çï»ù ·áí³½¹Á ¨ ëï³ó»ù 30 áëÏÇ";
            GameMenu.transform.Find("AddCoinPannel/AddCoin/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/AddCoin/SmotretReklammaButton/Text").GetComponent<Text>().text = "¸ÆîºÈ";
            GameMenu.transform.Find("AddCoinPannel/AddCoin/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/NoInternet/Text").GetComponent<Text>().text = "êïáõ·»ù ÇÝï»ñÝ»ïÁ";
            GameMenu.transform.Find("AddCoinPannel/NoInternet/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/NoInternet/SmotretReklammaButton/Text").GetComponent<Text>().text = "ö²ÎºÈ";
            GameMenu.transform.Find("AddCoinPannel/NoInternet/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/Totryletter/Text").GetComponent<Text>().text = "ÊÝ¹ñáõÙ »Ýù ÷áñÓ»É ÙÇ ÷áùñ áõß";
            GameMenu.transform.Find("AddCoinPannel/Totryletter/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/Totryletter/SmotretReklammaButton/Text").GetComponent<Text>().text = "ö²ÎºÈ";
            GameMenu.transform.Find("AddCoinPannel/Totryletter/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/ArmSport Bold", typeof(Font)) as Font;


        }
        if (index == 2)
        {
            PlayerPrefs.SetInt("LanguageNumber", 2);
            Capital = new string[questionCount, 2] { { "Armenia", "Yerevan" },
                                          { "Australia", "Canberra"},
                                          { "Austria", "Vienna"},
                                          { "Azerbaijan", "Baku"},
                                          { "Albania", "Tirana"},
                                          { "Algeria", "Algiers"},
                                          { "Angola", "Luanda"},
                                          { "Andorra", "Andorra la Vella"},
                                          { "Antigua and Barbuda", "St. John's" },
                                          { "Argentina", "Buenos Aires" },
                                          { "Afghanistan", "Kabul" },
                                          { "The Bahamas", "Nassau" },
                                          { "Bangladesh", "Dhaka" },
                                          { "Barbados", "Bridgetown" },
                                          { "Bahrain", "Manama" },
                                          { "Belarus", "Minsk" },
                                          { "Belize", "Belmopan" },
                                          { "Belgium", "Brussels" },
                                          { "Benin", "Porto-Novo" },
                                          { "Bulgaria", "Sofia" },
                                          { "Bolivia", "Sucre"},
                                          { "Bosnia and Herzegovina", "Sarajevo"},
                                          { "Botswana", "Gaborone" },
                                          { "Brazil", "Brasilia"  },
                                          { "Brunei", "Bandar Seri Begawan" },
                                          { "Burkina Faso", "Ouagadougou" },
                                          { "Burundi", "Bujumbura" },
                                          { "Bhutan", "Thimphu" },
                                          { "Vanuatu", "Port Vila" },
                                          { "United Kingdom", "London" },
                                          { "Hungary", "Budapest" },
                                          { "Venezuela", "Caracas" },
                                          { "East Timor", "Dili" },
                                          { "Vietnam", "Hanoi" },
                                          { "Gabon", "Libreville" },
                                          { "Haiti", "Port-au-Prince" },
                                          { "Guyana", "Georgetown" },
                                          { "The Gambia", "Banjul" },
                                          { "Ghana", "Accra" },
                                          { "Guatemala", "Guatemala" } };
            MainMenu.transform.Find("Start/Text").GetComponent<Text>().text = "Start";
            MainMenu.transform.Find("Start/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            MainMenu.transform.Find("Rate/Text").GetComponent<Text>().text = "Rate it";
            MainMenu.transform.Find("Rate/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            MainMenu.transform.Find("OttherGames/Text").GetComponent<Text>().text = "Other games";
            MainMenu.transform.Find("OttherGames/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            MainMenu.transform.Find("Exit/Text").GetComponent<Text>().text = "Exit";
            MainMenu.transform.Find("Exit/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

            MainMenu.transform.Find("Language/Text").GetComponent<Text>().text = "English";
            MainMenu.transform.Find("Language/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

            MainMenu.transform.Find("Language/FlagImage").GetComponent<Image>().sprite = Resources.Load("Languages/Velikobritaniya",typeof(Sprite))as Sprite;


            GameMenu.transform.Find("Help/Text").GetComponent<Text>().text = "Help";
            GameMenu.transform.Find("Help/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;
            
            GameMenu.transform.Find("CoinDown/Text").GetComponent<Text>().text = "Coins";
            GameMenu.transform.Find("CoinDown/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

            GameMenu.transform.Find("LEVEL/WinAndFlagsPanel/Text").GetComponent<Text>().text = "YOU WON!";
            GameMenu.transform.Find("LEVEL/WinAndFlagsPanel/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

           
            GameMenu.transform.Find("LEVEL/NextButton/Text").GetComponent<Text>().text = "NEXT";
            GameMenu.transform.Find("LEVEL/NextButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

            
            GameMenu.transform.Find("Victory/VictoryImage").GetComponent<Image>().sprite = Resources.Load("Champion/angleren", typeof(Sprite))as Sprite;
            GameMenu.transform.Find("Victory/Update/Text").GetComponent<Text>().text = "Check for update";
            GameMenu.transform.Find("Victory/Update/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

            GameMenu.transform.Find("AddCoinPannel/AddCoin/Text").GetComponent<Text>().text = "Look at the ads and get 30 gold coins";
            GameMenu.transform.Find("AddCoinPannel/AddCoin/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/AddCoin/SmotretReklammaButton/Text").GetComponent<Text>().text = "LOOK";
            GameMenu.transform.Find("AddCoinPannel/AddCoin/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/NoInternet/Text").GetComponent<Text>().text = "There is no Internet access";
            GameMenu.transform.Find("AddCoinPannel/NoInternet/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/NoInternet/SmotretReklammaButton/Text").GetComponent<Text>().text = "CLOSE";
            GameMenu.transform.Find("AddCoinPannel/NoInternet/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/Totryletter/Text").GetComponent<Text>().text = "There is no video for viewing at present, please try later";
            GameMenu.transform.Find("AddCoinPannel/Totryletter/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/Totryletter/SmotretReklammaButton/Text").GetComponent<Text>().text = "CLOSE";
            GameMenu.transform.Find("AddCoinPannel/Totryletter/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

        }
        else if (index == 3)
        {
            PlayerPrefs.SetInt("LanguageNumber", 3);
            Capital = new string[questionCount, 2] { { "სომხეთი", "ერევანი" },
                                          { "ავსტრალია", "კანბერა"},
                                          { "ავსტრია", "ვენა"},
                                          { "აზერბაიჯანი", "ბაქო"},
                                          { "ალბანეთი", "ტირანა"},
                                          { "ალჟირი", "ალჟირი"},
                                          { "ანგოლა", "ლუანდა"},
                                          { "ანდორა", "ანდორა-ლა-ველა"},
                                          { "ანტიგუა და ბარბუდა", "სენტ-ჯონსი" },
                                          { "არგენტინა", "ბუენოს-აირესი" },
                                          { "ავღანეთი", "ქაბული" },
                                          { "ბაჰამის კუნძულები", "ნასაუ" },
                                          { "ბანგლადეში", "დაკა" },
                                          { "ბარბადოსი", "ბრიჯტაუნი" },
                                          { "ბაჰრეინი", "მანამა" },
                                          { "ბელარუსი", "მინსკი" },
                                          { "ბელიზი", "ბელმოპანი" },
                                          { "ბელგია", "ბრიუსელი" },
                                          { "ბენინი", "პორტო-ნოვო" },
                                          { "ბულგარეთი", "სოფია" },
                                          { "ბოლივია", "სუკრე"},
                                          { "ბოსნია და ჰერცეგოვინა", "სარაევო"},
                                          { "ბოტსვანა", "გაბორონე" },
                                          { "ბრაზილია", "ბრაზილია"  },
                                          { "ბრუნეი", "ბანდარ-სერი-ბეგავანი" },
                                          { "ბურკინა-ფასო", "უაგადუგუ" },
                                          { "ბურუნდი", "ბუჟუმბურა" },
                                          { "ბჰუტანი", "თიმფუ" },
                                          { "ვანუატუ", "პორტ-ვილა" },
                                          { "გაერთიანებული სამეფო", "ლონდონი" },
                                          { "უნგრეთი", "ბუდაპეშტი" },
                                          { "ვენესუელა", "კარაკასი" },
                                          { "აღმოსავლეთი ტიმორი", "დილი" },
                                          { "ვიეტნამი", "ჰანოი" },
                                          { "გაბონი", "ლიბრევილი" },
                                          { "ჰაიტი", "პორტ-ო-პრენსი" },
                                          { "გაიანა", "ჯორჯტაუნი" },
                                          { "გამბია", "ბანჯული" },
                                          { "განა", "აკრა" },
                                          { "გვატემალა", "გვატემალა" } };
            MainMenu.transform.Find("Start/Text").GetComponent<Text>().text = "დაწყება";
            MainMenu.transform.Find("Start/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            MainMenu.transform.Find("Rate/Text").GetComponent<Text>().text = "შეაფასე იგი";
            MainMenu.transform.Find("Rate/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            MainMenu.transform.Find("OttherGames/Text").GetComponent<Text>().text = "სხვა თამაშები";
            MainMenu.transform.Find("OttherGames/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            MainMenu.transform.Find("Exit/Text").GetComponent<Text>().text = "გასვლა";
            MainMenu.transform.Find("Exit/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            MainMenu.transform.Find("Language/Text").GetComponent<Text>().text = "ქართული";
            MainMenu.transform.Find("Language/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

            MainMenu.transform.Find("Language/FlagImage").GetComponent<Image>().sprite = Resources.Load("Languages/Gruziya", typeof(Sprite))as Sprite;


            GameMenu.transform.Find("Help/Text").GetComponent<Text>().text = "დახმარება";
            // Georgian also uses the built-in Arial.ttf for Help, CoinDown and the update button,
            // and Fonts/arialbd elsewhere.
            GameMenu.transform.Find("Help/Text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
            
            GameMenu.transform.Find("CoinDown/Text").GetComponent<Text>().text = "მონეტები";
            GameMenu.transform.Find("CoinDown/Text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;

            GameMenu.transform.Find("LEVEL/WinAndFlagsPanel/Text").GetComponent<Text>().text = "თქვენ მოგეწონათ";
            GameMenu.transform.Find("LEVEL/WinAndFlagsPanel/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            
            GameMenu.transform.Find("LEVEL/NextButton/Text").GetComponent<Text>().text = "წინ";
            GameMenu.transform.Find("LEVEL/NextButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            
            GameMenu.transform.Find("Victory/VictoryImage").GetComponent<Image>().sprite = Resources.Load("Champion/vraceren", typeof(Sprite))as Sprite;
            GameMenu.transform.Find("Victory/Update/Text").GetComponent<Text>().text = "შეამოწმეთ განახლება";
            GameMenu.transform.Find("Victory/Update/Text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;

            GameMenu.transform.Find("AddCoinPannel/AddCoin/Text").GetComponent<Text>().text = "შეხედეთ რეკლამებს და მიიღეთ 30 ოქროს მონეტა";
            GameMenu.transform.Find("AddCoinPannel/AddCoin/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/AddCoin/SmotretReklammaButton/Text").GetComponent<Text>().text = "ყურება";
            GameMenu.transform.Find("AddCoinPannel/AddCoin/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/NoInternet/Text").GetComponent<Text>().text = "შეამოწმეთ ინტერნეტი";
            GameMenu.transform.Find("AddCoinPannel/NoInternet/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/NoInternet/SmotretReklammaButton/Text").GetComponent<Text>().text = "დახურვა";
            GameMenu.transform.Find("AddCoinPannel/NoInternet/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/Totryletter/Text").GetComponent<Text>().text = "გთხოვთ სცადეთ ცოტა გვიან";
            GameMenu.transform.Find("AddCoinPannel/Totryletter/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/Totryletter/SmotretReklammaButton/Text").GetComponent<Text>().text = "დახურვა";
            GameMenu.transform.Find("AddCoinPannel/Totryletter/SmotretReklammaButton/Text").GetComponent<Text>().font =  Resources.Load("Fonts/arialbd", typeof(Font)) as Font;
        }
        else if (index == 4)
        {
            PlayerPrefs.SetInt("LanguageNumber", 4);
            Capital = new string[questionCount, 2] { { "아르메니아", "예레반" },
                                          { "오스트레일리아", "캔버라"},
                                          { "오스트리아", "비엔나"},
                                          { "아제르바이잔", "바쿠"},
                                          { "알바니아", "티라나"},
                                          { "알제리", "알제"},
                                          { "앙골라", "루안다"},
                                          { "안도라", "안도라라베야"},
                                          { "앤티가 바부다", "세인트존스" },
                                          { "아르헨티나", "부에노스아이레스" },
                                          { "아프가니스탄", "카불" },
                                          { "바하마", "나소" },
                                          { "방글라데시", "다카" },
                                          { "바베이도스", "브리지타운" },
                                          { "바레인", "마나마" },
                                          { "벨라루스", "민스크" },
                                          { "벨리즈", "벨모판" },
                                          { "벨기에", "브뤼셀" },
                                          { "베냉", "포르토노보" },
                                          { "불가리아", "소피아" },
                                          { "볼리비아", "라파스"},
                                          { "보스니아 헤르체고비나", "사라예보"},
                                          { "보츠와나", "가보로네" },
                                          { "브라질", "브라질리아"  },
                                          { "브루나이", "반다르스리브가완" },
                                          { "부르키나파소", "와가두구" },
                                          { "부룬디", "부줌부라" },
                                          { "부탄", "팀부" },
                                          { "바누아투", "포트빌라" },
                                          { "영국", "런던" },
                                          { "헝가리", "부다페스트" },
                                          { "베네수엘라", "카라카스" },
                                          { "동티모르", "딜리" },
                                          { "베트남", "하노이" },
                                          { "가봉", "리브르빌" },
                                          { "아이티", "포르토프랭스" },
                                          { "가이아나", "조지타운" },
                                          { "감비아", "반줄" },
                                          { "가나", "아크라" },
                                          { "과테말라", "과테말라" } };
            MainMenu.transform.Find("Start/Text").GetComponent<Text>().text = "스타트";
            MainMenu.transform.Find("Start/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            MainMenu.transform.Find("Rate/Text").GetComponent<Text>().text = "평점";
            MainMenu.transform.Find("Rate/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            MainMenu.transform.Find("OttherGames/Text").GetComponent<Text>().text = "기타 게임";
            MainMenu.transform.Find("OttherGames/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            MainMenu.transform.Find("Exit/Text").GetComponent<Text>().text = "출구";
            MainMenu.transform.Find("Exit/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

            MainMenu.transform.Find("Language/Text").GetComponent<Text>().text = "한국어";
            MainMenu.transform.Find("Language/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

            MainMenu.transform.Find("Language/FlagImage").GetComponent<Image>().sprite = Resources.Load("Languages/Yujnaya-Koreya", typeof(Sprite))as Sprite;


            GameMenu.transform.Find("Help/Text").GetComponent<Text>().text = "도움";
            GameMenu.transform.Find("Help/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;
            
            GameMenu.transform.Find("CoinDown/Text").GetComponent<Text>().text = "동전";
            GameMenu.transform.Find("CoinDown/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

            GameMenu.transform.Find("LEVEL/WinAndFlagsPanel/Text").GetComponent<Text>().text = "승리하셨습니다";
            GameMenu.transform.Find("LEVEL/WinAndFlagsPanel/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

           
            GameMenu.transform.Find("LEVEL/NextButton/Text").GetComponent<Text>().text = "다음";
            GameMenu.transform.Find("LEVEL/NextButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

            
            GameMenu.transform.Find("Victory/VictoryImage").GetComponent<Image>().sprite = Resources.Load("Champion/koreren", typeof(Sprite))as Sprite;
            GameMenu.transform.Find("Victory/Update/Text").GetComponent<Text>().text = "업데이트를 확인";
            GameMenu.transform.Find("Victory/Update/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font))as Font;

            GameMenu.transform.Find("AddCoinPannel/AddCoin/Text").GetComponent<Text>().text = "광고를 보면 30 수 있으며, 금화";
            GameMenu.transform.Find("AddCoinPannel/AddCoin/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/AddCoin/SmotretReklammaButton/Text").GetComponent<Text>().text = "보기";
            GameMenu.transform.Find("AddCoinPannel/AddCoin/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/NoInternet/Text").GetComponent<Text>().text = "인터넷에 접속할 수 없습니다.";
            GameMenu.transform.Find("AddCoinPannel/NoInternet/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/NoInternet/SmotretReklammaButton/Text").GetComponent<Text>().text = "닫기";
            GameMenu.transform.Find("AddCoinPannel/NoInternet/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/Totryletter/Text").GetComponent<Text>().text = "현재 볼 동영상이 없습니다. 나중에 시도해주세요.";
            GameMenu.transform.Find("AddCoinPannel/Totryletter/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;

            GameMenu.transform.Find("AddCoinPannel/Totryletter/SmotretReklammaButton/Text").GetComponent<Text>().text = "닫기";
            GameMenu.transform.Find("AddCoinPannel/Totryletter/SmotretReklammaButton/Text").GetComponent<Text>().font = Resources.Load("Fonts/arialbd", typeof(Font)) as Font;
            
        }

        // Relabels every level button from its row, so button 0 gets Capital[0, 0] + " - " +
        // Capital[0, 1]. This runs for any index, including one that matched no branch.
        for (int i = 0; i < questionCount; i++)
        {
            ls.LevelViborMenu[i].GetComponentInChildren<Text>().text = Capital[i, 0] + " - " + Capital[i, 1];
        }
    }

    /// <summary>
    /// Opens the add-coin panel through the ShowAddCoinPanel clip, which runs at 1.5× once the
    /// Start command has set it. Input and the banner stay off until AddCoinsClose.
    /// </summary>
    public void AddCoins()
    {
        if (PlayerPrefs.GetString("Sound") != "no")
        {
            soundSource.GetComponent<AudioSource>().PlayOneShot(Click);
        }
        GameMenu.GetComponent<Animation>().Play("ShowAddCoinPanel");
        winLevels = false;
        bannerV.Hide();
    }

    /// <summary>
    /// Closes the coin offer and restores the game state. On a level not yet won, input resumes; on
    /// a won level, all five pairs are shown filled and input stays off. The banner shows again
    /// either way.
    /// </summary>
    public void AddCoinsClose()
    {
        if (PlayerPrefs.GetString("Sound") != "no")
        {
            soundSource.GetComponent<AudioSource>().PlayOneShot(Click);
        }
        
        // NumberQ - 1 is the current level's entry, so level 1 reads entry 0, and child 2 there
        // marks it won.
        if (!ls.LevelViborMenu[PlayerPrefs.GetInt("NumberQ") - 1].transform.GetChild(2).gameObject.activeSelf)
        {
            winLevels = true;
        }     
        else
        {
            for (int i = 0; i < 5; i++)
            {

                Right1[i].GetComponent<Image>().fillAmount = 1;
                Right2[i].GetComponent<Image>().fillAmount = 1;
            }
        }
        bannerV.Show();
    }

    /// <summary>
    /// Creates the smart banner at the bottom, starts loading it and hides it at once. Later code
    /// only calls Show and Hide on this one instance.
    /// </summary>
    public void ShowAdmobBanner()
    {
        AdRequest request = new AdRequest.Builder().Build();
        bannerV = new BannerView(banner, AdSize.SmartBanner, AdPosition.Bottom);

        bannerV.LoadAd(request);
        bannerV.Hide();
    }

    /// <summary>
    /// A fresh InterstitialAd object is made on every request, and the old one is destroyed first.
    /// </summary>
    private void RequestInterstitial()
    {
        if (contin != null)
        {
            contin.Destroy();
        }
        contin = new InterstitialAd(videopakovi);
        AdRequest request = new AdRequest.Builder().Build();
        // Loading finishes later. NextGame checks IsLoaded before Show, so an interstitial that is
        // not ready in time is skipped.
        contin.LoadAd(request);
    }
    /// <summary>
    /// Starts loading a rewarded video on the shared instance. AlmazMenuAds calls this again right
    /// after each Show.
    /// </summary>
    private void RequestRewardBasedVideo()
    {
        string adUnitId = "YOUR_ADMOB_REWARDED_AD_UNIT_ID";
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        rewardBasedVideo.LoadAd(request, adUnitId);
    }

    /// <summary>
    /// Subscribed to OnAdRewarded in AlmazMenuAds. A granted reward pays out through the same
    /// coroutine as a finished Unity Ads video.
    /// </summary>
    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        StartCoroutine(ReklamUnityAdsAndAdmob());
    }

    /// <summary>
    /// Grants prize coins. The pref changes at once; after 0.1 s the "+30" animation plays, and
    /// after another second the sound plays and both labels catch up. With 10 coins, 40 is stored
    /// immediately and shown 1.1 s later.
    /// </summary>
    IEnumerator ReklamUnityAdsAndAdmob()
    {
       
        prize = 30;
        score = PlayerPrefs.GetInt("CoinsText") + prize;
        PlayerPrefs.SetInt("CoinsText", score);
        yield return new WaitForSeconds(0.1f);
        GameMenu.transform.Find("InOutCoinText").GetComponent<Text>().text = "+30";
        GameMenu.GetComponent<Animation>().Play("InCoin");
        yield return new WaitForSeconds(1f);
        if (PlayerPrefs.GetString("Sound") != "no")
        {
            soundSource.GetComponent<AudioSource>().PlayOneShot(CoinSound);
        }
        ScorePanel.GetComponentInChildren<Text>().text = PlayerPrefs.GetInt("CoinsText").ToString();
        ls.LevelsViborCanvasGameobject.transform.Find("LevelS/UpMenu/ScorePanel/Text").GetComponent<Text>().text = PlayerPrefs.GetInt("CoinsText").ToString();

    }

    /// <summary>
    /// The watch-ad button. It first calls AddCoinsClose to restore the game state, then tries the
    /// AdMob rewarded video, then the Unity Ads "rewardedVideo" placement. If neither is ready, it
    /// shows a no-internet or try-later panel, which pauses input again.
    /// </summary>
    public void AlmazMenuAds()
    {

        AddCoinsClose();

        if (rewardBasedVideo.IsLoaded())
        {
            GameMenu.transform.Find("AddCoinPannel").gameObject.SetActive(false);

            // Removing the handler before adding it keeps a single subscription however often the
            // button is pressed, so one reward pays once.
            rewardBasedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;
            rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
            rewardBasedVideo.Show();
            // Requests the next video right away, so a later press can find one loaded.
            RequestRewardBasedVideo();

        }
        else
        {
            if (Advertisement.IsReady("rewardedVideo"))
            {
                GameMenu.transform.Find("AddCoinPannel").gameObject.SetActive(false);
                Advertisement.Show("rewardedVideo", new ShowOptions()
                {
                    resultCallback = result =>
                    {
                        // Only a video watched to the end pays; Skipped and Failed results grant
                        // nothing.
                        if (result == ShowResult.Finished)
                        {
                            StartCoroutine(ReklamUnityAdsAndAdmob());
                        }
                    }
                });
            }
            else
            {
                // With no network reachability the NoInternet panel opens; otherwise, such as when
                // no video is ready, Totryletter opens. Both hide AddCoin and turn input and the
                // banner off again, overriding AddCoinsClose above.
                if (Application.internetReachability == NetworkReachability.NotReachable)
                {
                    GameMenu.transform.Find("AddCoinPannel/AddCoin").gameObject.SetActive(false);
                    GameMenu.transform.Find("AddCoinPannel/NoInternet").gameObject.SetActive(true);
                    winLevels = false;
                    bannerV.Hide();
                }
                else
                {

                    GameMenu.transform.Find("AddCoinPannel/AddCoin").gameObject.SetActive(false);
                    GameMenu.transform.Find("AddCoinPannel/Totryletter").gameObject.SetActive(true);
                    winLevels = false;
                    bannerV.Hide();
                }
                
            }
        }
    }
}
