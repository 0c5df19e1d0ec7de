/*
 * Tracks a facing that starts right; Flip toggles it and then raises onFlip.
 */
using UnityEngine;

public class Facing : MonoBehaviour {
  public event System.Action onFlip;
  bool right = true;

  public bool FacingRight () {
    return right;
  }

  public void Flip () {
    right = !right;
    if (onFlip != null)
      onFlip();
  }
}
