/*
 * Empty marker component that identifies the player's object for lookups.
 */
using UnityEngine;

public class SodaPlayer : MonoBehaviour
{
}
