using UnityEngine;

/// <summary>
/// Here "velocity" is the per-second change of speed, and "acceleration" is the per-second change
/// of velocity.
/// </summary>
public class Bullet : MonoBehaviour {
	
	//For collision outward processing
	public GameObject gO_GameManager;
	//For Destruction Statistics
	public int m_iBulletStrength = 1;
	//Bullet Speed
	private float m_fXSpeed, m_fYSpeed;
	//Optional Bullet Speed Effects - Velocity and Acceleration
	private float m_fXVel, m_fYVel,
				  m_fXAccel, m_fYAccel;
	//Bool for setting speed - rather than assign and run the calculations each frame - just do it as needed
	private bool m_bXSpeedCalc, m_bYSpeedCalc;
	//To Have Instantiated Independently
	private Transform p_myTransform;
	//Dimensions of the normal playfield
	private float p_fLeftPlayfieldEdge = -26.0f;
	private float p_fRightPlayfieldEdge = 10.25f;
	private float p_fBottomPlayfieldEdge = -19.25f;
	private float p_fUpperPlayfieldEdge = 19.25f;
	
	private bool m_bFriendly = true;
	
	//Initialization
	void Start () {	
		//Boundaries tracked in game manager - and why shouldn't they be. Fix issue with player firing beyond bullet field
		p_myTransform = transform;
		p_fLeftPlayfieldEdge = gO_GameManager.GetComponent<GameManager>().c_fLeftPlayfieldEdge;
		p_fRightPlayfieldEdge = gO_GameManager.GetComponent<GameManager>().c_fRightPlayfieldEdge;
		p_fBottomPlayfieldEdge = gO_GameManager.GetComponent<GameManager>().c_fBottomPlayfieldEdge;
		p_fUpperPlayfieldEdge = gO_GameManager.GetComponent<GameManager>().c_fUpperPlayfieldEdge;
	}
	//Have an Initialization, otherwise don't, to establish speed of X and Y
	//Initialization Without Velocity
	public void InitializeBullet(bool a_bFriendly, float a_XSpeed, float a_YSpeed){
		m_bFriendly = a_bFriendly;
		m_fXSpeed = a_XSpeed;
		m_fYSpeed = a_YSpeed;
		// Only friendly bullets play the firing sound.
		if( a_bFriendly){
			audio.Play ();
		}
	}
	//Initialization With Velocity
	public void InitializeBullet( bool a_bFriendly, float a_XSpeed, float a_YSpeed, float a_XVel, float a_YVel){
		m_bFriendly = a_bFriendly;
		m_fXSpeed = a_XSpeed;
		m_fYSpeed = a_YSpeed;
		// Integration flags are set only for nonzero terms. The three-argument overload leaves
		// both off, so speed stays fixed.
		if( a_XVel != 0 ){
			m_fXVel = a_XVel;
			m_bXSpeedCalc = true;
		}
		if (a_YVel != 0) {
			m_fYVel = a_YVel;
			m_bYSpeedCalc = true;
		}
		if( a_bFriendly){
			audio.Play ();
		}
	}
	//Initalization With Acceleration
	public void InitializeBullet( bool a_bFriendly, float a_XSpeed, float a_YSpeed, float a_XVel, float a_YVel, float a_XAccel, float a_YAccel){
		m_bFriendly = a_bFriendly;
		m_fXSpeed = a_XSpeed;
		m_fYSpeed = a_YSpeed;
		if( (a_XVel != 0) || (a_XAccel != 0) ){
			m_fXVel = a_XVel;
			m_fXAccel = a_XAccel;
			m_bXSpeedCalc = true;
		}
		if (( a_YVel != 0) || ( a_YAccel != 0) ) {
			m_fYVel = a_YVel;
			m_fYAccel = a_YAccel;
			m_bYSpeedCalc = true;
		}
		if( a_bFriendly){
			audio.Play ();
		}
	}
	public void Update () {
		//OPTIONAL: Accelerates and Decelerates all bullets based on the paramters applied to X and Y Speed
		if( m_bXSpeedCalc ){
			m_fXVel += m_fXAccel * Time.deltaTime;
			m_fXSpeed += m_fXVel * Time.deltaTime;
		}
		if( m_bYSpeedCalc ){
			m_fYVel += m_fYAccel * Time.deltaTime;
			m_fYSpeed += m_fYVel * Time.deltaTime;
		}
		//Move bullet On X and Y Axis
		p_myTransform.Translate( Vector3.right * m_fXSpeed * Time.deltaTime );
		p_myTransform.Translate(Vector3.up * m_fYSpeed * Time.deltaTime);
		//Make sure Special Bullets are Killed at X and Y edges - should not avalanche as long as speed isn't too aggregious axially
		if( m_fXSpeed != 0 ){
			if( m_fXSpeed < 0){
				if( p_myTransform.position.x < p_fLeftPlayfieldEdge - 2.0f ){
					DestroyViaOutOfBounds();
				}
			}
			else {
				if( p_myTransform.position.x > p_fRightPlayfieldEdge+ 2.0f ){
					DestroyViaOutOfBounds();
				}
			}
		}
		if( m_fYSpeed != 0 ){
			if( m_fYSpeed < 0 ){
				if( p_myTransform.position.y < p_fBottomPlayfieldEdge - 2.0f ){
					DestroyViaOutOfBounds();
				}
			}
			else{
				if( p_myTransform.position.y > p_fUpperPlayfieldEdge + 2.0f ){
					DestroyViaOutOfBounds();
				}
			}
		}
	}
	//Set Collision detection with all objects by default
	public void OnTriggerEnter(Collider a_CollidedObject){
		// Hostile bullets ignore triggers here; the Player handles those hits and destroys them
		// itself.
		if( m_bFriendly ){
			if( a_CollidedObject.tag == "Enemy") {
				DestoryViaEnemy(a_CollidedObject);
			}
		}
		else{
			return;
		}
	}
	//Public access, incase a bullet needs to be destroyed externally
	public void DestroyBullet(){
		Destroy (this.gameObject);
	}
	//Destroy Things on collision
	void DestoryViaEnemy( Collider a_CollidedObject){
		gO_GameManager.GetComponent<GameManager>().HitEnemyWithABullet();
		a_CollidedObject.gameObject.GetComponent<Enemy>().InjureEnemey(m_iBulletStrength);
		Destroy (this.gameObject);
	}
	void DestroyViaOutOfBounds(){
		Destroy (this.gameObject);
	}
}
