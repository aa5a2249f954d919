/*
 * Reads a player name from an input field, rejects some names, and posts the accepted name with
 * BlockBehaviour.Counter to a dreamlo leaderboard over HTTP. A successful upload leads to a
 * download of the board. The board is parsed into highscoresList and handed to the
 * DisplayHighscores component on the same object. Separately, Update turns msg on once about ten
 * seconds have passed.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
 
public class highscore : MonoBehaviour {

	private DisplayHighscores highscoreDisplay;
	
	private const string privateCode = "YOUR_DREAMLO_PRIVATE_CODE";
	private const string publicCode = "YOUR_DREAMLO_PUBLIC_CODE";
	/// <summary>
	/// Read on every access, so the environment variable can change the base address for each
	/// request that is built.
	/// </summary>
	private static string webURL => System.Environment.GetEnvironmentVariable ("DREAMLO_URL") ?? "http://dreamlo.com/lb/";

	public static string name_field;

	public Highscore[] highscoresList;

	/// <summary>
	/// Set in Awake; AddNewHighscore runs its coroutine on this instance, so the last highscore to
	/// wake handles all uploads.
	/// </summary>
	static highscore instance;

	public GameObject show;

	public static GameObject btn;

	public InputField input;

	public GameObject msg;

	public float timer;
	public int number1;

	void Awake()
	{
		highscoreDisplay = GetComponent<DisplayHighscores>();
		instance = this;
		timer += Time.deltaTime;
	}

	void Start () 
	{
		
	}

	void Update(){

		if (timer < 10f) {
			timer += Time.deltaTime;
		}
		if (timer >= 10f) {
			msg.SetActive (true);
		}
	}

	public void UploadHighScore(){
		name_field = input.text;
		if (name_field == string.Empty) {
			print ("Uploading...");
			// Random.Range with ints excludes the upper bound, so generated names run from
			// No_Name1 to No_Name899.
			name_field = "No_Name" + Random.Range (1,900);
			AddNewHighscore (name_field, BlockBehaviour.Counter);
			StartCoroutine ("HighscoreScreen");
		} 		
			else if (name_field.Contains("nigger") || name_field.Contains("Nigger")){
			Musicman.PlaySound("no");
			}
			else if (name_field.Contains("nigga") || name_field.Contains("Nigga")){
			Musicman.PlaySound("no");
			}
			else if (name_field.Contains("faggot") || name_field.Contains("Faggot")){	
			Musicman.PlaySound("no");
			}
			else if (name_field.Contains("jew") || name_field.Contains("Jew")){
			Musicman.PlaySound("no");
			}
			else if (name_field.Contains("/") || name_field.Contains("-") || name_field.Contains("=") || name_field.Contains(";") || name_field.Contains(":") || name_field.Contains("*") || name_field.Contains("@")){
			Musicman.PlaySound("no");
			}
			else {
				print ("Uploading...");
				AddNewHighscore (name_field, BlockBehaviour.Counter);
				print (name_field);
				// The scene loads 0.5 s later whether or not the upload has finished.
				StartCoroutine ("HighscoreScreen");
			}
}

		public IEnumerator HighscoreScreen(){
			yield return new WaitForSeconds (0.5f);
			SceneManager.LoadScene (2);
		}

        public void AddNewHighscore(string username, int score)
		{
			instance.StartCoroutine (instance.UploadNewHighscore (username, score));
		}

		IEnumerator UploadNewHighscore(string username, int score)
		{
			WWW www = new WWW(webURL + privateCode + "/add/" + WWW.EscapeURL(username) + "/" + score);
			yield return www;

		// On an error nothing is printed or retried, and no download follows.
		if (string.IsNullOrEmpty(www.error))
			{ 
				print ("Upload Successful");
			DownloadHighscores ();
			}
		}


		public void DownloadHighscores()
		{
			StartCoroutine("DownloadHighscoresFromDatabase");
		}

		IEnumerator DownloadHighscoresFromDatabase()
		{
			WWW www = new WWW(webURL + publicCode + "/pipe/");
			yield return www;

			if (string.IsNullOrEmpty(www.error)) 
			{
				FormatHighscores(www.text);
				highscoreDisplay.OnHighscoresDownloaded(highscoresList);
			}
		else 
				{
							print ("Error Downloading: " + www.error);
				}
		}

		void FormatHighscores(string textStream)
		{
			// Each non-empty line is one entry whose fields are split on '|', with the name first
			// and the score second. An entry with no second field or a non-integer score throws,
			// and the display is then not updated.
			string[] entries = textStream.Split(new char[] {'\n'}, System.StringSplitOptions.RemoveEmptyEntries);
			highscoresList = new Highscore[entries.Length];

			for (int i = 0; i < entries.Length; i ++)
		{
			string[] entryInfo = entries[i].Split(new char[] {'|'});
			string username = entryInfo[0];
			int score = int.Parse(entryInfo[1]);
				highscoresList[i] = new Highscore(username, score);

		}	
	}
}

public struct Highscore
{
	public string username;
	public int score;	

	public Highscore(string _username, int _score)
	{
		username = _username;
		score = _score;
	}
}
