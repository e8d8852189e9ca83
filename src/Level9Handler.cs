/*
 * At Start, moves the camera to CamPosition and parents FruitsToDeliver under Player, so the fruit
 * travels with the player.
 */
using UnityEngine;

public class Level9Handler : MonoBehaviour
{
	public GameObject CamPosition;
	public GameObject Cam;
	public GameObject Player;
	public GameObject FruitsToDeliver;
	public GameObject FruitsLocalPosition;
	private void Start()
	{
	this.Cam.transform.position = this.CamPosition.transform.position;
	this.FruitsToDeliver.transform.parent = this.Player.transform;
	// Set after reparenting, so FruitsLocalPosition's local values are read as offsets in Player's
	// space.
	this.FruitsToDeliver.transform.localPosition = this.FruitsLocalPosition.transform.localPosition;
	this.FruitsToDeliver.transform.localRotation = this.FruitsLocalPosition.transform.localRotation;
	}
	private void Update()
	{
	}
}
