using UnityEngine;

public class MushroomPrincess : MonoBehaviour
{
	Animator animator;

	void Start()
	{
		this.animator = base.GetComponent<Animator>();
	}

	public void Frighten()
	{
		// This class sets the flag only to true and never clears it.
		this.animator.SetBool("Frightened", true);
	}
}
