/*
 * Steers a missile toward the object tagged as the player main body, but only after HasActivated
 * is set to true. Each frame it turns part of the way toward the target and moves forward.
 * Touching a PatchDestroyer removes it silently, touching the player deals willDamage and explodes
 * it, and touching a tank bullet explodes it. Exploding spawns the optional explosion prefab, then
 * destroys the missile.
 */
using UnityEngine;
using System.Collections;
using Random = UnityEngine.Random;


public class HomingMissile : MonoBehaviour
{
	#region Private Properties
	private static string Tag = "HomingMissile";
	#endregion

	#region Public Properties

	public Transform target;
	[Range(0f, 1f)]
	public float homingSensitivity;
	public float speed ;
	public float willDamage;
	public float autoDestroyAfter;

	public GameObject explosion;

	private bool hasActivated = false;
	public bool HasActivated 
	{
		get { return hasActivated; } 
		set { hasActivated = value; }
	}

	#endregion


	#region MonoBehaviour Methods

	private void Start () 
	{
		target = GameObject.FindGameObjectWithTag(PlayerController.Tag_PlayerMainBody).transform;

		if (transform == null)
		{
			Debug.LogError (tag + " # target reference not set");
		}
	}

	private void Update ()
	{
		if (hasActivated)
		{
			if (target != null)
			{
				Vector3 targetDirection = target.position - transform.position;
				
				Quaternion rotation = Quaternion.LookRotation(targetDirection);
				// homingSensitivity is the fraction of the remaining turn done each frame: 0 never
				// turns, 1 snaps to the target, 0.5 halves the angle per frame.
				transform.rotation = Quaternion.Slerp(transform.rotation, rotation, homingSensitivity);
			}
			
			// Moves along local forward even with no target; speed 10 at deltaTime 0.02 moves 0.2
			// units per frame.
			transform.Translate( 0, 0, speed * Time.deltaTime, Space.Self); 
		}
	}

	private void OnTriggerEnter (Collider other) 
	{
		// The missile is removed without an explosion effect or damage.
		if (other.gameObject.tag == PatchDestroyer.Tag)
		{
			Destroy (gameObject);
		}

		else if (other.gameObject.tag == PlayerController.Tag_PlayerMainBody)
		{
			other.gameObject.GetComponent<PlayerController>().TakeDamage(willDamage);
			ExplodeSelf();
		}

		else if (other.gameObject.tag == TankBullet.Tag)
		{
			ExplodeSelf();
		}
	}
	#endregion
	
	#region Private Methods

	private void ExplodeSelf ()
	{
		if (explosion != null)
		{
			Instantiate (explosion, gameObject.transform.position, Quaternion.identity);
		}
		
		Destroy (gameObject);
	}

	private IEnumerator AutoExplode () 
	{
		// Waits autoDestroyAfter seconds of scaled time before exploding.
		yield return new WaitForSeconds(autoDestroyAfter);

		ExplodeSelf();
	}
	#endregion
}
