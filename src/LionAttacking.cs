/*
 * When Dude enters this trigger while the lion is within 25 units, the enemy script's IsRng flag
 * is set and IsMov is cleared.
 */
using UnityEngine;

public class LionAttacking : MonoBehaviour
{
	public GameObject Lion;
	public EnemyHandling enemyhandlingScript;
	private void Start()
	{
	base.Invoke("Attacking", 10f);
	}
	private void Update()
	{
	}
	private void OnTriggerEnter(Collider other)
	{
		// Looked up on every entry, before the name check, so Lion or one of its children must
		// carry a LionScript.
		LionScript lionScript = this.Lion.GetComponentInChildren<LionScript>();
		if (other.name == "Dude" && lionScript.Distance <= 25f)
		{
			Debug.Log(other.name == "Dude");
			this.enemyhandlingScript.IsRng = true;
			this.enemyhandlingScript.IsMov = false;
		}
	}
	private void Attacking()
	{
	}
}
