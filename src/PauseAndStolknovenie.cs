/*
 * Runs the in-race HUD, the pause and settings menus, and the crash and time-up screens for a
 * driving scene, all drawn with the immediate-mode GUI in OnGUI. Start restores the saved money,
 * language and camera view from PlayerPrefs, and requests a banner and an interstitial ad when the
 * stored "reclama" flag is 1. The field paus is the shared state: 0 while driving, and 1 while the
 * pause menu is open, after a Level 1 traffic collision, or once the Level 2 two-minute limit runs
 * out. OnCollisionEnter flags collisions through chpok for OnGUI to act on. Earnings build up in
 * PlusMony while paus is 0 and are saved once each time it turns to 1.
 */
using UnityEngine;
using GoogleMobileAds.Api;
		

public class PauseAndStolknovenie : MonoBehaviour {
	
	/// <summary>
	/// Created only in RequestBanner, and every Show, Hide or Destroy call on it below sits inside
	/// a reclama == 1 check.
	/// </summary>
	private BannerView bannerView;
	private AdRequest requestBanner;
	/// <summary>
	/// Created in RequestInterstitial; ShowInterstitial and OnDestroy use it, and both are reached
	/// only when reclama is 1.
	/// </summary>
	InterstitialAd interstitial;
	AdRequest request;
	

	public Camera camVod, cam1, camFd;
	public GUIStyle Cam;
	/// <summary>
	/// Camera index 1 to 3 for camVod, cam1 and camFd. Start replaces the initial 3 with the saved
	/// "camera" value, which defaults to 1.
	/// </summary>
	private int sw = 3;
	public Renderer[] kuzov;
	public Renderer[] salon;
	
	public GUIStyle Pause,Menu,Menu1,Menu2;
	/// <summary>
	/// Pause request, toggled by Escape in Update or set by the pause button. OnGUI turns it into
	/// paus, the time scale and the volume.
	/// </summary>
	bool pauseEnabled;
	/// <summary>
	/// OnGUI stores its final value under "pause" at the end of every call.
	/// </summary>
	public int paus;
	/// <summary>
	/// True while the settings panel replaces the pause menu buttons. It is cleared by the OK
	/// button or when the pause ends.
	/// </summary>
	bool nastroON;

	/// <summary>
	/// Settings values, each a toolbar index of 0 or 1 into the two-entry arrays declared below.
	/// </summary>
	int ACCELEROMETR;
	int KPP;
	int SOUND;
	int TURNS;
	int ABS;
	/// <summary>
	/// These point at the Russian or English arrays below. The language block at the end of OnGUI
	/// assigns them.
	/// </summary>
	string[] toolbarStrings;
	string[] kpp;
	string[] voice;
	string[] abs;
	string[] turns;	
	public Texture2D NastrFon;
	public GUISkin KnopHastr;
	public int Level = 1;
	
	
	/// <summary>
	/// Once set to 1, nothing in this class resets it, so the crash screen stays up until a scene
	/// is loaded.
	/// </summary>
	int chpok; //для городских машин при статновении 
	public GUIStyle stile0,km;
	float metr; // пройденная дистанция 
	/// <summary>
	/// Seconds left after a crash before time and sound are frozen. Each traffic hit resets it to
	/// 0.85.
	/// </summary>
	public float TimerStolk;
	public Texture2D fon;
	
	public GUIStyle Speedometr;
	/// <summary>
	/// Read once in Start; the value 1 turns on all ad code in this class.
	/// </summary>
	int reclama;
	
