/*
 * Whenever the PortalGate on this object raises onTeleported, activates or deactivates ragnar
 * according to show.
 */
using UnityEngine;

public class ShowRagnarOnTeleported : MonoBehaviour
{
    public GameObject ragnar;

    /// <summary>
    /// False hides ragnar on teleport instead of showing it.
    /// </summary>
    public bool show = true;

    void Start()
    {
        GetComponent<PortalGate>().onTeleported += ShowRagnar;
    }

    void ShowRagnar()
    {
        ragnar.SetActive(show);
    }
}
