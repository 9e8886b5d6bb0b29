// The start: plays the engine's part for one scene and prints what the scripts computed.
using System;
using Invector.CharacterController;
using UnityEngine;

class Scene {
	static void Main () {
		// Made first, so a tag lookup, which returns the earliest live object made with that tag,
		// finds this camera.
		new GameObject("Main Camera").tag = "MainCamera";
		var enemy = new GameObject("Enemy");
		var hm = enemy.AddComponent<HealthManager>();
		hm.health = 100;
		var eai = enemy.AddComponent<EnemyAI>();
		var canvas = new GameObject("Canvas");
		canvas.transform.parent = enemy.transform;
		var bar = new GameObject("HealthBar");
		bar.transform.parent = canvas.transform;
		bar.AddComponent<EnemyHealthBarScript>();
		var arm = new GameObject("mixamorig:RightForeArm");
		var hit = arm.AddComponent<HitCheck>();
		hit.eai = eai;
		hit.HitObjectTags = new() { "Player" };
		hit.damage = 10;
		var player = new GameObject("Player") { tag = "Player" };
		var target = player.AddComponent<vTopDownController>();
		target.currentHealth = 100;
		var col = player.AddComponent<Collider>();
		// Start is sent by hand, the enemy's components before the bar's; each component's
		// non-public Start runs, and a component without one is skipped.
		enemy.SendMessage("Start");
		bar.SendMessage("Start");
		eai.hitting = true;
		// The same collider is sent twice, so the printed player health shows the result of both
		// sends.
		arm.SendMessage("OnTriggerEnter", col);
		arm.SendMessage("OnTriggerEnter", col);
		hm.health = 30;
		bar.SendMessage("FixedUpdate");
		Console.WriteLine($"player health: {target.currentHealth}");
		Console.WriteLine($"enemy health: {hm.health} of {hm.maxHealth}");
		Console.WriteLine($"health bar: {bar.transform.localScale.x}, facing {bar.transform.lookingAt.gameObject.name}");
		// The last line prints true only once Destroy has marked the bar, because a destroyed
		// Object converts to false.
		hm.health = 0;
		bar.SendMessage("FixedUpdate");
		bar.SendMessage("FixedUpdate");
		Console.WriteLine($"health bar removed: {!bar}");
	}
}
