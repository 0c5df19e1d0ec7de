using UnityEngine;

public class FlashEffect : MonoBehaviour {
  public float strength;
  float fadeSpeed;

  public void CustomFlash (float duration, float intensity) {
    strength = intensity;
    fadeSpeed = intensity / duration;
  }

  void Update () {
    strength = System.Math.Max(0f, strength - fadeSpeed * Time.deltaTime);
  }
}
