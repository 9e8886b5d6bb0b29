/*
 * Declares an empty component type with no fields or behavior.
 */
using UnityEngine;

public class WildAnimal : MonoBehaviour { }