	void Start(){		
		
		// PlusMony restarts at 0 with every scene load. money keeps the balance from race start,
		// and each payout writes money + PlusMony, so repeated pauses overwrite the saved value
		// instead of adding to it.
		PlusMony = 0;
		money = PlayerPrefs.GetInt("money");

          Lang = PlayerPrefs.GetInt("language");


		pauseEnabled = false;		
		// The pause, crash and time-up paths can load a scene while both values are still 0, so
		// both are restored here.
		Time.timeScale = 1f;
		AudioListener.volume = 1f;		
// выбор камеры game
		
		sw = PlayerPrefs.GetInt("camera", 1);
		// OnGUI repeats this same three-way choice on every call.
		if(sw==1){
		camVod.enabled = true;
		cam1.enabled = false;
		camFd.enabled = false;
			}
		if(sw == 2){
			camVod.enabled = false;
			cam1.enabled = true;
			camFd.enabled = false;

			}
	
		if(sw == 3){
			camVod.enabled = false;
			cam1.enabled = false;
			camFd.enabled = true;
			}

		reclama = PlayerPrefs.GetInt("reclama");
		// No ad objects exist unless the flag is 1, which is why every later ad call checks it
		// too.
		if(reclama == 1){
			RequestInterstitial(); RequestBanner();}

	}
	
	/// <summary>
	/// Only Level 1 reacts, and only to objects tagged trafficL or trafficR. A second hit restarts
	/// the 0.85-second delay.
	/// </summary>
	void OnCollisionEnter(Collision collision)		// останавливает игру (столкновение)
	{
		if(Level == 1){
			if(collision.gameObject.tag == "trafficL") // Game над городскими машинами управление разными тегами
			{
				chpok =1;
				TimerStolk = 0.85f;
			}
		
			if(collision.gameObject.tag == "trafficR") // Game над городскими машинами управление разными тегами
			{
				chpok =1;
				TimerStolk = 0.85f;
			}}
	}
	
	void Update () {		// пауза на escape  на ПК 

		
		// The result shows on the next OnGUI call, which converts pauseEnabled into paus and the
		// time scale.
		if( Input.GetKeyDown(KeyCode.Escape ) ){//ESC
			if (!pauseEnabled) 
				pauseEnabled = true;
			else if ( pauseEnabled ) 
				pauseEnabled= false;

			}	}
	
	
	
	public GUIStyle schet;
	public float PlusMony;
	public int money;
	bool paidOut; // досчет производить только один раз
	
