/*
 * Plays one music track and up to four parallel clips, each on its own AudioSource that Start adds
 * to this GameObject. Start also publishes the component through the static Instance. The Play and
 * Stop methods work only after Start has run. A parallel clip's methods also need that clip
 * assigned before Start, because its source is created only then.
 */
using UnityEngine;

public class RPlayer : MonoBehaviour {

	AudioSource musicsource, clip1source, clip2source, clip3source, clip4source;

	[Header ("Music Clip")]
	public bool MusicPlayDefault = true;
	public bool MusicLoop = true;
	[Range(0,1)]
	public float musicvolume = 1;
	public AudioClip music;

  	[Header ("Parallel Clip1")]
	public AudioClip ParallelClip1;
	public bool clip1loop;

	[Header ("Parallel Clip2")]
	public AudioClip ParallelClip2;
	public bool clip2loop;

	[Header ("Parallel Clip3")]
	public AudioClip ParallelClip3;
	public bool clip3loop;

	[Header ("Parallel Clip4")]
	public AudioClip ParallelClip4;
	public bool clip4loop;

	public static RPlayer Instance;

	void Start()
	{
		Instance = this;
		musicsource = gameObject.AddComponent<AudioSource>();
		// Volume is copied once here, so later changes to musicvolume do not reach the source.
		musicsource.volume = musicvolume;
		musicsource.clip = music;
		musicsource.loop = MusicLoop;

		// When false, the music stays silent until PlayMusic is called.
		if (MusicPlayDefault == true)
		{
			musicsource.Play();
		}

		if (ParallelClip1 != null)
		{
			// No clip is set here, because PlayClip1 assigns ParallelClip1 on every call, so
			// swapping the clip after Start takes effect on the next play.
			clip1source = gameObject.AddComponent<AudioSource>();
			clip1source.loop = clip1loop;
		}

		if (ParallelClip2 != null)
		{
			clip2source = gameObject.AddComponent<AudioSource>();
			clip2source.loop = clip2loop;
		}

		if (ParallelClip3 != null)
		{
			clip3source = gameObject.AddComponent<AudioSource>();
			clip3source.loop = clip3loop;
		}

		if (ParallelClip4 != null)
		{
			clip4source = gameObject.AddComponent<AudioSource>();
			clip4source.loop = clip4loop;
		}
	}

	public void PlayMusic()
	{
		musicsource.Play();
	}

	public void StopMusic()
	{
		musicsource.Stop();
	}

	/// <summary>
	/// AudioSource.Play restarts the clip from the beginning if it is already playing.
	/// </summary>
	public void PlayClip1()
	{
		clip1source.clip = ParallelClip1;
		clip1source.Play();
	}

	public void StopClip1()
	{
		clip1source.Stop();
	}

	public void PlayClip2()
	{
		clip2source.clip = ParallelClip2;
		clip2source.Play();
	}

	public void StopClip2()
	{
		clip2source.Stop();
	}

	public void PlayClip3()
	{
		clip3source.clip = ParallelClip3;
		clip3source.Play();
	}

	public void StopClip3()
	{
		clip3source.Stop();
	}

	public void PlayClip4()
	{
		clip4source.clip = ParallelClip4;
		clip4source.Play();
	}

	public void StopClip4()
	{
		clip4source.Stop();
	}
}
