/*
 * When the object named "Dude" enters this trigger, its controls are frozen and the cart animation
 * starts. Two seconds later, GobarCaling places Gobar at the drop point and gives control back.
 * canDropGobar starts true and turns false after the first drop, so the drop happens only once per
 * scene. After the drop, the guide arrows are hidden, the home trigger is shown and the shared
 * controller's speed becomes 0.7.
 */
using UnityEngine;

public class FIeldUriya : MonoBehaviour
{
	public GameObject Joystick;
	
	public Animator cartAnimator;
	public GameObject Gobar;
	public GameObject dropingGobargettingPosintion;
	public GameObject HelpingArrows;
	private bool canDropGobar;
	private GameObject player;
	public GameObject HomeTriger;
	public ThirdPersonController thirdpesoncontrollerScript;
	public GameObject AttackButton;
	public GameObject jumpButton;
	public GameObject mapPointInMap;
	private void Start()
	{
	this.jumpButton.SetActive(false);
	this.AttackButton.SetActive(false);
	this.HomeTriger.SetActive(false);
	this.Gobar.SetActive(false);
	this.HelpingArrows.SetActive(true);
	this.canDropGobar = true;
	}
	private void Update()
	{
	// Runs every frame, so the jump button stays hidden even if other code shows it.
	this.jumpButton.SetActive(false);
	}
	private void OnTriggerEnter(Collider other)
	{
		// canDropGobar stays true until GobarCaling runs. A second entry inside the two seconds
		// schedules another call, but that call finds canDropGobar false and does nothing.
		if (this.canDropGobar && other.gameObject.name == "Dude")
		{
			this.player = other.gameObject;
			this.Joystick.SetActive(false);
			other.gameObject.GetComponent<ThirdPersonController>().enabled = false;
			this.cartAnimator.enabled = true;
			base.Invoke("GobarCaling", 2f);
			this.mapPointInMap.SetActive(false);
		}
	}
	private void GobarCaling()
	{
		if (this.canDropGobar)
		{
			this.Gobar.transform.position = this.dropingGobargettingPosintion.transform.position;
			this.Gobar.SetActive(true);
			this.canDropGobar = false;
			// Uses the player stored by OnTriggerEnter, so GobarCaling must follow an entry that
			// set it.
			this.player.gameObject.GetComponent<ThirdPersonController>().enabled = true;
			this.Joystick.SetActive(true);
			this.HelpingArrows.SetActive(false);
			this.HomeTriger.SetActive(true);
			this.thirdpesoncontrollerScript.speed = 0.7f;
		}
	}
}
