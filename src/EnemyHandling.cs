using UnityEngine;

/// <summary>
/// The lion's state: it roams (IsMov) until the player is in its range (IsRng).
/// </summary>
public class EnemyHandling : MonoBehaviour
{
	public bool IsRng;
	public bool IsMov = true;
}
