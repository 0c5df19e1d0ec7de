/*
 * Sets the SepiaTone image effect's enabled flag to on whenever the PortalGate on this same
 * GameObject raises onTeleported.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public class TurnSepiaOnTeleported : MonoBehaviour {
  public SepiaTone sepia;
  public bool on = true;

  void Awake () {
    GetComponent<PortalGate>().onTeleported += TurnSepia;
  }

  void TurnSepia () {
    sepia.enabled = on;
  }
}
