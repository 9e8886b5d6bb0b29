using UnityEngine;

public class HealthManager : MonoBehaviour {

	public int maxHealth;
	public int health;

	// Use this for initialization
	void Start () {
		// Whatever health is set in the Inspector becomes the maximum when the scene starts.
		maxHealth = health;
	}
}
