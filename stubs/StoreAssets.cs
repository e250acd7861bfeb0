// Stand-ins for three store assets that the game uses and that would outgrow their callers: the
// spline mover of a waypoint system (SWS.splineMove, its speed), the minimap's controller
// (MapCanvasController, the transform it follows) and the bike's controls (BikeControl, which the
// game only disables).
using UnityEngine;

namespace SWS
{
	public class splineMove : MonoBehaviour
	{
		public float speed;
	}
}

public class MapCanvasController : MonoBehaviour
{
	public Transform playerTransform;
}

public class BikeControl : MonoBehaviour
{
}
