// Stand-in for the asset store's spline mover: the game only enables and disables it.
using UnityEngine;

namespace SWS
{
	public class splineMove : MonoBehaviour
	{
	}
}
