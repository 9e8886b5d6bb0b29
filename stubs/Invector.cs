// A plain stand-in for the Invector character controller, an outside asset: only what HitCheck calls.
using UnityEngine;

namespace Invector.CharacterController {
	public class vTopDownController : MonoBehaviour {
		public float currentHealth;
		public void CustomDamage (int damage) => currentHealth -= damage;
	}
	public class Damage { }
}
