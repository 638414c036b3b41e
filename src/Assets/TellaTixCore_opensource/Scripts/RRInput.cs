/*
 * Declares the MonoBehaviour type that RRCore hands out through its Input property.
 */
using UnityEngine;

public class RRInput : MonoBehaviour
{
}