	int zaproezd;
	public GUIStyle TimerStyle;
	
	
	float MEGAtimer; // таймер для игры 2
	
	
	/// <summary>
	/// OnGUI runs once per GUI event, several times a frame. Anything accumulated here, such as
	/// earnings, grows per call and not per frame; the crash countdown runs on repaints alone.
	/// </summary>
	void OnGUI(){

		// Runs on every GUI call: the banner is hidden while driving and shown while stopped.
		if(reclama == 1){
	if(paus == 0){ bannerView.Hide(); }
	if(paus == 1){ bannerView.Show();}}



		
		// Screen.height is an int, so a whole divisor drops the fraction (1080/15 = 72). The float
		// divisors keep it until the cast (1080/13.2 = 81.8, shown as 81).
		stile0.fontSize = Screen.height/15; //шрифт сценрия

		km.fontSize = Screen.height/20; //шрифт сценарий пройдено Km

		float speedFont = Screen.height/13.2f; //для спидометра
		Speedometr.fontSize = (int)speedFont;


		Menu2.fontSize = (int)(Screen.height/14.3f); //для надписей меню
		
		
		TimerStyle.fontSize = Screen.height/19; // таймер game2

		// These styles are rebuilt on every call from KnopHastr and the current skin.
		GUIStyle toggleBack  = new GUIStyle(KnopHastr.button); toggleBack.fontSize = 22;
		GUIStyle toggleText = new GUIStyle(GUI.skin.label); toggleText.normal.textColor = Color.white; toggleText.alignment = TextAnchor.MiddleCenter; toggleText.fontSize = 18;
		GUIStyle toolbar = new GUIStyle(GUI.skin.box); toolbar.alignment = TextAnchor.UpperCenter; toolbar.fontSize = 18; toolbar.normal.background = NastrFon;

		if(paus == 0){
		GUIStyle fonS  = new GUIStyle(GUI.skin.box);
		fonS.normal.background = fon;
		GUI.Box(new Rect(0,Screen.height*0.031f,Screen.width,Screen.height*0.106f)," ",fonS);}//полоска сверху

		// Multiplying m/s by 3.6 gives km/h. For example, 25 m/s gives 90, and the cast on the
		// label drops any fraction.
		float MagSpeed = GetComponent<Rigidbody>().velocity.magnitude * 3.6f; // спидометр



		if(paus == 0){
			
		
		GUI.Label(new Rect(5, Screen.height*0.035f,Screen.height*0.3f,Screen.height*0.1f),"km/h: "+(int)MagSpeed, Speedometr);} //скорость 




		schet.fontSize = (int)speedFont;
		// paidOut is cleared while driving, so the payout below runs once per pause.
		if(paus == 0){	paidOut =false;
		
			
		
			 if(Level == 1){
				// Income per call is speed squared over 100000. At 30 m/s that is 900/100000 =
				// 0.009, so about 111 calls earn one dollar.
				PlusMony += GetComponent<Rigidbody>().velocity.magnitude*GetComponent<Rigidbody>().velocity.magnitude/100000;}

			 if(Level == 2){
				// Any amount stored under "zaproezd" moves into PlusMony, and the key is then
				// zeroed, so each amount counts only once.
				zaproezd = PlayerPrefs.GetInt("zaproezd");
				if(zaproezd > 0){ PlusMony += zaproezd; zaproezd = 0;PlayerPrefs.SetInt("zaproezd",0);}}

			
		}
		
		
		// Saves the money at the race's start plus the truncated PlusMony, which holds the whole
		// race's earnings, so a later pause pays nothing twice. paidOut blocks repeats until play resumes.
		if( paus == 1 && paidOut == false){	paidOut = true;	PlayerPrefs.SetInt("money",money + (int)PlusMony);	}
 
		if(paus == 0){
		GUI.Label(new Rect(Screen.width*0.39f, Screen.height*0.035f,Screen.height*0.3f,Screen.height*0.1f)," $ " +(int)PlusMony, schet);}
		
		
		
		if(paus == 0){
			// Both the button and the C key only step sw; the wrap check below brings 4 back to 1.
			if(GUI.Button(new Rect(Screen.width*0.778f, Screen.height*0.021f ,Screen.width*0.098f,Screen.height*0.126f), " ", Cam)) // сменить камеру 
			{			sw++;			}
			if( Input.GetKeyDown( KeyCode.C ) ){//C
				sw++;}}
		
		
		
		
		
		// Worked case: with sw at 3, a press makes it 4. No branch matches, the wrap sets 1, and
		// the cameras switch on the next call, while the renderer loops below already use 1.
		if(sw == 1){
			camVod.enabled = true;
			cam1.enabled = false;
			camFd.enabled = false;
		}
		if(sw == 2){
			camVod.enabled = false;
			cam1.enabled = true;
			camFd.enabled = false;
			
		}
		
		if(sw == 3){
			camVod.enabled = false;
			cam1.enabled = false;
			camFd.enabled = true;
		}
		if(sw > 3){sw = 1;}
		
		
		// In view 1 the body renderers are hidden and the cabin ones shown; the other views
		// reverse this. Enabled is written only when it differs.
		foreach(Renderer kuzi in kuzov) {			
			
			if (sw == 1 && kuzi.enabled == true) { kuzi.enabled = false; }
			if (sw != 1 && kuzi.enabled == false) { kuzi.enabled = true; }
		}
		
		
		foreach(Renderer salo in salon) {			
			
			if (sw == 1 && salo.enabled == false) { salo.enabled = true; }
			if (sw != 1 && salo.enabled == true) { salo.enabled = false; }
		}




			// Saved on every call so that the next scene's Start restores the same view.
			PlayerPrefs.SetInt("camera",sw);

		
		
		
		Menu1.fontSize = 40;
		Menu.fontSize = 35;

		// The button only sets pauseEnabled; paus changes further down in the same call.
		if( paus == 0 && GUI.Button(new Rect(Screen.width*0.89f, Screen.height*0.021f ,Screen.width*0.098f,Screen.height*0.126f), " ", Pause))
		{
			pauseEnabled = true;
		}
		
		
		
		// While paused, every call forces time and volume back to 0.
		if (pauseEnabled)
		{	
			paus = 1;
			AudioListener.volume = 0;
			Time.timeScale = 0.0f; //останавливаем время 

			


			
			
			GUI.Box(new Rect(Screen.width/2-100,Screen.height/2-189,200,190),Paused,Menu1);
			
			


			// While the settings panel is closed, the settings fields reload from PlayerPrefs on
			// every call; "kRule" defaults to 1.
			if (!nastroON)
			{

				ACCELEROMETR = PlayerPrefs.GetInt("acc");
				Chuvtvitelnost = PlayerPrefs.GetFloat("kRule", 1f);
				KPP = PlayerPrefs.GetInt("kpp"); //Коробка передач 
				SOUND = PlayerPrefs.GetInt("sound");
				ABS = PlayerPrefs.GetInt("ABS");
				TURNS = PlayerPrefs.GetInt("turns");
			

			
		// Clearing pauseEnabled lets the resume block below restore time in this same call.
		if(GUI.Button(new Rect(Screen.width/2-180,Screen.height/2-139,360,70),Continue, Menu)) {pauseEnabled = false;}
		
		// Garage loads scene 1 and the menu button loads scene 0. With ads on, a loaded
		// interstitial is shown and the banner destroyed before the load.
		if(GUI.Button(new Rect(Screen.width/ 2-180, Screen.height/2-68, 360,70), Garage,Menu)) 
		{	
			
			if(reclama == 1) 
			{ 
				ShowInterstitial(); 
				bannerView.Destroy();  }
			Application.LoadLevel(1);}

		if(GUI.Button(new Rect(Screen.width/2-180,Screen.height/2+3,360,70),Setting, Menu))
			{nastroON=true;}
		
		if(GUI.Button(new Rect(Screen.width/2-180,Screen.height/2+73,360,70),MainMenu,Menu))
		{
		
			if(reclama == 1) 
			{ 
				ShowInterstitial(); 
				bannerView.Destroy();  }
			Application.LoadLevel(0);}
			}
			
			
			
			
			// Values from the previous call, including any toolbar or slider change, are written
			// before the controls are drawn, so a change is saved on the following call.
			if (nastroON)
			{



				PlayerPrefs.SetInt("acc", ACCELEROMETR);
				PlayerPrefs.SetFloat("kRule", Chuvtvitelnost);
				PlayerPrefs.SetInt("kpp", KPP);
				PlayerPrefs.SetInt("sound", SOUND);
				PlayerPrefs.SetInt("ABS", ABS);
				PlayerPrefs.SetInt("turns", TURNS);

				// PreLang is set to 1 by either arrow button below and saved alongside the
				// language.
				PlayerPrefs.SetInt("PreLang", PreLang);
				PlayerPrefs.SetInt("language", Lang);
			
			
			GUI.Box(new Rect(Screen.width/2-179,Screen.height/2-144,359,409)," ",toolbar);
			//----------------------------------------
			GUI.Label(new Rect(Screen.width / 2 -120,Screen.height/2-146.5f,240,28),Control, toggleText);
			ACCELEROMETR = GUI.Toolbar(new Rect(Screen.width / 2 -165,Screen.height/2-117.5f,330,32), ACCELEROMETR, toolbarStrings, toggleBack);
			//-----------------------------------------
			GUI.Label(new Rect(Screen.width / 2 -120,Screen.height/2-89,240,28),Sensitivity, toggleText);				
			// The left end is 1.75 and the right end 0.25, so dragging right lowers the value.
			Chuvtvitelnost = GUI.HorizontalSlider(new Rect(Screen.width / 2 -165,Screen.height/2-60,330,32), Chuvtvitelnost, 1.75f, .25f);	

			//-----------------------------------------
			GUI.Label(new Rect(Screen.width / 2 -120,Screen.height/2-53,240,28),Gearbox, toggleText);	
			KPP = GUI.Toolbar(new Rect(Screen.width / 2 -165,Screen.height/2-24,330,32), KPP, kpp, toggleBack);
			//-----------------------------------------	
			GUI.Label(new Rect(Screen.width / 2 -120,Screen.height/2+1,240,28),Sound, toggleText);				
			SOUND = GUI.Toolbar(new Rect(Screen.width / 2 -165,Screen.height/2+30,330,32), SOUND, voice, toggleBack);
			//---------------------------------------
			GUI.Label(new Rect(Screen.width / 2 -120,Screen.height/2+55,240,28),Abs, toggleText);				
			ABS = GUI.Toolbar(new Rect(Screen.width / 2 -165,Screen.height/2+84,330,32), ABS, abs, toggleBack);
			//---------------------------------------
			GUI.Label(new Rect(Screen.width / 2 -120,Screen.height/2+109,240,28),Turns, toggleText);				
			TURNS = GUI.Toolbar(new Rect(Screen.width / 2 -165,Screen.height/2+138,330,32), TURNS, turns, toggleBack);
			//---------------------------------------
			GUI.Label(new Rect(Screen.width / 2 -120,Screen.height/2+164,240,28),Language, toggleText);	
			GUI.Label(new Rect(Screen.width / 2 -115,Screen.height/2+192,230,28), LangL , toolbar);
			
			// Both arrows swap Lang between 1 and 2. Any other value becomes 1 with "<" and 2 with
			// ">".
			if(GUI.Button(new Rect(Screen.width / 2 -114.6f,Screen.height/2+192,28,28),"<",toggleBack))
			{
				PreLang = 1;
				if (Lang == 1) {Lang = 2; } else {Lang = 1; }
			}
			if(GUI.Button(new Rect(Screen.width / 2 +86.5f,Screen.height/2+192,28,28),">",toggleBack))
			{
				
				PreLang = 1;
				if (Lang == 2) {Lang = 1; } else {Lang = 2; }
			}
			//------------------------------------
			
			if(GUI.Button(new Rect(Screen.width / 2 -40,Screen.height/2+228,80,32),"ок",toggleBack))
			{nastroON=false;}

			}

		}
			
			// Full volume comes back only when SOUND is 0, the first toolbar entry. Otherwise the
			// 0 set while paused remains, although Start's volume of 1 holds until the first
			// pause.
			if(pauseEnabled == false)
			{
					if(SOUND == 0)
					{AudioListener.volume = 1.0f;}
					Time.timeScale = 1f; //запускаем таймер 
					paus = 0;

				nastroON=false;
			}






		if(Level == 1){												//----- GAME 1 --------------
		// This block runs after the resume block, so it sets paus back to 1 within the same call.
		// In the distance label, the int cast comes before the division: a Km of 1234.7 becomes
		// 1234 and shows as 123.4.
		if(chpok == 1) // если произошло столкновение 
			{			
			if(reclama == 1){
			bannerView.Show();}
			metr = gameObject.GetComponent<Generic>().Km;
			paus = 1;
			
			GUI.Box(new Rect(Screen.width*0.3f, Screen.height*0.22f,Screen.width*0.4f,Screen.height*0.58f),GameOver,stile0);
			GUI.Label(new Rect(Screen.width*0.26f, Screen.height*0.4f ,Screen.width*0.5f,Screen.height*0.1f), Zarb +(int)PlusMony + "$", km);
			GUI.Label(new Rect(Screen.width*0.26f, Screen.height*0.48f ,Screen.width*0.5f,Screen.height*0.1f), Passed+(int)metr/10.0 + Km, km);

			if(GUI.Button(new Rect(Screen.width*0.305f, Screen.height*0.7f ,Screen.width*0.19f,Screen.height*0.09f), Back,Menu2))			
			{			
				if(reclama == 1) 
				{ 
				ShowInterstitial(); 
				bannerView.Destroy();  }
				Application.LoadLevel(1);}			
			
			if(GUI.Button(new Rect(Screen.width*0.51f, Screen.height*0.7f ,Screen.width*0.19f,Screen.height*0.09f), Again,Menu2))	
			{
			
			if(reclama == 1) 
				{ 
				ShowInterstitial(); 
				bannerView.Destroy();  }
			// Reloads the scene that is currently running.
			Application.LoadLevel(Application.loadedLevel);}	
			
			// Counts down by the frame's time on the repaint call alone, once a frame. Time is
			// frozen only once the value is strictly below zero.
			if (TimerStolk> 0 && Event.current.type == EventType.Repaint)	{TimerStolk -= Time.deltaTime;}
			
			// The resume block above sets the time scale to 1 earlier in each call, so this line
			// sets it back to 0 once the delay is over. At 60 frames a second the delay lasts
			// about 51 repaints.
			if (TimerStolk <0){Time.timeScale = 0f;AudioListener.volume = 0f;}}			
			
		}
		


		if(Level == 2){												//----- GAME 2 --------------
			// Seconds left from 120 since the scene loaded. At 95.4 the label shows 1 min and
			// (int)35.4 = 35 sec; at 42.9 it shows 42 sec.
			MEGAtimer = 120 - Time.timeSinceLevelLoad;

			if(MEGAtimer > 60 && paus == 0) // вывод времени 
			{ GUI.Label(new Rect(Screen.width*0.814f, Screen.height*0.13f ,Screen.height*0.3f, Screen.height*0.1f),Remaining1min+(int)(MEGAtimer-60)+Second, TimerStyle);}
			
			if(MEGAtimer <= 60  && MEGAtimer > 0 && paus == 0)
			{ GUI.Label(new Rect(Screen.width*0.814f, Screen.height*0.13f ,Screen.height*0.3f, Screen.height*0.1f), Remaining+(int)MEGAtimer+Second, TimerStyle);}
			
			
			
			// Setting paus to 1 here also triggers the one-time payout on the next call.
			if(MEGAtimer <= 0)
			{

				Time.timeScale = 0f;
				paus = 1;
				
				GUI.Box(new Rect(Screen.width*0.3f, Screen.height*0.22f,Screen.width*0.4f,Screen.height*0.58f),GameOver,stile0);
				GUI.Label(new Rect(Screen.width*0.26f, Screen.height*0.44f ,Screen.width*0.5f,Screen.height*0.1f), Zarb +(int)PlusMony + "$", km);
				if(GUI.Button(new Rect(Screen.width*0.305f, Screen.height*0.7f ,Screen.width*0.19f,Screen.height*0.09f), Back,Menu2))
				{
					if(reclama == 1) 
					{ 
						ShowInterstitial(); 
						bannerView.Destroy();  }
					Application.LoadLevel(1);}
				
				if(GUI.Button(new Rect(Screen.width*0.51f, Screen.height*0.7f ,Screen.width*0.19f,Screen.height*0.09f), Again,Menu2))
				{
					if(reclama == 1) 
					{ 
						ShowInterstitial(); 
						bannerView.Destroy();  }
					Application.LoadLevel(Application.loadedLevel);}
				

			}
			
			
			
		}	PlayerPrefs.SetInt("pause", paus);

		// The labels are assigned after all drawing, so a language change appears from the next
		// call on. A Lang other than 1 or 2 keeps the previous strings.
		if(Lang == 1){												// русский
			Paused = "ПАУЗА";
			Continue = "продолжить";
			Garage = "гараж";
			Setting = "настройки";
			MainMenu = "меню";
			GameOver = "ИГРА ОКОНЧЕНА";
			Zarb = "заработано: ";
			Passed = "пройдено: ";
			Km = " км";
			Back = "назад";
			Again = "cначала";
			Remaining1min = "осталось: 1 мин ";
			Remaining = "осталось: ";
			Second = " сек";
			Control = "управление";
			Sensitivity = "чувствительность";
			Gearbox = "коробка передач";
			Sound = "звук";
			Abs = "абс";
			Turns = "повороты трассы";
			Language = "язык";
			LangL = "русский";
			toolbarStrings = toolbarStrings1;
			kpp = kpp1;
			voice = voice1;
			abs = abs1;
			turns = turns1;
		}

		if(Lang == 2){												// english
			Paused = "PAUSE";
			Continue = "continue";
			Garage = "garage";
			Setting = "setting";
			MainMenu = "menu";
			GameOver = "GAME OVER";
			Zarb = "earned: ";
			Passed = "passed: ";
			Km = " km";
			Back = "back";
			Again = "again";
			Remaining1min = "remaining: 1 min ";
			Remaining = "remaining: ";
			Second = " sec";
			Control = "control";
			Sensitivity = "sensitivity";
			Gearbox = "gear box";
			Sound = "sound";
			Abs = "abs";
			Turns = "turns of the road";
			Language = "language";
			LangL = "english";
			toolbarStrings = toolbarStrings2;
			kpp = kpp2;
			voice = voice2;
			abs = abs2;
			turns = turns2;
		}
	}								// ---- конец OnGUI() ------------------------
	
	
	
	
	/// <summary>
	/// Start overwrites this with the stored "language" value, which is 0 when the key is absent.
	/// </summary>
	public int Lang=1;
	private int PreLang;
	/// <summary>
	/// Saved under "kRule"; the settings slider keeps it between 0.25 and 1.75.
	/// </summary>
	public float Chuvtvitelnost = 1f;
	
