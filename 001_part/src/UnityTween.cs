using UnityEngine;

// The project's missing tween component, written from its callers: it moves its object to a TweenPositionObject's
// tweenValue (world position) over totalTime seconds, frame by frame. A new position tween replaces the running one.
public class UnityTween : MonoBehaviour
{
	private TweenPositionObject tween;
	private float elapsed;

	public void TweenPosition(TweenPositionObject next)
	{
		next.startValue = transform.position;
		tween = next;
		elapsed = 0f;
	}

	public void StopTweenById(string id)
	{
		if (tween != null && tween.id == id)
			tween = null;
	}

	public void Update()
	{
		if (tween == null)
			return;
		elapsed += Time.deltaTime;
		float t = tween.totalTime > elapsed ? elapsed / tween.totalTime : 1f;
		transform.position = tween.startValue + (tween.tweenValue - tween.startValue) * t;
		if (t >= 1f)
			tween = null;
	}
}
