// The engine's part: dotnet run -- SECONDS [END_AT] plays a round in frames of 0.25 s.
using UnityEngine;

var round = new time { totalTime = float.Parse(args[0]), timetext = new TextMesh() };
float end = args.Length > 1 ? float.Parse(args[1]) : float.MaxValue;
round.Start();
for (; Application.level == null && PlayerPrefs.GetInt("cond") != 1; Time.time += 0.25f)
{
	if (Time.time >= end) PlayerPrefs.SetInt("cond", 1);
	round.Update();
	MonoBehaviour.ResumeDue();
	System.Console.WriteLine(round.timetext.text);
}
System.Console.WriteLine((Application.level + " score " + PlayerPrefs.GetInt("waqt")).Trim());
