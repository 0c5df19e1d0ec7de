/*
 * Sets the assigned Behaviour's enabled flag to on whenever this object's PortalGate raises
 * onTeleported.
 */
using UnityEngine;

public class TurnBehaviourOnTeleported : MonoBehaviour {
  public Behaviour behaviour;
  public bool on = true;

  void Awake () {
    GetComponent<PortalGate>().onTeleported += Switch;
  }

  void Switch () {
    behaviour.enabled = on;
  }
}
