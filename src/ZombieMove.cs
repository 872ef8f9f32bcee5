/*
 * A script with no members, so the engine calls nothing on it.
 */
using UnityEngine;

public class ZombieMove : MonoBehaviour
{
}
