using UnityEngine;
using System.Collections;

public class Player : MonoBehaviour {
	
	public GameObject gO_GameManager, pF_GOBulletPreFab, pF_PhantomBody, pF_GOExplosion;
	
	//STATIC till FODT -(Find other damn times)
	public static Player Instance;
	//Speed and capacity of movement
	public float f_MaxSpeed = 50.0f;
	//MULTIPLY AND SINGLE-MODE PLAYER BULLET ATTACKS 
	public float f_FuelConsumptionPerBullet = 0.50f;
	public float f_FuelConsumptionPerSec = 1.25f;
	//Private Variables for Player Play
	private float f_XSpeed, f_YSpeed;
	//Playfield Boundaries
	private float p_fLeftPlayfieldEdge;
	private float p_fRightPlayfieldEdge;
	private float p_fBottomPlayfieldEdge;
	private float p_fUpperPlayfieldEdge;
	private float p_fPlayfieldDepth;
	
	void Start () {
		// Instance must be set and the bounds read before Birth, because SetPlayerPosition uses
		// both Instance and the playfield depth.
		Instance = this;
		//Boundaries tracked in game manager - and why shouldn't they be. Fix issue with player firing beyond bullet field
		UpdatePlayfieldBoundingBox();
		Birth();
	}
	private void Birth(){
		// Centres the ship horizontally, one unit above the bottom edge. With edges -26 and 10.25,
		// x is -7.875.
		SetPlayerPosition( (p_fLeftPlayfieldEdge + p_fRightPlayfieldEdge)/2, (p_fBottomPlayfieldEdge + 1.0f) );
		f_XSpeed = 0;
		f_YSpeed = 0;
	}
	void Update () {
		ProcessInput();
	}
	//Making the Player Character Touchy
	
	public void OnTriggerEnter(Collider a_CollidedObject){
		//Hidden while dying: nothing touches the ship till it returns
		if( !Instance.gameObject.renderer.enabled ) return;
		if( a_CollidedObject.tag == "Enemy"){
			//Kill enemy upon bump - no need for explosion - you killed them in the bumb - hurry on!
			a_CollidedObject.gameObject.GetComponent<Enemy>().InjureEnemey(999);
			//kill player, no mercy... FOR THIS GAME!
			StartCoroutine(KillPlayer());
		}
		//Make Player Suffer a Martyrs Death if Caught in Line of Fire
		if( a_CollidedObject.tag == "Bullet" ){
			a_CollidedObject.gameObject.GetComponent<Bullet>().DestroyBullet();
			StartCoroutine(KillPlayer());
		}
	}
	//Get Input and Move Buddy - now if I could put a stationary friend into this I could get my Point and Click Test in before the books arrive!!
	private void ProcessInput(){
		
		// This is a per-frame displacement, not a speed. Full input at 60 fps moves 50/60, about
		// 0.83 units.
		f_XSpeed = Input.GetAxisRaw("Horizontal") * Time.deltaTime * f_MaxSpeed;
		
		transform.Translate( Vector3.right * f_XSpeed );
		//Check to see if the Player is off in the wrong direction - take action for that boy!!
		if( f_XSpeed < 0){
			if( Instance.transform.position.x < p_fLeftPlayfieldEdge ){
				Instance.transform.position = new Vector3(p_fLeftPlayfieldEdge, Instance.transform.position.y, Instance.transform.position.z);
			}	
		}
		else {
			//Right Side edges stuff
			if( transform.position.x > p_fRightPlayfieldEdge ){
				Instance.transform.position = new Vector3(p_fRightPlayfieldEdge, Instance.transform.position.y, Instance.transform.position.z);
			}
		}
		//Get YAxis Speed to Move in YAxis
		f_YSpeed = Input.GetAxisRaw("Vertical") * Time.deltaTime * f_MaxSpeed;
		
		Instance.transform.Translate( Vector3.up * f_YSpeed);
		//Check to see if the Player is off in the wrong direction - take action for that boy!!
		if( f_YSpeed < 0){
			if( Instance.transform.position.y < p_fBottomPlayfieldEdge ){
				Instance.transform.position = new Vector3(Instance.transform.position.x, p_fBottomPlayfieldEdge, Instance.transform.position.z);
			}	
		}
		else {
			if( Instance.transform.position.y > p_fUpperPlayfieldEdge ){
				Instance.transform.position = new Vector3(Instance.transform.position.x, p_fUpperPlayfieldEdge, Instance.transform.position.z);
			}
		}
	}
	public void SetPlayerPosition(float a_XPos, float a_YPos){
		// Z is always forced to the playfield depth.
		Instance.transform.position = new Vector3( a_XPos, a_YPos, p_fPlayfieldDepth );
	}
	
