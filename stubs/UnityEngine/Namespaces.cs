// Stand-in for Unity (not Unity): the engine namespaces the game names in `using` lines, with the one member it calls.
namespace UnityEngine.UI
{
	public class ScrollRect : MonoBehaviour
	{
		public float verticalNormalizedPosition;
	}
}

// Named in `using` lines only; a marker type makes each namespace exist.
namespace UnityEngine.SceneManagement { static class StandIn_namespaceMarker { } }
namespace UnityEngine.Sprites { static class StandIn_namespaceMarker { } }
namespace UnityEngine.EventSystems { static class StandIn_namespaceMarker { } }
namespace UnityEngine.Assertions { static class StandIn_namespaceMarker { } }
namespace UnityEngine.Experimental.Rendering { static class StandIn_namespaceMarker { } }
