// Stand-in for the asset store's third-person controller: the game enables and disables it and
// sets its speed.
using UnityEngine;

public class ThirdPersonController : MonoBehaviour
{
	public float speed;
}
