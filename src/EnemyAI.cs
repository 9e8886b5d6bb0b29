/*
 * Holds a single public flag, hitting, which the scene sets directly.
 */
using UnityEngine;

public class EnemyAI : MonoBehaviour {
	public bool hitting;
}
