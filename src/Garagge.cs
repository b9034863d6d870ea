/*
 * Runs a garage screen with Unity's immediate-mode GUI. The player pages through 29 cars, buys
 * them with saved money and picks one, then chooses a season and loads a level. When the saved
 * reclama flag is 1, Google Mobile Ads banners and interstitials are shown. Start reads money, the
 * chosen car and the kupit ownership flags from PlayerPrefs; OnGUI redraws everything on every
 * call and keeps sw, select and money in fields until Save writes them back. Paging sets state to
 * 1, which makes the matching car block swap the 3D model once. Leaving runs through load 0 → 1
 * (season choice) → 2 (loading countdown), or through the separate loadBon countdown that ends in
 * scene 3.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;

public class Garagge : MonoBehaviour {


/// <summary>
/// Created by RequestBanner only when reclama is 1, so every use of it in OnGUI sits behind the
/// same reclama check.
/// </summary>
private BannerView bannerView;

private AdRequest requestBanner;

/// <summary>
/// Full-screen ad loaded in Start when reclama is 1. ShowInterstitial offers it just before the
/// bonus or level countdown changes scene, and OnDestroy releases it.
/// </summary>
private InterstitialAd interstitial;






//Переменные для рекламы -----------------------------------------



public int Lang = 1;
/// <summary>
/// Styles assigned in the inspector. OnGUI overwrites the font sizes of GarageButtton, Mony, TTX,
/// cena, vibran and carfont on every call from Screen.height, so only their other settings come
/// from the inspector. bonus1 and bonus2 are drawn by Lang.
/// </summary>
public GUIStyle LeftCar;
public GUIStyle RightCar;
public GUIStyle TTX;
public GUIStyle GarageButtton;
public GUIStyle Mony;
public GUIStyle cena;
public GUIStyle vibran;
public GUIStyle carfont;
public GUIStyle bonus1;
public GUIStyle bonus2;

/// <summary>
/// Backgrounds for the top band, the thin stripe under it, the three stat cells and the bottom
/// strip. OnGUI wraps each one in a fresh label-based GUIStyle.
/// </summary>
public Texture2D FonMarka;
public Texture2D FonStroka;
public Texture2D FonTTX;
public Texture2D FonBlack;

/// <summary>
/// Each carN prefab pairs with CarMarkaN, the logo drawn in the header when sw equals N. The
/// previous model is found by the tag Gar, so it is only removed when the prefab carries that tag.
/// </summary>
public GameObject car1;
public Texture2D CarMarka1;
public GameObject car2;
public Texture2D CarMarka2;
public GameObject car3;
public Texture2D CarMarka3;
public GameObject car4;
public Texture2D CarMarka4;
public GameObject car5;
public Texture2D CarMarka5;
public GameObject car6;
public Texture2D CarMarka6;
public GameObject car7;
public Texture2D CarMarka7;
public GameObject car8;
public Texture2D CarMarka8;
public GameObject car9;
public Texture2D CarMarka9;
public GameObject car10;
public Texture2D CarMarka10;
public GameObject car11;
public Texture2D CarMarka11;
public GameObject car12;
public Texture2D CarMarka12;
public GameObject car13;
public Texture2D CarMarka13;
public GameObject car14;
public Texture2D CarMarka14;
public GameObject car15;
public Texture2D CarMarka15;
public GameObject car16;
public Texture2D CarMarka16;
public GameObject car17;
public Texture2D CarMarka17;
public GameObject car18;
public Texture2D CarMarka18;
public GameObject car19;
public Texture2D CarMarka19;
public GameObject car20;
public Texture2D CarMarka20;
public GameObject car21;
public Texture2D CarMarka21;
public GameObject car22;
public Texture2D CarMarka22;
public GameObject car23;
public Texture2D CarMarka23;
public GameObject car24;
public Texture2D CarMarka24;
public GameObject car25;
public Texture2D CarMarka25;
public GameObject car26;
public Texture2D CarMarka26;
public GameObject car27;
public Texture2D CarMarka27;
public GameObject car28;
public Texture2D CarMarka28;
public GameObject car29;
public Texture2D CarMarka29;




/// <summary>
/// Index of the car on display, kept in 1..29 by the wrap in OnGUI. It starts from the saved select
/// value and is not written by Save.
/// </summary>
public int sw;
/// <summary>
/// Stats of the displayed car. The active car block rewrites them on every OnGUI call, and the
/// bottom strip prints them with the localized unit strings.
/// </summary>
private int MaxSpeed;
private float Razgon;
private int Massa;
private string carname;
/// <summary>
/// Price of the displayed car. It is set back to 0 for owned or free cars, which hides the price
/// label in the top left.
/// </summary>
private int price;
/// <summary>
/// Player balance, read from and written to the money key. Within this class only a purchase
/// changes it.
/// </summary>
public int money;
/// <summary>
/// Starts at 1 so the first OnGUI call spawns the model of the saved car. The arrows set it again,
/// and the car block clears it after the swap so the model is not recreated every call.
/// </summary>
private int state =1;
/// <summary>
/// The car the player has chosen, saved under the select key. Buying a car also selects it, and
/// Next only proceeds while it is above 0.
/// </summary>
private int select;

/// <summary>
/// Ownership flags read from the kupitN keys, where 1 means owned. The number in a name is not the
/// car index; each paid car block checks its own flag, e.g. car 5 uses kupit2 and car 6 uses
/// kupit8.
/// </summary>
private int kupit2;
private int kupit3;
private int kupit4;
private int kupit5;
private int kupit6;
private int kupit7;
private int kupit8;
private int kupit9;
private int kupit10;
private int kupit11;
private int kupit12;
private int kupit13;
private int kupit14;
private int kupit15;
private int kupit16;
private int kupit17;
private int kupit18;
private int kupit19;
private int kupit20;
private int kupit21;
private int kupit22;
private int kupit23;
private int kupit24;
private int kupit25;
private int kupit26;

/// <summary>
/// Raised by a Pay click the balance cannot cover. After the car blocks it becomes a 2-unit timerok
/// countdown and is cleared in the same call.
/// </summary>
private bool Nishebrod;
private float timerok;

/// <summary>
/// Leftward shift of the money label as a fraction of screen width. It grows by 0.019 for each
/// digit after the first.
/// </summary>
private float korrect;

/// <summary>
/// Ad switch from the reclama key. Only the value 1 enables requesting, showing, hiding and
/// destroying ads.
/// </summary>
private int reclama;

/// <summary>
/// Full-screen backgrounds for the bonus transition: Bon1 with Lang 1, Bon2 with Lang 2.
/// </summary>
public Texture2D BackgroundBon1;
public Texture2D BackgroundBon2;
/// <summary>
/// Set by either bonus button. While true, the bonus overlay is drawn over everything else and its
/// countdown runs until scene 3 loads.
/// </summary>
private bool loadBon;

/// <summary>
/// Loading screens: Load1 is for Level 2 and Load2 for Level 4, with the Eng variants used when
/// Lang is 2.
/// </summary>
public Texture2D BackgroundLoad1;
public Texture2D BackgroundLoad1Eng;
public Texture2D BackgroundLoad2;
public Texture2D BackgroundLoad2Eng;

/// <summary>
/// FonLev backs the season overlay; Summer and Winter are the backgrounds of its two buttons.
/// </summary>
public Texture2D FonLev;
public Texture2D Summer;
public Texture2D Winter;
/// <summary>
/// Countdown shared by the bonus transition and the level loading screen. Both set it to 4 and
/// subtract Time.fixedDeltaTime per OnGUI call, and the scene changes once it drops below 0.
/// </summary>
private float timerLoad;
/// <summary>
/// Exit flow state: 0 is the garage, 1 the season overlay, 2 the loading screen.
/// </summary>
private int load;
/// <summary>
/// Scene index chosen on the season overlay, 2 for summer and 4 for winter, later passed to
/// Application.LoadLevel.
/// </summary>
private int Level;





/// <summary>
/// Localized captions, assigned at the end of every OnGUI call for Lang 1 or 2. Widgets drawn
/// earlier in the next call read them.
/// </summary>
private string Select;
private string Selected;
private string Pay;
private string Menu;
private string Next;
private string bomzh;
private string Speed;
private string Accel;
private string Mass;
private string summer;
private string winter;
private string kmh;
private string sec;
private string kg;
private string Price;








	/// <summary>
	/// Loads saved state before the first OnGUI call. Missing keys read as 0, except select, which
	/// defaults to 2, so a fresh save opens on car 2 with it chosen and nothing bought.
	/// </summary>
	void Start () {
	
		Lang = PlayerPrefs.GetInt ("language");
		
		reclama = PlayerPrefs.GetInt ("reclama");
		
		
		// Ads are requested up front only when reclama is 1. The banner then loads at the top, but
		// the garage state hides it on every call until the season overlay shows it.
		if (reclama == 1) {
			RequestBanner();
			RequestInterstitial();
		}
		
		
		load = 0;
		
		
		
		money = PlayerPrefs.GetInt ("money");
		
		// sw and select both come from the same key, so the garage opens on the car the player
		// last chose.
		sw = PlayerPrefs.GetInt ("select",2);
		select = PlayerPrefs.GetInt ("select",2);
		
		// Each flag is 0 until bought and 1 afterwards. Save writes back to the same keys, so
		// adding a flag means touching both methods.
		kupit2 = PlayerPrefs.GetInt ("kupit2");
		kupit3 = PlayerPrefs.GetInt ("kupit3");
		kupit4 = PlayerPrefs.GetInt ("kupit4");
		kupit5 = PlayerPrefs.GetInt ("kupit5");
		kupit6 = PlayerPrefs.GetInt ("kupit6");
		kupit7 = PlayerPrefs.GetInt ("kupit7");
		kupit8 = PlayerPrefs.GetInt ("kupit8");
		kupit9 = PlayerPrefs.GetInt ("kupit9");
		kupit10 = PlayerPrefs.GetInt ("kupit10");
		kupit11 = PlayerPrefs.GetInt ("kupit11");
		kupit12 = PlayerPrefs.GetInt ("kupit12");
		kupit13 = PlayerPrefs.GetInt ("kupit13");
		kupit14 = PlayerPrefs.GetInt ("kupit14");
		kupit15 = PlayerPrefs.GetInt ("kupit15");
		kupit16 = PlayerPrefs.GetInt ("kupit16");
		kupit17 = PlayerPrefs.GetInt ("kupit17");
		kupit18 = PlayerPrefs.GetInt ("kupit18");
		kupit19 = PlayerPrefs.GetInt ("kupit19");
		kupit20 = PlayerPrefs.GetInt ("kupit20");
		kupit21 = PlayerPrefs.GetInt ("kupit21");
		kupit22 = PlayerPrefs.GetInt ("kupit22");
		kupit23 = PlayerPrefs.GetInt ("kupit23");
		kupit24 = PlayerPrefs.GetInt ("kupit24");
		kupit25 = PlayerPrefs.GetInt ("kupit25");
		kupit26 = PlayerPrefs.GetInt ("kupit26");
		
				
	}
	
	
	
	
	/// <summary>
	/// Called several times per frame by Unity. It draws the garage, handles clicks, keeps the
	/// model in step with sw and drives the exit countdowns. Later boxes cover earlier ones, so the
	/// bonus, season and loading overlays drawn near the end sit on top of the garage.
	/// </summary>
	void OnGUI () {

		GUIStyle Small = new GUIStyle(GUI.skin.label);
		Small.normal.background = FonBlack;
		GUI.Box(new Rect(0,0,Screen.width,Screen.height * 0.07f)," ");
		
		GUI.Box(new Rect(0,0,Screen.width,Screen.height * 0.07f)," ");
		
		// The bottom strip runs from -0.1 to 1.1 of the screen width, so its edges fall outside
		// the view, and it covers the lowest 20.5% of the height.
		GUI.Box(new Rect(Screen.width * -0.1f,Screen.height * (1 - 0.205f),Screen.width * 1.2f,Screen.height * 0.21f)," ",Small);
		
		
		// Header band from 7% to 26% of the height, where the logo and carname are drawn.
		GUIStyle Marka = new GUIStyle(GUI.skin.label);
		Marka.normal.background = FonMarka;
		GUI.Box(new Rect(0,Screen.height * 0.07f,Screen.width,Screen.height * 0.19f)," ",Marka);
		
		GUIStyle Stroka = new GUIStyle(GUI.skin.label);
		Stroka.normal.background = FonStroka;
		GUI.Box(new Rect(0,Screen.height * 0.245f,Screen.width,Screen.height * 0.02f)," ",Stroka);	
		
		GUIStyle TTXfon = new GUIStyle(GUI.skin.label);
		TTXfon.normal.background = FonTTX;
		// Three stat cells at thirds of the width, each 34% wide, so neighbours overlap by 1% of
		// the width. The first one starts at x = 0.1 pixels, not at a fraction of the width.
		GUI.Box(new Rect(0.1f,Screen.height * (1 - 0.205f),Screen.width * 0.34f,Screen.height * 0.066f)," ",TTXfon);	
		GUI.Box(new Rect(Screen.width * 0.33f,Screen.height * (1 - 0.205f),Screen.width * 0.34f,Screen.height * 0.066f)," ",TTXfon);	
		GUI.Box(new Rect(Screen.width * 0.66f,Screen.height * (1 - 0.205f),Screen.width * 0.34f,Screen.height * 0.066f)," ",TTXfon);		
				
		
		
		// Font sizes follow screen height. On a 1080-pixel-high screen, GarageButtton and vibran
		// get (int)(1080/13.4) = 80, Mony and cena get 61, TTX gets 53 and carfont gets 105.
		float fnt = Screen.height;
		GarageButtton.fontSize = (int)(fnt/13.4f);
		Mony.fontSize = (int)(fnt/17.5f);
		TTX.fontSize = (int)(fnt/20.3f);
		cena.fontSize = (int)(fnt/17.5f);
		vibran.fontSize = (int)(fnt/13.4f);
		carfont.fontSize = (int)(fnt/10.2f);
		
		
		
		// Next saves and opens the season overlay by setting load to 1. timerLoad is primed to 4
		// here, but it only counts down once load reaches 2.
		if (GUI.Button(new Rect(Screen.width * 0.6665f,Screen.height * 0.86f,Screen.width * 0.334f,Screen.height * 0.14f), Next, GarageButtton)) {
			if (select >0) {
				Save();
				timerLoad = 4;
				load = 1;
			}
		}
		
		
		
		// Saves before loading scene 0, so purchases and the selection are written before the
		// scene change.
		if (GUI.Button(new Rect(0,Screen.height * 0.86f,Screen.width * 0.334f,Screen.height * 0.14f),Menu,GarageButtton)) {
			Save ();	
			
			Application.LoadLevel (0);
		}
		
		// The arrows move sw by one and set state, so the car block below replaces the model in
		// this same call.
		if (GUI.Button(new Rect(Screen.width * 0.025f, Screen.height * 0.35f, Screen.width * 0.13f, Screen.height * 0.34f)," ",LeftCar)) {
			sw--;
			state = 1;
		}
		if (GUI.Button(new Rect(Screen.width * 0.84f, Screen.height * 0.35f, Screen.width * 0.13f, Screen.height * 0.34f)," ",RightCar)) {
			sw++;
			state = 1;
		}
		
		// Wraps the index before the car blocks run. Stepping right from 29 gives 30, which lands
		// on 1; stepping left from 1 gives 0, which lands on 29.
		if(sw > 29) {sw = 1;}
		if(sw < 1) {sw = 29;}
		
		// Every car block follows one pattern: swap the model when state is 1, set stats and
		// price, draw the middle bottom button (Pay, Select or Selected), then draw the logo and
		// set carname. Car 1 is free, so it has only the select step.
		if (sw == 1) {
			// Destroys whatever object has the tag Gar, then spawns this car's prefab.
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car1);	
				state = 0;
			}
			
			MaxSpeed = 138;
			Razgon = 23;
			Massa = 2060;
			price = 0;
			// For a free car the middle button reads Select until the car is chosen. Pressing it
			// only changes select in memory; Save writes it on leaving.
			if (select != 1) {
			 if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
				select = 1;
				
			}
		  }
			// The Selected button uses the vibran style and its click result is ignored, so it
			// acts as a status label.
			if (select == 1) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			
			GUIStyle Gazel = new GUIStyle(GUI.skin.label);
			Gazel.normal.background = CarMarka1;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Gazel);
			carname = "Gazelle  ";
		}
		
		
		// Car 2 is the default pick for a new save and is free like car 1.
		if (sw == 2) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car2);	
				state = 0;
			}
			
			MaxSpeed = 148;
			Razgon = 19;
			Massa = 1600;
			price = 0;
			if (select != 2) {
			 if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
				select = 2;
				
			}
		  }
			if (select == 2) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			
			GUIStyle A31029 = new GUIStyle(GUI.skin.label);
			A31029.normal.background = CarMarka2;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",A31029);
			carname = "31029  ";
		}		
		if (sw == 3) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car3);	
				state = 0;
			}
			
			MaxSpeed = 150;
			Razgon = 19;
			Massa = 2125;
			price = 0;
			if (select != 3) {
			 if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
				select = 3;
				
			}
		  }
			if (select == 3) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			GUIStyle Patriot = new GUIStyle(GUI.skin.label);
			Patriot.normal.background = CarMarka3;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Patriot);
			carname = "Patriot";
		}
		if (sw == 4) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car4);	
				state = 0;
			}
			
			MaxSpeed = 150;
			Razgon = 13;
			Massa = 790;
			price = 0;
			if (select != 4) {
			 if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
				select = 4;
				
			}
		  }
			if (select == 4) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			GUIStyle Moskvich = new GUIStyle(GUI.skin.label);
			Moskvich.normal.background = CarMarka4;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Moskvich);
			carname = "107           ";
		}
		// Car 5 is the first paid car and is gated by kupit2. The same pattern repeats through car
		// 29 with a different flag each time, except for the free cars 18 and 22.
		if (sw == 5) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car5);	
				state = 0;
			}
			
			MaxSpeed = 156;
			Razgon = 15;
			Massa = 1060;
			price = 200;
			// While the car is not owned, the middle slot shows Pay. Clicking with enough money
			// sets the flag, selects the car and deducts price; e.g. 500 money on this 200 car
			// leaves 300.
			if (kupit2 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {
						kupit2 = 1;
						select = 5;
						money = money - price;
					}
					// The flag check stops the message after a purchase that uses the whole
					// balance. With 200 money on a 200 car, money becomes 0, which is below price,
					// but kupit2 is already 1.
					if (money < price && kupit2 != 1) {Nishebrod = true;}
					
				}
			}
			
			// Once the car is owned, price drops to 0 to hide the price label. A purchase made in
			// this same call already shows Selected, because select was set above.
			if (kupit2 == 1) {price = 0;
				if (select != 5) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 5;	
				}
			    }
				if (select == 5) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle viaz = new GUIStyle(GUI.skin.label);
			viaz.normal.background = CarMarka5;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",viaz);
			carname = "2107";
		}
		// Car 6 is tied to kupit8. The flags do not follow car order, so a new paid car needs its
		// own flag field, loaded in Start and written in Save.
		if (sw == 6) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car6);	
				state = 0;
			}
			
			MaxSpeed = 170;
			Razgon = 13;
			Massa = 940;
			price = 300;
			if (kupit8 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {
						kupit8 = 1;
						select = 6;
						money = money - price;
					}
					if (money < price && kupit8 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit8 == 1) {price = 0;
				if (select != 6) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 6;	
				}
			    }
				if (select == 6) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			
			GUIStyle D2109 = new GUIStyle(GUI.skin.label);
			D2109.normal.background = CarMarka6;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",D2109);
			carname = "2109";
		}
		// Car 7 shares car 6's stats and price but has its own flag, kupit24, so owning one does
		// not unlock the other.
		if (sw == 7) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car7);	
				state = 0;
			}
			
			MaxSpeed = 170;
			Razgon = 13;
			Massa = 940;
			price = 300;
			if (kupit24 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {
						kupit24 = 1;
						select = 7;
						money = money - price;
					}
					if (money < price && kupit24 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit24 == 1) {price = 0;
				if (select != 7) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 7;	
				}
			    }
				if (select == 7) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle D2114 = new GUIStyle(GUI.skin.label);
			D2114.normal.background = CarMarka7;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",D2114);
			carname = "2114";
		}
		if (sw == 8) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car8);	
				state = 0;
			}
			
			MaxSpeed = 180;
			Razgon = 12;
			Massa = 1200;
			price = 380;
			if (kupit18 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {
						kupit18 = 1;
						select = 8;
						money = money - price;
					}
					if (money < price && kupit18 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit18 == 1) {price = 0;
				if (select != 8) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 8;	
				}
			    }
				if (select == 8) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle D2112 = new GUIStyle(GUI.skin.label);
			D2112.normal.background = CarMarka8;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",D2112);
			carname = "2112";
		}
		if (sw == 9) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car9);	
				state = 0;
			}
			
			MaxSpeed = 180;
			Razgon = 12;
			Massa = 1200;
			price = 400;
			if (kupit9 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {
						kupit9 = 1;
						select = 9;
						money = money - price;
					}
					if (money < price && kupit9 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit9 == 1) {price = 0;
				if (select != 9) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 9;	
				}
			    }
				if (select == 9) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle Priora = new GUIStyle(GUI.skin.label);
			Priora.normal.background = CarMarka9;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Priora);
			carname = "Priora";
		}
		if (sw == 10) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car10);	
				state = 0;
			}
			
			MaxSpeed = 180;
			// A fractional acceleration such as 12.5 prints as 12.5 in the stat strip, while whole
			// values such as 19 print without a decimal point.
			Razgon = 12.5f;
			Massa = 1600;
			price = 480;
			if (kupit13 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {kupit13 = 1;
						select = 10;
						money = money - price;
					}
					if (money < price && kupit13 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit13 == 1) {price = 0;
				if (select != 10) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 10;	
				}
			    }
				if (select == 10) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle A31 = new GUIStyle(GUI.skin.label);
			A31.normal.background = CarMarka10;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",A31);
			carname = "3110    ";
		}
		if (sw == 11) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car11);	
				state = 0;
			}
			
			MaxSpeed = 180;
			Razgon = 12.5f;
			Massa = 1600;
			price = 480;
			if (kupit20 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {
						kupit20 = 1;
						select = 11;
						money = money - price;
					}
					if (money < price && kupit20 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit20 == 1) {price = 0;
				if (select != 11) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 11;	
				}
			    }
				if (select == 11) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle A3102 = new GUIStyle(GUI.skin.label);
			A3102.normal.background = CarMarka11;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",A3102);
			carname = "3102    ";
		}
		if (sw == 12) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car12);	
				state = 0;
			}
			
			MaxSpeed = 180;
			Razgon = 12;
			Massa = 1600;
			price = 560;
			if (kupit3 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {
						kupit3 = 1;
						select = 12;
						money = money - price;
					}
					if (money < price && kupit3 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit3 == 1) {price = 0;
				if (select != 12) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 12;	
				}
			    }
				if (select == 12) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle A31105 = new GUIStyle(GUI.skin.label);
			A31105.normal.background = CarMarka12;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",A31105);
			carname = "31105  ";
		}
		if (sw == 13) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car13);	
				state = 0;
			}
			
			MaxSpeed = 185;
			Razgon = 11;
			Massa = 1200;
			price = 820;
			if (kupit4 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					// The inner kupit4 check repeats the outer one, so the purchase works exactly
					// as in the single-check blocks. Later paid blocks from here on mostly share
					// this form.
					if (money >= price) {if (kupit4 != 1) {kupit4 = 1;
						select = 13;
						money = money - price;
					}}
					if (money < price && kupit4 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit4 == 1) {price = 0;
				if (select != 13) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 13;	
				}
			    }
				if (select == 13) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle Passat = new GUIStyle(GUI.skin.label);
			Passat.normal.background = CarMarka13;
			// This logo box sits at 8.3% of the height instead of 8%, a per-car offset that a few
			// later blocks reuse.
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.083f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Passat);
			carname = " Passat B3";
		}
		if (sw == 14) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car14);	
				state = 0;
			}
			
			MaxSpeed = 198;
			Razgon = 11;
			Massa = 1270;
			price = 840;
			if (kupit26 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {if (kupit26 != 1) {kupit26 = 1;
						select = 14;
						money = money - price;
					}}
					if (money < price && kupit26 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit26 == 1) {price = 0;
				if (select != 14) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 14;	
				}
			    }
				if (select == 14) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle A3180 = new GUIStyle(GUI.skin.label);
			A3180.normal.background = CarMarka14;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.083f, Screen.width * 0.13f, Screen.height * 0.15f)," ",A3180);
			carname = "80 B4 ";
		}
		
		
		if (sw == 15) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car15);	
				state = 0;
			}
			
			MaxSpeed = 177;
			Razgon = 10.7f;
			Massa = 1125;
			price = 890;
			if (kupit25 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {
						kupit25 = 1;
						select = 15;
						money = money - price;
					}
					if (money < price && kupit25 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit25 == 1) {price = 0;
				if (select != 15) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 15;	
				}
			    }
				if (select == 15) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle Logan = new GUIStyle(GUI.skin.label);
			Logan.normal.background = CarMarka15;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Logan);
			carname = "Logan   ";
		}
		if (sw == 16) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car16);	
				state = 0;
			}
			
			MaxSpeed = 191;
			Razgon = 10.4f;
			Massa = 1175;
			price = 900;
			if (kupit19 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {
						kupit19 = 1;
						select = 16;
						money = money - price;
					}
					if (money < price && kupit19 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit19 == 1) {price = 0;
				if (select != 16) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 16;	
				}
			    }
				if (select == 16) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle Polo = new GUIStyle(GUI.skin.label);
			Polo.normal.background = CarMarka16;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Polo);
			carname = "Polo";
		}
		if (sw == 17) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car17);	
				state = 0;
			}
			
			MaxSpeed = 200;
			Razgon = 9.5f;
			Massa = 1325;
			price = 1000;
			if (kupit16 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {
						kupit16 = 1;
						select = 17;
						money = money - price;
					}
					if (money < price && kupit16 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit16 == 1) {price = 0;
				if (select != 17) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 17;	
				}
			    }
				if (select == 17) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle Lantsr = new GUIStyle(GUI.skin.label);
			Lantsr.normal.background = CarMarka17;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Lantsr);
			carname = "Lancer X";
		}
		if (sw == 18) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car18);	
				state = 0;
			}
			
			// Car 18 is free like cars 1 to 4 and 22: price 0, no ownership flag, only Select and
			// Selected.
			MaxSpeed = 208;
			Razgon = 9.2f;
			Massa = 2435;
			price = 0;
			if (select != 18) {
			 if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
				select = 18;
				
			}
		  }
			if (select == 18) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			
			GUIStyle RangeRover = new GUIStyle(GUI.skin.label);
			RangeRover.normal.background = CarMarka18;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.083f, Screen.width * 0.13f, Screen.height * 0.15f)," ",RangeRover);
			carname = " Range Rover";
		}		
		
		if (sw == 19) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car19);	
				state = 0;
			}
			
			MaxSpeed = 233;
			Razgon = 7.3f;
			Massa = 1350;
			price = 1100;
			if (kupit11 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {if (kupit11 != 1) {kupit11 = 1;
						select = 19;
						money = money - price;
					}}
					if (money < price && kupit11 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit11 == 1) {price = 0;
				if (select != 19) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 19;	
				}
			    }
				if (select == 19) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle Skoda7 = new GUIStyle(GUI.skin.label);
			Skoda7.normal.background = CarMarka19;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.083f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Skoda7);
			carname = " Octavia A7";
		}
		if (sw == 20) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car20);	
				state = 0;
			}
			
			MaxSpeed = 250;
			Razgon = 6.6f;
			Massa = 2700;
			price = 1400;
			if (kupit10 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {if (kupit10 != 1) {kupit10 = 1;
						select = 20;
						money = money - price;
					}}
					if (money < price && kupit10 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit10 == 1) {price = 0;
				if (select != 20) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 20;	
				}
			    }
				if (select == 20) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle s600 = new GUIStyle(GUI.skin.label);
			s600.normal.background = CarMarka20;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.083f, Screen.width * 0.13f, Screen.height * 0.15f)," ",s600);
			carname = "S 600";
		}
		
		if (sw == 21) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car21);	
				state = 0;
			}
			
			MaxSpeed = 232;
			Razgon = 6.7f;
			Massa = 1050;
			price = 1500;
			if (kupit12 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {
						kupit12 = 1;
						select = 21;
						money = money - price;
					}
					if (money < price && kupit12 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit12 == 1) {price = 0;
				if (select != 21) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 21;	
				}
			    }
				if (select == 21) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle Honda6 = new GUIStyle(GUI.skin.label);
			Honda6.normal.background = CarMarka21;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Honda6);
			carname = " Civic VI";
		}
		
		if (sw == 22) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car22);	
				state = 0;
			}
			
			// Car 22 is free as well, so it never shows a price or a Pay button.
			MaxSpeed = 230;
			Razgon = 5.8f;
			Massa = 1860;
			price = 0;
			if (select != 22) {
			 if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
				select = 22;
				
			}
		  }
			if (select == 22) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			
			GUIStyle Antigelik = new GUIStyle(GUI.skin.label);
			Antigelik.normal.background = CarMarka22;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.083f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Antigelik);
			carname = "Antigelic";
		}
		
		if (sw == 23) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car23);	
				state = 0;
			}
			
			MaxSpeed = 195;
			Razgon = 6.1f;
			Massa = 1490;
			price = 1700;
			// Car 23 is gated by kupit5 and is bought only when the balance is at least 1700; e.g.
			// 1650 money raises the warning instead.
			if (kupit5 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {if (kupit5 != 1) {kupit5 = 1;
						select = 23;
						money = money - price;
					}}
					if (money < price && kupit5 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit5 == 1) {price = 0;
				if (select != 23) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 23;	
				}
			    }
				if (select == 23) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle MarkII = new GUIStyle(GUI.skin.label);
			MarkII.normal.background = CarMarka23;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",MarkII);
			carname = " Mark II";
		}
		if (sw == 24) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car24);	
				state = 0;
			}
			
			MaxSpeed = 255;
			Razgon = 5.8f;
			Massa = 1495;
			price = 1800;
			if (kupit22 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {if (kupit22 != 1) {kupit22 = 1;
						select = 24;
						money = money - price;
					}}
					if (money < price && kupit22 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit22 == 1) {price = 0;
				if (select != 24) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {select = 24;	
				}
			    }
				if (select == 24) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle STI = new GUIStyle(GUI.skin.label);
			STI.normal.background = CarMarka24;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",STI);
			carname = " WRX STI";
		}
		
		
		if (sw == 25) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car25);	
				state = 0;
			}
			
			MaxSpeed = 250;
			Razgon = 4.9f;
			Massa = 2580;
			price = 2000;
			if (kupit17 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {if (kupit17 != 1) {kupit17 = 1;
						select = 25;
						money = money - price;
					}}
					if (money < price && kupit17 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit17 == 1) {price = 0;
				if (select != 25) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 25;	
				}
			    }
				if (select == 25) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle Mercedes = new GUIStyle(GUI.skin.label);
			Mercedes.normal.background = CarMarka25;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Mercedes);
			carname = "GL 63  ";
		}
		
		if (sw == 26) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car26);	
				state = 0;
			}
			
			MaxSpeed = 250;
			Razgon = 4.8f;
			Massa = 1655;
			price = 2400;
			if (kupit6 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {if (kupit6 != 1) {kupit6 = 1;
						select = 26;
						money = money - price;
					}}
					if (money < price && kupit6 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit6 == 1) {price = 0;
				if (select != 26) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 26;	
				}
			    }
				if (select == 26) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle BMW = new GUIStyle(GUI.skin.label);
			BMW.normal.background = CarMarka26;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",BMW);
			carname = "М3 e92";
		}
		
		
		if (sw == 27) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car27);	
				state = 0;
			}
			
			MaxSpeed = 250;
			Razgon = 3.9f;
			Massa = 1800;
			price = 3200;
			if (kupit21 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {if (kupit21 != 1) {kupit21 = 1;
						select = 27;
						money = money - price;
					}}
					if (money < price && kupit21 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit21 == 1) {price = 0;
				if (select != 27) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 27;	
				}
			    }
				if (select == 27) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle C63s = new GUIStyle(GUI.skin.label);
			C63s.normal.background = CarMarka27;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",C63s);
			carname = " c63s coupe";
		}
		
		
		if (sw == 28) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car28);	
				state = 0;
			}
			
			MaxSpeed = 306;
			Razgon = 3.8f;
			Massa = 1995;
			price = 3400;
			if (kupit23 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {if (kupit23 != 1) {kupit23 = 1;
						select = 28;
						money = money - price;
					}}
					if (money < price && kupit23 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit23 == 1) {price = 0;
				if (select != 28) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 28;	
				}
			    }
				if (select == 28) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle Panamera = new GUIStyle(GUI.skin.label);
			Panamera.normal.background = CarMarka28;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Panamera);
			carname = "Panamera";
		}
		
		if (sw == 29) {
			if (state == 1) {Destroy(GameObject.FindWithTag("Gar"));
				Instantiate(car29);	
				state = 0;
			}
			
			// Car 29 is the last index. Stepping past it wraps to car 1 through the check above
			// the blocks.
			MaxSpeed = 325;
			Razgon = 3.8f;
			Massa = 1723;
			price = 3600;
			if (kupit7 != 1) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Pay, GarageButtton)) {
					if (money >= price) {if (kupit7 != 1) {kupit7 = 1;
						select = 29;
						money = money - price;
					}}
					if (money < price && kupit7 != 1) {Nishebrod = true;}
					
				}
			}
			
			if (kupit7 == 1) {price = 0;
				if (select != 29) {
				if (GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Select, GarageButtton)) {
					select = 29;	
				}
			    }
				if (select == 29) { GUI.Button(new Rect(Screen.width * 0.33f, Screen.height * 0.86f, Screen.width * 0.34f, Screen.height * 0.14f), Selected, vibran);}
			}
			
			GUIStyle Shelbi = new GUIStyle(GUI.skin.label);
			Shelbi.normal.background = CarMarka29;
			GUI.Box(new Rect(Screen.width * 0.28f, Screen.height * 0.08f, Screen.width * 0.13f, Screen.height * 0.15f)," ",Shelbi);
			carname = "Shelby";
		}
		
		//ненашеброда
				
		if (Nishebrod == true) {
		// A Pay click that cannot be covered restarts the 2-unit timer and clears the flag, so
		// another click while the message shows just restarts it.
		timerok = 2;
		Nishebrod = false;
		}
		
		// timerok drops by Time.fixedDeltaTime on each OnGUI call, not by elapsed time. With a
		// 0.02 step the message lasts 100 calls, and Unity makes more than one OnGUI call per
		// frame.
		if (timerok > 0) {
			GUI.Label(new Rect(Screen.width * 0.35f,Screen.height * 0.465f,Screen.width * 0.3f,Screen.height * 0.08f), bomzh, carfont);
			timerok -= Time.fixedDeltaTime;
		}
						
		// Each stat prints as caption + value + unit; e.g. car 2 with Lang 2 gives "Speed: 148
		// km/h". The 100×20 rects are fixed in pixels, unlike the surrounding layout.
		GUI.Label(new Rect(Screen.width * 0.35f, Screen.height * (1 - 0.205f), 100, 20), Speed + MaxSpeed + kmh, TTX);
		GUI.Label(new Rect(Screen.width * 0.68f, Screen.height * (1 - 0.205f), 100, 20), Accel + Razgon + sec, TTX);
		GUI.Label(new Rect(Screen.width * 0.015f, Screen.height * (1 - 0.205f), 100, 20), Mass + Massa + kg, TTX);
		// carname is drawn in the header next to the logo; any spaces inside it are part of the
		// drawn text.
		GUI.Label(new Rect(Screen.width * 0.46f, Screen.height * 0.065f, Screen.width * 0.16f, Screen.height * 0.18f), carname, carfont);
		
		// Picks the shift by digit count. Money of 450 has three digits, so korrect is 0.038 and
		// the label starts at 0.92 − 0.038 = 0.882 of the width; zero or negative money gets 0.
		if (money < 10) {korrect = 0;}
		if (money > 9 && money < 100) {korrect= 0.019f;}
		if (money > 99 && money < 1000) {korrect = 0.038f;}
		if (money > 999 && money < 10000) {korrect = 0.057f;}
		if (money > 9999 && money < 100000) {korrect = 0.076f;}
		if (money > 99999 && money < 1000000) {korrect = 0.095f;}
		if (money > 999999 && money < 10000000) {korrect = 0.114f;}
		if (money > 9999999 && money < 100000000) {korrect = 0.133f;}
		if (money > 99999999) {korrect = 0.152f;}
		
		
		// Only a paid car that is not yet owned keeps a price above 0, so only such cars show this
		// label.
		if (price > 0) {
			GUI.Label(new Rect(2, Screen.height * 0.008f, Screen.height * 0.24f, Screen.height * 0.05f), Price + price, cena);
		}
		
		
		// The five leading spaces are part of the label text and move the digits right within the
		// rect.
		GUI.Label(new Rect(Screen.width * (0.92f - korrect), Screen.height * 0.008f, Screen.height * 0.24f, Screen.height * 0.05f),"     " + money, Mony);
		
		// Bonus button. Only Lang 1 or 2 draws one, using bonus1 or bonus2 art. Clicking saves,
		// primes timerLoad to 4 and turns on the overlay below.
		if (Lang == 1){
			if (GUI.Button(new Rect(Screen.width * 0.664f, Screen.height * 0.27f, Screen.width * 0.335f, Screen.height * 0.108f)," ",bonus1)) {
			loadBon = true;
			timerLoad = 4;
			Save();
			}
		}
		
		if (Lang == 2){
			if (GUI.Button(new Rect(Screen.width * 0.664f, Screen.height * 0.27f, Screen.width * 0.335f, Screen.height * 0.108f)," ",bonus2)) {
			loadBon = true;
			timerLoad = 4;
			Save();
			}
		}
		
		// Covers the whole screen with the language's bonus background on every call. Nothing in
		// the garage is drawn over it after this point.
		if (loadBon){
			GUIStyle Bon = new GUIStyle(GUI.skin.label);
			if (Lang == 1) {Bon.normal.background = BackgroundBon1;} 
			if (Lang == 2) {Bon.normal.background = BackgroundBon2;} 
			GUI.Box(new Rect(0,0,Screen.width,Screen.height)," ", Bon);
			
			if (timerLoad > 0) {
			timerLoad -=  Time.fixedDeltaTime;
			}
			
			// Starting from 4 and losing 0.02 per call, the timer goes negative after about 200
			// OnGUI calls. The interstitial is offered first, then scene 3 loads.
			if (timerLoad < 0) {
					if (reclama == 1) {
						ShowInterstitial();
					}
				Application.LoadLevel (3);
			}

		}
		
		// In the garage state the banner is hidden on every call, so it appears only on the season
		// overlay.
		if (load == 0) {
			if (reclama == 1) {
				bannerView.Hide();	
			}
		}
		
		// Season overlay over the garage. Both buttons carry their season art with a white caption
		// at the bottom, sized to a nineteenth of the screen height.
		if (load == 1) {
		
			GUIStyle FonLevel = new GUIStyle(GUI.skin.label);
			FonLevel.normal.background = FonLev;
			GUI.Box(new Rect(0,0,Screen.width,Screen.height)," ",FonLevel);
		
			GUIStyle sum = new GUIStyle(GUI.skin.label);
			sum.normal.background = Summer;
			sum.fontSize = (int)(fnt/19);
			sum.normal.textColor = Color.white;
			sum.alignment = TextAnchor.LowerCenter;
		
			GUIStyle win = new GUIStyle(GUI.skin.label);
			win.normal.background = Winter;
			win.fontSize = (int)(fnt/19);
			win.normal.textColor = Color.white;
			win.alignment = TextAnchor.LowerCenter;
			
			// Summer maps to scene 2 and winter to scene 4; either choice moves on to the loading
			// state.
			if (GUI.Button(new Rect(Screen.width * 0.06f, Screen.height * 0.23f, Screen.width * 0.4f, Screen.height * 0.55f),summer, sum)) {
				Level = 2;
				load = 2;
			}
			
			if (GUI.Button(new Rect(Screen.width * 0.54f, Screen.height * 0.23f, Screen.width * 0.4f, Screen.height * 0.55f),winter, win)) {
				Level = 4;
				load = 2;
			}
			
			// Shows the banner only while this overlay is open; returning to load 0 would hide it
			// again.
			if (reclama == 1) {
				bannerView.Show();
			}
			
		}
		
		// Picks the loading background from Lang and Level. With a Lang other than 1 or 2 the
		// style keeps the default label background.
		if (load == 2) {
			
			GUIStyle FonLoad = new GUIStyle(GUI.skin.label);
			if (Lang == 1 && Level == 2) {FonLoad.normal.background = BackgroundLoad1;}
			if (Lang == 2 && Level == 2) {FonLoad.normal.background = BackgroundLoad1Eng;} 
			
			if (Lang == 1 && Level == 4) {FonLoad.normal.background = BackgroundLoad2;}
			if (Lang == 2 && Level == 4) {FonLoad.normal.background = BackgroundLoad2Eng;} 
			
			GUI.Box(new Rect(0,0,Screen.width,Screen.height)," ", FonLoad);
			

			
			if (timerLoad > 0) {
			timerLoad -=  Time.fixedDeltaTime;
			}
			
			// The banner is destroyed while the loading screen counts down, before the level scene
			// is loaded.
			if (reclama == 1) {
				bannerView.Destroy();	
			}
			
			// timerLoad still holds the 4 set by Next. Once it goes below 0, the interstitial is
			// offered and the chosen scene loads.
			if (timerLoad < 0) {
					if (reclama == 1) {
						ShowInterstitial();
					}
				Application.LoadLevel (Level);
			}

		}
		
		
		
		
		
		
		
		
		//замена языка
		
		if (Lang == 1){
			// Lang 1 fills the Russian captions. Because these assignments come after all drawing,
			// a language change shows up on the next OnGUI call.
			Select = "выбрать";
			Selected = "выбран";
			Pay = "купить";	
			Menu = "меню";
			Next = "вперед";
			bomzh = "не достаточно средств";
			Speed = "Cкорость: ";
			Accel =	"Разгон: ";
			Mass = "Масса: ";
			summer = "Лето";
			winter = "Зима";
			kmh = " км/ч";
			sec = " c";
			kg = " кг";
			Price = "цена: ";
		}
		
		// Lang 2 fills the English captions. The seconds unit " c" is the same string in both
		// languages.
		if (Lang == 2){
			Select = "select";
			Selected = "selected";
			Pay = "pay";	
			Menu = "menu";
			Next = "next";
			bomzh = "not enough money";
			Speed = "Speed: ";
			Accel =	"Accel: ";
			Mass = "Mass: ";
			summer = "Summer";
			winter = "Winter";
			kmh = " km/h";
			sec = " c";
			kg = " kg";
			Price = "price: ";
		}
	}
	
	
	
	// Методы
	private void Save() {
		
		// Writes money, the chosen car and the flags kupit2 to kupit26 under the keys Start reads;
		// sw and Lang are not written. Menu, Next and both bonus buttons call it before their
		// scene change starts.
		PlayerPrefs.SetInt("money", money);
		
		PlayerPrefs.SetInt("select", select);
		
		PlayerPrefs.SetInt("kupit2", kupit2);
		PlayerPrefs.SetInt("kupit3", kupit3);
		PlayerPrefs.SetInt("kupit4", kupit4);
		PlayerPrefs.SetInt("kupit5", kupit5);
		PlayerPrefs.SetInt("kupit6", kupit6);
		PlayerPrefs.SetInt("kupit7", kupit7);
		PlayerPrefs.SetInt("kupit8", kupit8);
		PlayerPrefs.SetInt("kupit9", kupit9);
		PlayerPrefs.SetInt("kupit10", kupit10);
		PlayerPrefs.SetInt("kupit11", kupit11);
		PlayerPrefs.SetInt("kupit12", kupit12);
		PlayerPrefs.SetInt("kupit13", kupit13);
		PlayerPrefs.SetInt("kupit14", kupit14);
		PlayerPrefs.SetInt("kupit15", kupit15);
		PlayerPrefs.SetInt("kupit16", kupit16);
		PlayerPrefs.SetInt("kupit17", kupit17);
		PlayerPrefs.SetInt("kupit18", kupit18);
		PlayerPrefs.SetInt("kupit19", kupit19);
		PlayerPrefs.SetInt("kupit20", kupit20);
		PlayerPrefs.SetInt("kupit21", kupit21);
		PlayerPrefs.SetInt("kupit22", kupit22);
		PlayerPrefs.SetInt("kupit23", kupit23);
		PlayerPrefs.SetInt("kupit24", kupit24);
		PlayerPrefs.SetInt("kupit25", kupit25);
		PlayerPrefs.SetInt("kupit26", kupit26);
		
		}
		
		
		


/// <summary>
/// Creates the interstitial for the configured ad unit and starts loading it with an empty request.
/// Loading finishes later, which is why ShowInterstitial checks IsLoaded first.
/// </summary>
private void RequestInterstitial()
	{
		string ID = "YOUR_INTERSTITIAL_AD_UNIT_ID";

		interstitial = new InterstitialAd(ID);
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
	}
	
	


	/// <summary>
	/// Creates a standard-size banner anchored to the top edge and starts loading it. The garage
	/// state then hides it until the season overlay calls Show.
	/// </summary>
	private void RequestBanner()
	{
		string ID = "YOUR_BANNER_AD_UNIT_ID";

		// Create
		bannerView = new BannerView(ID, AdSize.Banner, AdPosition.Top);

		// Создаем пустой реквест
		requestBanner = new AdRequest.Builder().Build();

		bannerView.LoadAd(requestBanner);
	}
	
	/// <summary>
	/// Shows the ad only once it has loaded; otherwise the caller changes scene without one.
	/// Callers check reclama first, matching the condition under which Start created the ad.
	/// </summary>
	private void ShowInterstitial()
	{
		if (interstitial.IsLoaded()) {
			interstitial.Show();
		}
	}
	
	// The interstitial made in Start is released when the garage scene is unloaded.
	void OnDestroy () {
		// The reclama check mirrors Start, so Destroy is called only on an interstitial that was
		// actually created.
		if (reclama == 1) {
			interstitial.Destroy();
		}
	}
	







}
