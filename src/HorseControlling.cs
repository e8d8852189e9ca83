/*
 * Runs a staged start for a two-horse race. Start hides all four children of race; in level 1 it
 * also disables the joystick and both spline movers and shows race. RaceVS schedules Race1 to
 * Race4 one second apart, showing children 0 to 3 in turn. Race4 re-enables movement and sets
 * RaceStart on both animators, and Starting hides race at 6 seconds.
 */
using UnityEngine;

public class HorseControlling : MonoBehaviour
{
	public CNJoystick JoystickCntrler;
	public SWS.splineMove A_HorsesplineMove;
	public SWS.splineMove B_HorsesplineMove;
	public GameObject race;
	public Animator A_HorseAnimator;
	public Animator B_HorseAnimator;
	private void Start()
	{
	int level = PlayerPrefs.GetInt("SelectedLevel");
	if (level == 1)
	{
	this.JoystickCntrler.enabled = false;
	this.A_HorsesplineMove.enabled = false;
	this.B_HorsesplineMove.enabled = false;
	this.race.SetActive(true);
	}
	// Runs in every level after the level 1 branch, so the four children start hidden whether or
	// not race is active.
	this.race.transform.GetChild(0).gameObject.SetActive(false);
	this.race.transform.GetChild(1).gameObject.SetActive(false);
	this.race.transform.GetChild(2).gameObject.SetActive(false);
	this.race.transform.GetChild(3).gameObject.SetActive(false);
	}
	private void Update()
	{
	}
	public void RaceVS()
	{
	base.Invoke("Race1", 0f);
	base.Invoke("Race2", 1f);
	base.Invoke("Race3", 2f);
	base.Invoke("Race4", 3f);
	// Child 3 is shown at 3 seconds and hidden here at 6, so it stays up for three seconds.
	base.Invoke("Starting", 6f);
	}
	private void Race1()
	{
		this.race.transform.GetChild(0).gameObject.SetActive(true);
	}
	private void Race2()
	{
		this.race.transform.GetChild(0).gameObject.SetActive(false);
		this.race.transform.GetChild(1).gameObject.SetActive(true);
	}
	private void Race3()
	{
		this.race.transform.GetChild(1).gameObject.SetActive(false);
		this.race.transform.GetChild(2).gameObject.SetActive(true);
	}
	private void Race4()
	{
		this.race.transform.GetChild(2).gameObject.SetActive(false);
		this.race.transform.GetChild(3).gameObject.SetActive(true);
		this.A_HorsesplineMove.enabled = true;
		this.B_HorsesplineMove.enabled = true;
		this.JoystickCntrler.enabled = true;
		this.A_HorseAnimator.SetBool("RaceStart", true);
		this.B_HorseAnimator.SetBool("RaceStart", true);
	}
	private void Starting()
	{
		this.race.transform.GetChild(3).gameObject.SetActive(false);
		this.race.SetActive(false);
	}
}
