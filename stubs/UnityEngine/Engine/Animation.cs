// Stand-in for UnityEngine.Animation: animates nothing; every named clip exists (made on first use) with a fixed length, and Play makes isPlaying true for that long.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
public class Animation : Component
{
	[NonSerialized] Dictionary<string, AnimationState> states;
	[NonSerialized] AnimationClip defaultClip;
	[NonSerialized] float playingUntil = -1f;

	public AnimationState this[string name]
	{
		get
		{
			if (states == null)
				states = new Dictionary<string, AnimationState>();
			AnimationState s;
			if (!states.TryGetValue(name, out s))
				states[name] = s = new AnimationState(new AnimationClip(name));
			return s;
		}
	}

	public AnimationClip clip
	{
		get
		{
			if (defaultClip == null)
				defaultClip = new AnimationClip("");
			return defaultClip;
		}
	}

	public bool Play() { return Play(clip); }

	public bool Play(string animation) { return Play(this[animation].clip); }

	bool Play(AnimationClip c)
	{
		playingUntil = Time.time + c.length;
		return true;
	}

	public void Stop() { playingUntil = -1f; }

	public void Stop(string name) { Stop(); }

	public bool isPlaying { get { return Time.time < playingUntil; } }
}
}
