/*
 * Shows this object's renderer only while Facing's direction matches the right flag, rechecking at
 * start and after each flip.
 */
using UnityEngine;

public class VikingHorn : MonoBehaviour
{
    private Renderer renderer;
    public Facing facing;
    public bool right;

    private void Awake()
    {
        renderer = GetComponent<Renderer>();
    }

    // Start is called before the first frame update
    void Start()
    {
        UpdateHornState();
        facing.onFlip += () => UpdateHornState();
    }

    void UpdateHornState()
    {
        // With right false, facing left enables the renderer.
        renderer.enabled = facing.FacingRight() == right;
    }
}
