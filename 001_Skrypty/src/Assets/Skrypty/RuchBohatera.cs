/*
 * Holds movement settings set in the Unity inspector: a character controller, a camera transform,
 * gravity of -9.81, speed, jump height and smoothing.
 */
using UnityEngine;

public class RuchBohatera : MonoBehaviour
{
	public CharacterController kontroler;
	public Transform kamera;
	public float g = -9.81f;
	public float v = 2;
	public float wysSkoku = 2;
	public float wygladzenie = 0;

	public void Skok(){

	}
}
