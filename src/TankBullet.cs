/*
 * Defines an empty component that only holds its tag string in a static field.
 */
using UnityEngine;

public class TankBullet : MonoBehaviour
{
	public static string Tag = "TankBullet";
}
