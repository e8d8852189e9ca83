/*
 * Draws a small on-screen panel that steps the frog's material through mats in both directions,
 * wrapping at either end.
 */
using UnityEngine;

public class MaterialChange : MonoBehaviour
{
	public Material[] mats;
	public GameObject frog;
	private int index;
	public GUISkin customSkin;
	private void Start()
	{
		this.frog.renderer.material = this.mats[this.index];
	}
	public void OnGUI()
	{
		GUI.skin = this.customSkin;
		GUILayout.BeginArea(new Rect(Screen.width / 2 - 100, Screen.height - 70, 200f, 50f));
		GUI.Box(new Rect(10f, 10f, 190f, 40f), string.Empty);
		// Shows index plus one, so the first material reads "Expression1".
		GUI.Label(new Rect(62f, 20f, 100f, 20f), "Expression" + (this.index + 1));
		if (GUI.Button(new Rect(15f, 15f, 30f, 30f), "<<"))
		{
			// Backward wrap: with three materials, index 0 drops to -1 and is reset to 2.
			this.index--;
			if (this.index < 0)
			{
				this.index = this.mats.Length - 1;
			}
			this.frog.renderer.material = this.mats[this.index];
		}
		if (GUI.Button(new Rect(165f, 15f, 30f, 30f), ">>"))
		{
			this.index++;
			// Forward wrap: with three materials, index 2 rises to 3 and is reset to 0.
			if (this.index > this.mats.Length - 1)
			{
				this.index = 0;
			}
			this.frog.renderer.material = this.mats[this.index];
		}
		GUILayout.EndArea();
	}
}
