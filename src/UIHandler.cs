using UnityEngine;

/// <summary>
/// The game's UI on the "Canvas" object: each level's objective panel, the fruit-catching button
/// and the level-complete panel.
/// </summary>
public class UIHandler : MonoBehaviour
{
	public GameObject FruitCatchingButton;
	public GameObject[] ObjecttiveArr;
	public GameObject GameCompletePanel;
	public void GameComplete()
	{
		Debug.Log("Level complete");
		this.GameCompletePanel.SetActive(true);
	}
}
