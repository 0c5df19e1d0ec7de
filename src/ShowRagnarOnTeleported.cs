using UnityEngine;

public class ShowRagnarOnTeleported : MonoBehaviour
{
    public GameObject ragnar;

    public bool show = true;

    void Start()
    {
        // Needs a PortalGate on this object; the handler is never removed.
        base.GetComponent<PortalGate>().onTeleported += this.ShowRagnar;
    }

    void ShowRagnar()
    {
        this.ragnar.SetActive(this.show);
    }
}
