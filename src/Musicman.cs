/*
 * Loads named audio clips from Resources into static fields at Start and plays them by string key
 * through one shared AudioSource. Other scripts call the static PlaySound with a key such as "mid"
 * or "no". The switch maps that key to a field and plays it with PlayOneShot, so sounds can
 * overlap. Start must have run before any PlaySound call, because Audiosrc is only assigned there.
 */
using UnityEngine;
using System.Collections.Generic;
 
public class Musicman : MonoBehaviour {

	/// <summary>
	/// Each field is filled by Resources.Load in Start; a name with no matching asset in a
	/// Resources folder leaves that field null.
	/// </summary>
	public static AudioClip  tap, buzz, multi2, cash, multi1, deez, power, nek, nine, john, china, skra, hehe, friday, smell, wah, bird, yes, no, mid, brek, deway, ohyeah, BOOYAH, tls, hali, godlike, nani, schwing, smokin, breaksound, top, kobe, yeet, devil, hail, wtf, damn, wow, trap, gg, saxo, bt; //Assign in Start

	/// <summary>
	/// Taken from the AudioSource on this GameObject; with several Musicman instances, the last one
	/// to run Start serves every caller.
	/// </summary>
	public static AudioSource Audiosrc;
	static Dictionary<string,int> ar;
	// Use this for initialization
	void Start()
	{
		power = Resources.Load<AudioClip>("power");
		cash = Resources.Load<AudioClip>("cash");
		john = Resources.Load<AudioClip>("john");
		nine = Resources.Load<AudioClip>("nine");
		nek = Resources.Load<AudioClip>("nek");
		deez = Resources.Load<AudioClip>("deez");
		china = Resources.Load<AudioClip>("china");
		skra = Resources.Load<AudioClip>("skra");
		hehe = Resources.Load<AudioClip>("hehe");
		friday = Resources.Load<AudioClip>("friday");
		brek = Resources.Load<AudioClip>("brek");
		bird = Resources.Load<AudioClip>("bird");
		smell = Resources.Load<AudioClip>("smell");
		deway = Resources.Load<AudioClip>("deway");
		nani = Resources.Load<AudioClip>("nani");
		schwing = Resources.Load<AudioClip>("schwing");
		bt = Resources.Load<AudioClip>("bt");
		gg = Resources.Load<AudioClip>("gg");
		// The field name and the asset name differ here; PlaySound's key is the asset name "34",
		// not "saxo".
		saxo = Resources.Load<AudioClip>("34");
		damn = Resources.Load<AudioClip>("damn");
		devil = Resources.Load<AudioClip>("devil");
		wow = Resources.Load<AudioClip>("wow");
		wtf = Resources.Load<AudioClip>("wtf");
		hail = Resources.Load<AudioClip>("hail");
		ohyeah = Resources.Load<AudioClip>("ohyeah");
		breaksound = Resources.Load<AudioClip>("breaksound");


		tap = Resources.Load<AudioClip>("tap");
		buzz = Resources.Load<AudioClip>("buzz");
		// multi2 and multi1 are likewise loaded from R_tele3 and R_tele4, and PlaySound uses those
		// asset names as its keys.
		multi2 = Resources.Load<AudioClip>("R_tele3");
		multi1 = Resources.Load<AudioClip>("R_tele4");
		wah = Resources.Load<AudioClip>("wah");
		yes = Resources.Load<AudioClip>("yes");
		no = Resources.Load<AudioClip>("no");
		mid = Resources.Load<AudioClip>("mid");
		top = Resources.Load<AudioClip>("top");
		BOOYAH = Resources.Load<AudioClip>("BOOYAH");
		tls = Resources.Load<AudioClip>("tls");
		smokin = Resources.Load<AudioClip>("smokin");
		kobe = Resources.Load<AudioClip>("kobe");
		yeet = Resources.Load<AudioClip>("yeet");
		godlike = Resources.Load<AudioClip>("godlike");
		hali = Resources.Load<AudioClip>("hali");

		// If the GameObject has no AudioSource, every later PlaySound call throws an exception.
		Audiosrc = GetComponent<AudioSource>();


	}

	/// <summary>
	/// Matching is exact and case-sensitive, so "Mid" plays nothing, and a key with no case leaves
	/// the switch silently. Example: PlaySound("R_tele4") plays the clip stored in multi1.
	/// </summary>
	public static void PlaySound (string clip) {
		switch (clip) {
		case "power": 
			Audiosrc.PlayOneShot (power);
			break;
		case "nine": 
			Audiosrc.PlayOneShot (nine);
			break;
		case "cash": 
			Audiosrc.PlayOneShot (cash);
			break;	
		case "john": 
			Audiosrc.PlayOneShot (john);
			break;	
		case "deez": 
			Audiosrc.PlayOneShot (deez);
			break;	
		case "nek": 
			Audiosrc.PlayOneShot (nek);
			break;	
		case "hehe": 
			Audiosrc.PlayOneShot (hehe);
			break;	
		case "skra": 
			Audiosrc.PlayOneShot (skra);
			break;	
		case "china": 
			Audiosrc.PlayOneShot (china);
			break;	
		case "ohyeah": 
			Audiosrc.PlayOneShot (ohyeah);
			break;	
		case "friday": 
			Audiosrc.PlayOneShot (friday);
			break;
		case "smell": 
			Audiosrc.PlayOneShot (smell);
			break;
		case "brek": 
			Audiosrc.PlayOneShot (brek);
			break;
		case "hali": 
			Audiosrc.PlayOneShot (hali);
			break;
		case "gg": 
			Audiosrc.PlayOneShot (gg);
			break;
		case "schwing": 
			Audiosrc.PlayOneShot (schwing);
			break;
		case "34": 
			Audiosrc.PlayOneShot (saxo);
			break;
		case "nani": 
			Audiosrc.PlayOneShot (nani);
			break;
		case "damn": 
			Audiosrc.PlayOneShot (damn);
			break;
		case "godlike": 
			Audiosrc.PlayOneShot (godlike);
			break;
		case "devil": 
			Audiosrc.PlayOneShot (devil);
			break;
		case "kobe": 
			Audiosrc.PlayOneShot (kobe);
			break;
		case "yeet": 
			Audiosrc.PlayOneShot (yeet);
			break;
		case "top": 
			Audiosrc.PlayOneShot (top);
			break;
		case "breaksound": 
			Audiosrc.PlayOneShot (breaksound);
			break;
		case "tls": 
			Audiosrc.PlayOneShot (tls);
			break;
		case "BOOYAH": 
			Audiosrc.PlayOneShot (BOOYAH);
			break;

		case "tap": 
			Audiosrc.PlayOneShot (tap);
			break;

		case "buzz": 
			Audiosrc.PlayOneShot (buzz);
			break;	
		case "R_tele3": 
			Audiosrc.PlayOneShot (multi2);
			break;	
		case "R_tele4": 
			Audiosrc.PlayOneShot (multi1);
			break;	
		case "wah": 
			Audiosrc.PlayOneShot (wah);
			break;	
		case "mid": 
			Audiosrc.PlayOneShot (mid);
			break;	
		case "yes": 
			Audiosrc.PlayOneShot (yes);
			break;	
		case "no": 
			Audiosrc.PlayOneShot (no);
			break;	
		case "deway": 
			Audiosrc.PlayOneShot (deway);
			break;	
		}
	}
}