	//Death Plunge for the Player
	
	public IEnumerator KillPlayer() {
		//Illusion of explosion - and it works well
		Instantiate (pF_GOExplosion, Instance.transform.position, Instance.transform.rotation);
		//Make player dissappear for a moment, cloned to make the material effect tie into the explosion
		Instance.gameObject.renderer.enabled = false;
		pF_PhantomBody.renderer.enabled = false;
		//Makes Sore Noise
		Instance.GetComponent<AudioSource>().audio.Play();
		//Take Life
		gO_GameManager.GetComponent<GameManager>().PlayerLosesALife();
		//Use coroutines to suspend this functionality between the boolean insertion and a backswap
		yield return new WaitForSeconds(2);
		//After waiting for two seconds the hero shall return!
		Instance.gameObject.renderer.enabled = true;
		pF_PhantomBody.renderer.enabled = true;
	}
	
	//Set bullet damage statistics and speed on fire - based upon weapon status
	public int FireBullet() {
		int NumberOfBulletsFired = 1;
		//set up new bullet gameobject fire time = access the bullets script and render a new physical bullet on the plane near the player at a given speed.
		GameObject BulletClone;
		// Spawned 2 units above the ship at playfield depth. Y speed 25 grows by 10 each second,
		// reaching 35 after 1 s.
		BulletClone = Instantiate(pF_GOBulletPreFab, new Vector3( Instance.transform.position.x, (Instance.transform.position.y + 2.0f), p_fPlayfieldDepth ), Instance.transform.rotation ) as GameObject;
		BulletClone.renderer.material.SetColor("_Color", Color.black);
		BulletClone.GetComponent<Bullet>().InitializeBullet( true, 0, 25, 0,10 );
		//Return the number of SYTPes of Bullets Fired so the appropraite amount can be deducted
		#region 
		return NumberOfBulletsFired;
		#endregion
	}
	//Overload Firing Bullets to add new weapons - powerups - options
	public int FireBullet( int a_Style ){
		int NumberOfBulletsFired = 1;
		GameObject BulletClone;
		switch( a_Style )
		{
		case 0:
			//Trying Out 3 shot Bullet
			BulletClone = Instantiate(pF_GOBulletPreFab, new Vector3( transform.position.x, (transform.position.y + 2.0f), p_fPlayfieldDepth ), transform.rotation ) as GameObject;
			BulletClone.renderer.material.SetColor("_Color", Color.red);
			BulletClone.GetComponent<Bullet>().InitializeBullet( true, -7.5f, 10 );
				
			BulletClone = Instantiate(pF_GOBulletPreFab, new Vector3( transform.position.x, (transform.position.y + 2.0f),p_fPlayfieldDepth ), transform.rotation ) as GameObject;
			BulletClone.renderer.material.SetColor("_Color", Color.green);
			BulletClone.GetComponent<Bullet>().InitializeBullet( true, 0, 15 );
			
			BulletClone = Instantiate(pF_GOBulletPreFab, new Vector3( transform.position.x, (transform.position.y + 2.0f), p_fPlayfieldDepth ), transform.rotation ) as GameObject;
			BulletClone.renderer.material.SetColor("_Color", Color.blue);
			BulletClone.GetComponent<Bullet>().InitializeBullet( true, 7.5f, 10 );
			
			NumberOfBulletsFired = 3;
			
			break;
		case 1:
			//StraightGfire - faster from behind - good for beating back things
			BulletClone = Instantiate(pF_GOBulletPreFab, new Vector3( transform.position.x, (transform.position.y + 2.0f), p_fPlayfieldDepth ), transform.rotation ) as GameObject;
			BulletClone.renderer.material.SetColor("_Color", Color.yellow);
			// Y speed is 64 - 64t. The bullet climbs 32 units, stops at 1 s, then falls back until
			// the bottom-edge check removes it.
			BulletClone.GetComponent<Bullet>().InitializeBullet( true, 0, 64, 0, -64 );
			
			break;
		case 2:
			//Curve Left and Right FROM behind
			BulletClone = Instantiate(pF_GOBulletPreFab, new Vector3( transform.position.x, (transform.position.y + 2.0f), p_fPlayfieldDepth ), transform.rotation ) as GameObject;
			BulletClone.renderer.material.SetColor("_Color", Color.cyan);
			// Y speed is 48 - 48t + 12t², which equals 12(t - 2)². It slows to zero at 2 s and
			// then speeds up again, while X stays 0.
			BulletClone.GetComponent<Bullet>().InitializeBullet( true, 0, 48, 0, -48, 0, 24 );
			
			break;
		case 3:
			//Main Shot With Ending Curve Left
			BulletClone = Instantiate(pF_GOBulletPreFab, new Vector3( transform.position.x, (transform.position.y + 2.0f), p_fPlayfieldDepth ), transform.rotation ) as GameObject;
			BulletClone.renderer.material.SetColor("_Color", Color.green);
			// X speed is -16t + 20t², so the bullet drifts left until 0.8 s and then curves right.
			// Y stays 24.
			BulletClone.GetComponent<Bullet>().InitializeBullet( true, 0, 24, -16, 0, 40, 0 );
			break;
		case 4:
			//Main Shot With Ending Curve Left and with Ending Curve Right
			BulletClone = Instantiate(pF_GOBulletPreFab, new Vector3( transform.position.x, (transform.position.y + 2.0f), p_fPlayfieldDepth ), transform.rotation ) as GameObject;
			BulletClone.renderer.material.SetColor("_Color", Color.black);
			// With 44, X speed is -16t + 22t², which turns positive after about 0.73 s. The second
			// bullet mirrors it.
			BulletClone.GetComponent<Bullet>().InitializeBullet( true, 0, 24, -16, 0, 44, 0 );
			
			BulletClone = Instantiate(pF_GOBulletPreFab, new Vector3( transform.position.x, (transform.position.y + 2.0f), p_fPlayfieldDepth ), transform.rotation ) as GameObject;
			BulletClone.renderer.material.SetColor("_Color", Color.black);
			BulletClone.GetComponent<Bullet>().InitializeBullet( true, 0, 24, 16, 0, -44, 0 );
			
			NumberOfBulletsFired = 2;
			break;
		case 5:
			//Two slow Lanching Bullets Seeking a positive x of facing opponent
			BulletClone = Instantiate(pF_GOBulletPreFab, new Vector3( transform.position.x, (transform.position.y + 2.0f), p_fPlayfieldDepth ), transform.rotation ) as GameObject;
			BulletClone.renderer.material.SetColor("_Color", Color.white);
			// X speed is 24 - 44t + 12t², negative between about 0.67 s and 3 s. Y speed is -10t +
			// 12.5t², which turns upward after 0.8 s. The second bullet mirrors X.
			BulletClone.GetComponent<Bullet>().InitializeBullet( true, 24, 0, -44, -10, 24, 25 );
			
			BulletClone = Instantiate(pF_GOBulletPreFab, new Vector3( transform.position.x, (transform.position.y + 2.0f), p_fPlayfieldDepth ), transform.rotation ) as GameObject;
			BulletClone.renderer.material.SetColor("_Color", Color.white);
			BulletClone.GetComponent<Bullet>().InitializeBullet( true, -24, 0, 44, -10, -24, 25 );
			
			NumberOfBulletsFired = 2;
			break;
		}
		//Return the number of SYTPes of Bullets Fired so the appropraite amount can be deducted
		#region 
		return NumberOfBulletsFired;
		#endregion
	}
	
	//For Operating on Architecure - To Prevent Dissmissal when "Teleported"
	public void UpdatePlayfieldBoundingBox() {
		// Re-read from the GameManager, so bounds changed there take effect whenever this is
		// called again.
		p_fLeftPlayfieldEdge = gO_GameManager.GetComponent<GameManager>().c_fLeftPlayfieldEdge;
		p_fRightPlayfieldEdge = gO_GameManager.GetComponent<GameManager>().c_fRightPlayfieldEdge;
		p_fBottomPlayfieldEdge = gO_GameManager.GetComponent<GameManager>().c_fBottomPlayfieldEdge;
		p_fUpperPlayfieldEdge = gO_GameManager.GetComponent<GameManager>().c_fUpperPlayfieldEdge;
		p_fPlayfieldDepth = gO_GameManager.GetComponent<GameManager>().c_fPlayfieldDepthLevel;
	}
}
