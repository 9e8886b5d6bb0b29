/*
 * Each physics step, this scales the bar along x to the share of health left on the grandparent's
 * HealthManager, faces it toward the camera, and destroys it once health reaches zero.
 */
using UnityEngine;

public class EnemyHealthBarScript : MonoBehaviour {

	public GameObject mainCam;

	public int maxHealth;
	public int health;
	public Transform myTransform;
	public HealthManager hm;
	public Vector3 scale;

	// Use this for initialization
	void Start () {
		myTransform = this.GetComponent<Transform>();
		hm = transform.parent.transform.parent.GetComponent<HealthManager>();
		maxHealth = hm.health;
		health = hm.health;
	}
	private void FixedUpdate() {
		if(health > 0) {
			if (!mainCam) {
				mainCam = GameObject.FindGameObjectWithTag("MainCamera");
			}
			this.health = hm.health;
			// The float cast avoids integer division, so 30 of 120 gives 0.25.
			scale = new Vector3((float)health / maxHealth, 1, 1);
			myTransform.localScale = scale;
			myTransform.LookAt(mainCam.transform);
		} else {
			Destroy(this.gameObject);
		}
	}
}
