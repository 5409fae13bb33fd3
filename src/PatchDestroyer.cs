/*
 * Defines an empty component that only holds its tag string in a static field.
 */
using UnityEngine;

public class PatchDestroyer : MonoBehaviour
{
	public static string Tag = "PatchDestroyer";
}
