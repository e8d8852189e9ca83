/*
 * Swaps this object's GUITexture between the normal and hover images as the mouse enters and
 * leaves, and loads scene index loadLevel on click.
 */
using UnityEngine;

public class loadLevelbutton : MonoBehaviour
{
	public Texture2D normalTex;
	public Texture2D hoverTex;
	public int loadLevel;
	private void OnMouseEnter()
	{
		base.guiTexture.texture = this.hoverTex;
	}
	private void OnMouseExit()
	{
		base.guiTexture.texture = this.normalTex;
	}
	private void OnMouseDown()
	{
		Application.LoadLevel(this.loadLevel);
	}
}
