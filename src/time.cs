/*
 * Counts down totalTime seconds from Start, shows the remainder as minutes:seconds in a TextMesh
 * each frame, and stores a "waqt" score in PlayerPrefs according to "cond"; at 0:0 it sets "cond"
 * to 3 and loads GameOver a second later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class time : MonoBehaviour {
	float goalTime;
	public float totalTime;
	string textTime;
	int seconds;
	int minutes;
	public TextMesh timetext;
	public Rect timetxt;

	public time(){
		seconds = 90000;
		minutes = 90000;
	}

	public void Start(){

	// goalTime is the absolute Time.time at which the countdown ends.
	goalTime = Time.time + totalTime;
	}
	
	public void Update(){

		float timeLeft = goalTime - Time.time;
		minutes = (int)(timeLeft/60);
		// With 125.7 seconds left, minutes is 2 and seconds is 5, shown as "2:5" with no zero
		// padding.
		seconds = (int)(timeLeft%60);
		if (minutes==0&&seconds==0)
		{
			PlayerPrefs.SetInt("targetMan",1);
			PlayerPrefs.SetInt("cond",3);
			StartCoroutine("waite");
		}
		timetext.text = minutes + ":" + seconds;

		if (1 == PlayerPrefs.GetInt("cond") || 2 == PlayerPrefs.GetInt("cond")){
			//两种情况下，积分=总时间 - 剩余时间
			PlayerPrefs.SetInt("waqt",(int)(totalTime - (seconds + (minutes*60 + 2))));
			
		}else if (3 == PlayerPrefs.GetInt("cond")){
			PlayerPrefs.SetInt("waqt",0);
		}

	}
	/// <summary>
	/// Waits one second before switching to the GameOver scene.
	/// </summary>
	public virtual IEnumerator waite () {
		yield return new WaitForSeconds(1);
		Application.LoadLevel("GameOver");
	}

	public void OnGUI(){

	}
	public void Main(){

	}
}
