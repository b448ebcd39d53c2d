/*
 * Runs the player setup menu, and the object survives scene loads so its seat values and gTurn
 * outlast the menu. OnGUI draws four seat labels, each with arrows that cycle its value through 0
 * to 2 by way of SelectPlayer, plus an OK button. OK gives gTurn to the first seat above 0 and, if
 * there is one, sets loading. The next Update then shows the loading object and a banner, shows an
 * interstitial after 0.25 s and loads scene 2 after 1 s.
 */
using UnityEngine;

public class setup : MonoBehaviour {
	
	public GUISkin ludoSkin;
	public Texture2D title;
	/// <summary>
	/// Each seat value indexes pstatus and the arrows keep it within 0 to 2, while Awake starts the
	/// first two seats at 1 and 2 and the others at 0.
	/// </summary>
	public int p1set,p2set,p3set,p4set;
	
	public int gTurn;
	/// <summary>
	/// Needs at least three entries, because the seat values used as indexes run from 0 to 2.
	/// </summary>
	public string[] pstatus;
	public AudioClip navSound;
	public bool loading = false;
	public GameObject loadingobj;
	public void Awake(){
		
		if(Application.loadedLevel==1)
			AdsManager.Instance.HideBannner ();
		
		DontDestroyOnLoad(gameObject);
		
		gTurn = 0;
		p1set = 1;
		p2set = 2;
		p3set = 0;
		p4set = 0;
	}
	void Start(){
		Resources.UnloadUnusedAssets ();
	}
	public void loadlevel(){
		Application.LoadLevel(2);
	}
	
	public void adshow(){
		AdsManager.Instance.ShowInterstitial ();
		
	}

	void Update(){
		// The activeSelf check lets this block run once, since after the first pass the object is
		// active and the Invokes are not queued again on later frames.
		if (loading == true &&loadingobj.activeSelf==false) {
		loadingobj.SetActive(true);
		AdsManager.Instance.ShowBannnerAtBottom ();
		Invoke ("loadlevel", 1f);
		Invoke("adshow", 0.25f);
		
		}
		
		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.Quit();
		} 
		
	}
	
	void OnGUI(){
		if (loading == true)
			return;
		
	GUI.skin=ludoSkin;
		
	// Maps the fixed 800 by 550 layout onto the screen, so on a 1600 by 1100 screen every Rect
	// doubles in size.
	GUI.matrix = Matrix4x4.Scale( new Vector3(Screen.width/800f, Screen.height/550f,1)); // for allscreen size

	GUI.DrawTexture(new Rect(0,0, 800,550),title,ScaleMode.ScaleToFit,true,0);

		GUI.Label(new Rect(135,192,165,40), pstatus[p2set],"info");
		GUI.Label(new Rect(490,192,165,40), pstatus[p3set],"info");
		GUI.Label(new Rect(70,490,165,40), pstatus[p1set],"info");
		GUI.Label(new Rect(565,490,165,40), pstatus[p4set],"info");
			
			if (GUI.Button(new Rect(95,192,35,40), string.Empty,"lbutton")) {
			 int temp;
			temp=p2set;
			audio.PlayOneShot (navSound);
			p2set=SelectPlayer(temp, -1);
		}
			
			if (GUI.Button(new Rect(305,192,35,40), string.Empty,"rbutton")) {
			 int temp;
			temp=p2set;
			audio.PlayOneShot (navSound);
			p2set=SelectPlayer(temp, 1);
		}
			
			if (GUI.Button(new Rect(30,490,35,40), string.Empty,"lbutton")) {
			 int temp;
			temp=p1set;
			audio.PlayOneShot (navSound);
			p1set=SelectPlayer(temp, -1);
		}
			
			if (GUI.Button(new Rect(240,490,35,40), string.Empty,"rbutton")) {
			 int temp;
			temp=p1set;
			audio.PlayOneShot (navSound);
			p1set=SelectPlayer(temp, 1);
		}		
		
		if (GUI.Button(new Rect(448,192,35,40), string.Empty,"lbutton")) {
			 int temp;
			temp=p3set;
			audio.PlayOneShot (navSound);
			p3set=SelectPlayer(temp, -1);
		}
		
		if (GUI.Button(new Rect(660,192,35,40), string.Empty,"rbutton")) {
			 int temp;
			temp=p3set;
			audio.PlayOneShot (navSound);
			p3set=SelectPlayer(temp, 1);
		}

		if (GUI.Button(new Rect(525,490,35,40), string.Empty,"lbutton")) {
			 int temp;
			temp=p4set;
			audio.PlayOneShot (navSound);
			p4set=SelectPlayer(temp, -1);
		}
		
		if (GUI.Button(new Rect(735,490,35,40), string.Empty,"rbutton")) {
			 int temp;
			temp=p4set;
			audio.PlayOneShot (navSound);
			p4set=SelectPlayer(temp, 1);
		}
		

if (GUI.Button(new Rect(358,220,80,80), string.Empty,"okbutton")){
			// The first seat above 0 gets the first turn, and if all four seats are 0 then gTurn
			// stays 0 and nothing loads.
			if(p1set>0)
				gTurn = 1;
			else if(p2set>0)
				gTurn = 2;
			else if(p3set>0)
				gTurn = 3;
			else if(p4set>0)
				gTurn = 4;
			
		audio.PlayOneShot(navSound);
		
		if(gTurn > 0)
			 loading = true;
			
		}
		
	}
	/// <summary>
	/// Steps a seat's player value by step and wraps within 0 to 2, e.g. 2+1 gives 0 and 0-1 gives 2.
	/// </summary>
	public int SelectPlayer(int player, int step){
		player += step;
		if(player > 2)
			player = 0;
		if(player < 0)
			player = 2;
		return player;
	}
}
