/*
 * Stands in for the engine: builds a player, a vehicle starter and a random selector with fields
 * set, runs each object's start pass, calls the RPlayer method named by each command-line
 * argument, then prints every audio source, the character's active flag and each pipe's flag.
 */
using System;
using UnityEngine;

// Does the engine's part: builds what the scene would hold, starts it, and presses the buttons named on the command line.
public class Example
{
	static void Main(string[] args)
	{
		GameObject player = new GameObject("Player");
		RPlayer p = player.AddComponent<RPlayer>();
		p.music = new AudioClip("music");
		p.ParallelClip1 = new AudioClip("clip1");
		p.clip1loop = true;
		p.ParallelClip2 = new AudioClip("clip2");
		GameObject starter = new GameObject("Starter");
		RVehicleStarter v = starter.AddComponent<RVehicleStarter>();
		v.character = new GameObject("Character");
		// Starts inactive, so the final printout shows whether starting switched it on.
		v.character.SetActive(false);
		GameObject selector = new GameObject("Selector");
		RandomSelector r = selector.AddComponent<RandomSelector>();
		r.pipes = new[] { new GameObject("Pipe1"), new GameObject("Pipe2"), new GameObject("Pipe3") };
		foreach (GameObject go in new[] { player, starter, selector })
			go.StartPass();
		foreach (string button in args)
			typeof(RPlayer).GetMethod(button).Invoke(RPlayer.Instance, null);
		foreach (AudioSource s in player.GetComponents<AudioSource>())
			Console.WriteLine($"source {s.clip?.name ?? "(no clip)"}: playing {s.isPlaying}, loop {s.loop}, volume {s.volume}");
		Console.WriteLine($"{v.character.name} active: {v.character.activeSelf}");
		foreach (GameObject pipe in r.pipes)
			Console.WriteLine($"{pipe.name} active: {pipe.activeSelf}");
	}
}
