/*
 * Runs the stage from timed input spans read from standard input until the stream ends, printing
 * what the stage shows before the first span and after each span that is accepted. StageScene.Load
 * must run before anything else. A line that is malformed is reported and skipped without running
 * any frames. Report empties Engine.sounds, so each printout lists only the sounds heard since the
 * one before it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The host's part: loads the stage, then reads one span a line, "&lt;seconds&gt; [left|right|up|down …]
/// [fire1] [fire2]", runs its frames and prints what the stage shows after it.
/// </summary>
public static class Program {
	
	/// <summary>
	/// These are the only words allowed after the seconds; any other word skips the whole line.
	/// </summary>
	static readonly string[] c_Keys = { "left", "right", "up", "down", "fire1", "fire2" };
	
	public static void Main(){
		StageScene.Load();
		Console.WriteLine("Stage loaded. One span a line: <seconds> [left|right|up|down ...] [fire1] [fire2]");
		Report();
		string t_Line;
		while((t_Line = Console.ReadLine()) != null){
			// A null separator splits on any whitespace, so a blank line yields no words and is
			// ignored.
			string[] t_Words = t_Line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if(t_Words.Length == 0)
				continue;
			// The test !(t_Seconds >= 0) also rejects NaN, because every comparison with NaN is
			// false; rejecting infinity keeps the frame count finite.
			if(!double.TryParse(t_Words[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double t_Seconds) || !(t_Seconds >= 0) || double.IsInfinity(t_Seconds)){
				Console.WriteLine("skipped, no number of seconds first: " + t_Line);
				continue;
			}
			// Lowercasing lets "LEFT" match "left", and the set drops repeated keys.
			HashSet<string> t_Keys = new HashSet<string>(t_Words.Skip(1).Select(t_Word => t_Word.ToLowerInvariant()));
			string t_Unknown = t_Keys.FirstOrDefault(t_Key => !c_Keys.Contains(t_Key));
			if(t_Unknown != null){
				Console.WriteLine("skipped, unknown key '" + t_Unknown + "': " + t_Line);
				continue;
			}
			RunSpan(t_Seconds, t_Keys);
			Report();
		}
	}
	//Directions held for the whole span, buttons pressed on its first frame
	static void RunSpan(double a_Seconds, HashSet<string> a_Keys){
		// Opposite keys cancel: left and right together give 0.
		Engine.SetAxis("Horizontal", (a_Keys.Contains("right") ? 1 : 0) - (a_Keys.Contains("left") ? 1 : 0));
		Engine.SetAxis("Vertical", (a_Keys.Contains("up") ? 1 : 0) - (a_Keys.Contains("down") ? 1 : 0));
		// Each second is 60 frames: 0.5 gives 30 frames, while 0.001 rounds to 0, so no frame runs
		// and the buttons are never pressed.
		long t_Frames = (long)Math.Round(a_Seconds * 60.0);
		for(long i = 0; i < t_Frames; i++){
			// Engine clears pressed buttons after every Step, so a button is down for the first
			// frame only.
			if(i == 0 && a_Keys.Contains("fire1"))
				Engine.PressButton("Fire1");
			if(i == 0 && a_Keys.Contains("fire2"))
				Engine.PressButton("Fire2");
			Engine.Step();
		}
		// Zeroing the axes keeps a direction from carrying over into the next span.
		Engine.SetAxis("Horizontal", 0);
		Engine.SetAxis("Vertical", 0);
	}
	static void Report(){
		// Newlines are replaced so that each label stays on one output line.
		Console.WriteLine(string.Join(" | ", Engine.labels.Select(t_Label => t_Label.Replace("\n", " "))));
		if(Player.Instance != null){
			Vector3 t_Pos = Player.Instance.transform.position;
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "Ship at ({0:0.00}, {1:0.00}, {2:0.00}){3}", t_Pos.x, t_Pos.y, t_Pos.z, Player.Instance.renderer.enabled ? "" : ", hidden"));
		}
		Console.WriteLine("On the field: " + Engine.objects.Count(t_Object => t_Object.tag == "Enemy") + " enemies, " + Engine.objects.Count(t_Object => t_Object.tag == "Bullet") + " bullets");
		Console.WriteLine("Sounds: " + (Engine.sounds.Count > 0 ? string.Join(", ", Engine.sounds) : "none"));
		// Clearing here means the next report lists only new sounds.
		Engine.sounds.Clear();
	}
}