	/// <summary>
	/// Each array has two entries, so a toolbar index of 0 picks the first entry and 1 the second.
	/// </summary>
	string[] voice1 = new string[]{"вкл", "выкл"};
	string[] voice2 = new string[]{"on", "off"};
	
	string[] toolbarStrings1 = new string[]{"стрелки", "наклон"};
	string[] toolbarStrings2 = new string[]{"arrows", "tilting"};
	
	string[] kpp1 = new string[]{"автомат", "ручная"};
	string[] kpp2 = new string[]{"automatic", "manual"};
	
	string[] abs1 = new string[]{"вкл", "выкл"};
	string[] abs2 = new string[]{"on", "off"};
	
	string[] turns1 = new string[]{"вкл", "выкл"};
	string[] turns2 = new string[]{"on", "off"};


	private string Control;
	private string Sensitivity;
	private string Gearbox;
	private string Sound;
	private string Abs;
	private string Turns;
	private string Language;
	private string LangL;
	private string Paused;
	private string Continue;
	private string Garage;
	private string Setting;
	private string MainMenu;
	private string GameOver;
	private string Zarb;
	private string Passed;
	private string Km;
	private string Back;
	private string Again;
	private string Remaining1min;
	private string Remaining; 
	private string Second;
			

	/// <summary>
	/// Loads the ad when the scene starts so it can be ready when a scene change calls
	/// ShowInterstitial.
	/// </summary>
	void RequestInterstitial()          // запрос рекламы в конце сессии
	{
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
		interstitial = new InterstitialAd(adUnitId);
		request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);	
		
	}
	/// <summary>
	/// Places a standard-size banner at the top of the screen; after loading, OnGUI hides or shows
	/// it according to paus.
	/// </summary>
	void RequestBanner()          // запрос баннера в течении сессии
	{
		string adBannerId = "YOUR_BANNER_AD_UNIT_ID";
		bannerView = new BannerView(adBannerId, AdSize.Banner, AdPosition.Top);
		requestBanner = new AdRequest.Builder().Build();
		bannerView.LoadAd(requestBanner);
		
	}
	void ShowInterstitial()          // показ межстраничной рекламы
	{
		// If the ad has not finished loading, nothing is shown and the scene change goes ahead.
		if(interstitial.IsLoaded()) 
		{interstitial.Show();}		
	}
	void OnDestroy()          // the interstitial made in Start is released with the scene
	{
		if(reclama == 1){ interstitial.Destroy(); }
	}

}
