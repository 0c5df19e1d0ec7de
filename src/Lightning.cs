/*
 * Moves a lightning object to a point, starts its strike animation and sound, then, when the
 * animation reaches ground contact, flashes the main camera and notifies subscribers.
 */
using UnityEngine;

[RequireComponent(typeof(Animator))]
public class Lightning : MonoBehaviour
{
    public event System.Action OnGroundHit;

    private Animator animator;

    private const string STRIKE_ANIMATOR_TRIGGER = "Strike";
    private const float FLASH_DURATION = 0.1f;
    private const float FADE_DURATION = 1f;

    private void Awake()
    {
        animator = GetComponent<Animator>();
    }

    public void Hit(Vector3 position)
    {
        transform.position = position;

        animator.SetTrigger(STRIKE_ANIMATOR_TRIGGER);
        GetComponent<AudioSource>().Play();
    }

    // Method called from animation events
    private void GroundHitAnimationEvent()
    {
        FlashEffect flash = Camera.main.GetComponent<FlashEffect>();
        // A 0.1 second flash, then a one second fade.
        flash.CustomFlash(FLASH_DURATION, FADE_DURATION);

        // The event is null when nothing has subscribed.
        if (OnGroundHit != null)
            OnGroundHit();
    }
}
