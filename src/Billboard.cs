/*
 * Each frame aims this object's forward axis opposite the camera's view direction and gives it the
 * camera's up direction.
 */
using UnityEngine;

public class Billboard : MonoBehaviour
{
	public Camera camera;
	private void Update()
	{
	base.transform.LookAt(base.transform.position + this.camera.transform.rotation * Vector3.back, this.camera.transform.rotation * Vector3.up);
	}
}
