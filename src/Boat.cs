/*
 * Bobs this object up and down and rolls it side to side on sine waves of game time, around the
 * height it had at Start.
 */
using UnityEngine;

public class Boat : MonoBehaviour
{
	private float orgY;
	private float waveSpeed = 1f;
	private float moveDis = 0.2f;
	private void Start()
	{
		this.orgY = base.transform.position.y;
	}
	private void Update()
	{
		base.transform.position = new Vector3(base.transform.position.x, this.orgY + this.moveDis * Mathf.Sin(Time.time * this.waveSpeed), base.transform.position.z);
		// The roll peaks at 3 degrees and runs 1.5 radians ahead of the bob, so the tilt and the
		// rise are out of step.
		base.transform.localEulerAngles = new Vector3(base.transform.localEulerAngles.x, base.transform.localEulerAngles.y, 3f * Mathf.Sin(Time.time * this.waveSpeed + 1.5f));
	}
}
