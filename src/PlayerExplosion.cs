using UnityEngine;

public class PlayerExplosion : MonoBehaviour {
	
	private Transform myTransform;

	void Start () {
		myTransform = transform;
	}
	//Destory particles when they are done -- per the emitter rule set
	void LateUpdate () {
		// IsAlive stays true while a looping emitter runs, so only a finite system removes itself
		// here.
		if(!particleSystem.IsAlive())
			Destroy(myTransform.gameObject);
	}
}
