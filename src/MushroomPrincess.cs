/*
 * Sets the Animator's Frightened bool to true on request.
 */
using UnityEngine;

public class MushroomPrincess : MonoBehaviour
{
	Animator animator;

	void Start()
	{
		animator = GetComponent<Animator>();
	}

	/// <summary>
	/// Calls before Start leave animator unassigned.
	/// </summary>
	public void Frighten()
	{
		animator.SetBool("Frightened", true);
	}
}
