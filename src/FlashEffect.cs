/*
 * Holds a flash at full strength for a set time, then fades it linearly toward zero on each
 * Update.
 */
using UnityEngine;

public class FlashEffect : MonoBehaviour {
  public float strength;
  float hold;
  float fadeDuration;

  public void CustomFlash (float duration, float fadeDuration) {
    strength = 1f;
    hold = duration;
    this.fadeDuration = fadeDuration;
  }

  void Update () {
    hold -= Time.deltaTime;
    // With fadeDuration 2 and deltaTime 0.5, strength drops by 0.25 per frame, floored at zero.
    if (hold < 0f)
      strength = System.Math.Max(0f, strength - Time.deltaTime / fadeDuration);
  }
}
