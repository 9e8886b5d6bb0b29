/*
 * When a forearm bone's trigger touches a collider with a listed tag while the EnemyAI is
 * mid-attack, it damages that collider's top-down controller if it still has health.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using Invector.CharacterController;

public class HitCheck : MonoBehaviour {
	public EnemyAI eai;
	public WildAnimal wai;

	public List<string> HitObjectTags;

	public int damage;

	Damage dmg;

	// Use this for initialization
	void Start () {
	}
	
	void OnTriggerEnter (Collider col) {
		if(HitObjectTags.Contains(col.gameObject.tag)) {
			if ( this.gameObject.name == "mixamorig:RightForeArm" || this.gameObject.name == "mixamorig:LeftForeArm" ) {
				if(eai) {
					if (eai.hitting == true) {
						if(col.GetComponent<vTopDownController>().currentHealth > 0) {
							col.GetComponent<vTopDownController>().CustomDamage(damage);
							// Clearing the flag stops the same swing from hitting twice.
							eai.hitting = false;
						}
					}
				}
			}
		}
	}
}
