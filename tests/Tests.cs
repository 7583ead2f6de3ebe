/*
 * Each xUnit fact builds one object with a single component, sets its fields, runs the start pass,
 * then asserts what starting and the public play and stop methods leave behind.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void Music()
	{
		GameObject go = new GameObject("player");
		RPlayer p = go.AddComponent<RPlayer>();
		p.music = new AudioClip("music");
		p.musicvolume = 0.5f;
		go.StartPass();
		AudioSource s = go.GetComponents<AudioSource>().Single();
		// Starting must load the music clip and volume into the source, with it looping and
		// playing.
		Assert.True(s.clip == p.music && s.volume == 0.5f && s.loop && s.isPlaying);
		Assert.Same(p, RPlayer.Instance);
		p.StopMusic();
		Assert.False(s.isPlaying);
		p.PlayMusic();
		Assert.True(s.isPlaying);
		GameObject silent = new GameObject("silent");
		silent.AddComponent<RPlayer>().MusicPlayDefault = false;
		silent.StartPass();
		// With MusicPlayDefault off, a source still exists after starting but must not play.
		Assert.False(silent.GetComponents<AudioSource>()[0].isPlaying);
	}

	[Fact]
	public void ParallelClips()
	{
		GameObject go = new GameObject("player");
		RPlayer p = go.AddComponent<RPlayer>();
		p.ParallelClip2 = new AudioClip("a");
		p.clip2loop = true;
		go.StartPass();
		AudioSource[] s = go.GetComponents<AudioSource>();
		Assert.Equal(2, s.Length);
		// A clip swapped in after starting must reach the source on the next PlayClip2 call.
		p.ParallelClip2 = new AudioClip("b");
		p.PlayClip2();
		Assert.True(s[1].clip == p.ParallelClip2 && s[1].loop && s[1].isPlaying);
		p.StopClip2();
		Assert.False(s[1].isPlaying);
	}

	[Fact]
	public void VehicleStarter()
	{
		GameObject go = new GameObject("starter");
		RVehicleStarter v = go.AddComponent<RVehicleStarter>();
		v.character = new GameObject("character");
		v.character.SetActive(false);
		go.StartPass();
		Assert.Same(v, RVehicleStarter.obj);
		Assert.True(v.character.activeSelf);
		// Starting must also succeed when character is left unset.
		new GameObject("empty").AddComponent<RVehicleStarter>().gameObject.StartPass();
		// Keys C1 to C33, sorted by value, must equal 0 to 32, so each number is used exactly
		// once; for example, no two keys may both hold 5.
		Assert.Equal(Enumerable.Range(0, 33), Enumerable.Range(1, 33).Select(i => v.vehvalues["C" + i]).OrderBy(x => x));
	}

	[Fact]
	public void OnePipeShown()
	{
		GameObject go = new GameObject("selector");
		RandomSelector r = go.AddComponent<RandomSelector>();
		r.pipes = new[] { new GameObject("a"), new GameObject("b"), new GameObject("c") };
		go.StartPass();
		Assert.Single(r.pipes, x => x.activeSelf);
	}
}
