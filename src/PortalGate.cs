/*
 * Moves a given transform onto the destination's position and then raises onTeleported;
 * destination must be set first.
 */
using UnityEngine;

public class PortalGate : MonoBehaviour {
  public event System.Action onTeleported;
  public Transform destination;

  public void Teleport (Transform traveller) {
    traveller.position = destination.position;
    if (onTeleported != null)
      onTeleported();
  }
}
