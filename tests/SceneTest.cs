using UnityEngine;
using Xunit;

// The engine stand-in's world is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene and drives it as the engine would.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		Engine.Clear();
	}

	protected static GameObject Object(string name, GameObject parent = null)
	{
		return GameScene.Object(name, parent);
	}

	// Runs half-second frames for the given scene time.
	protected static void Run(float seconds)
	{
		for (float time = 0f; time < seconds; time += 0.5f) Engine.Frame(0.5f);
	}

	// What the physics engine sends when other's collider enters (or leaves) the trigger.
	protected static void Enter(GameObject trigger, GameObject other, string message = "OnTriggerEnter")
	{
		trigger.SendMessage(message, other.GetComponent<Collider>() ?? other.AddComponent<Collider>());
	}

	protected static void AssertNear(Vector3 expected, Vector3 actual)
	{
		Assert.True(Vector3.Distance(expected, actual) < 0.001f, $"expected {expected}, got {actual}");
	}
}
