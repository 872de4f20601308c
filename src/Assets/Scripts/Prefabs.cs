using UnityEngine;

public class Prefabs : MonoBehaviour
{
    public GameObject swallow_nonAnim_trisReduced; // size 1x1

    public GameObject quad; // size 1x1

    public GameObject lowPolyFlatBird; // size 0.2x0.2

    public GameObject textMesh; // by default size 1x1, rescale via attaching parent gameobect of quad and reduce scale
}
