/*
 * Stores health; TakeDamage subtracts with no floor, so health may drop below zero.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
	public static string Tag_PlayerMainBody = "PlayerMainBody";

	public float health;

	public void TakeDamage (float damage)
	{
		health -= damage;
	}
}
